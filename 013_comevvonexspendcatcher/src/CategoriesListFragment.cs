using Android.OS;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Fragments;
using Galrolia.Core.Business;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// A page of categories (the travel or the other ones). A tap hands the category to the target
    /// fragment, the category picker that holds the pages.
    /// </summary>
    public class CategoriesListFragment : Fragment
    {
        private static readonly string TAG = typeof(CategoriesListFragment).Name;

        readonly Products mProducts;
        CategoryDialogAdapter mAdapter;

        public CategoriesListFragment(Products products)
        {
            mProducts = products;
        }

        /// <summary>The list's adapter, whose filter the picker's search field drives.</summary>
        public CategoryDialogAdapter Adapter => mAdapter;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_list, container, false);
            view.FindViewById<View>(Resource.Id.list_refresh).Enabled = false;
            var listView = view.FindViewById<ListView>(Resource.Id.list_view);
            mAdapter = new CategoryDialogAdapter(Activity, mProducts);
            listView.Adapter = mAdapter;
            listView.ItemClick += (sender, e) =>
            {
                (TargetFragment as CategoryPickerDialogFragment)?.OnCategoryPicked(mAdapter[e.Position]);
            };
            return view;
        }
    }
}
