/*
 * Shows a filterable list of categories and reports the one picked to the handler given at
 * construction. With tabs, a view pager of category pages replaces the single sectioned list, and
 * filtering reaches each page's adapter in turn. Without tabs, one adapter over all categories
 * serves both the list and the filter. Picks from the list go through the public OnCategoryPicked,
 * which hides the keyboard before raising the handler.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using Google.Android.Material.Tabs;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// Category list screen with a text filter; reports the picked category through the handler
    /// passed in. The categories show grouped under their group names or, when tabs are allowed
    /// and there are both travel and other categories, on a travel tab and an other tab.
    /// </summary>
    public class CategoryPickerDialogFragment : Fragment
    {
        private static readonly string TAG = typeof(CategoryPickerDialogFragment).Name;
        private const int DEFAULT_FONT_ICON_SIZE = 24;
        private static readonly string SEARCH_ICON = "\xF375";

        readonly Products mProducts;
        readonly bool mCanShowTabs;
        event EventHandler<EventArgsObject<Product>> mOnClickHandler;

        View mView;
        EditText filterText;
        ListView mListView;
        ViewPager mViewPager;
        CategorySectionAdapter mAdapter;

        public CategoryPickerDialogFragment(Products products, EventHandler<EventArgsObject<Product>> onClickHandler, bool canShowTabs)
        {
            mProducts = products;
            mOnClickHandler = onClickHandler;
            mCanShowTabs = canShowTabs;
        }

        /// <summary>
        /// Tabs are used only when allowed and the categories mix travel and non-travel ones. For
        /// example, categories that are all travel show as the plain list even when tabs are
        /// allowed.
        /// </summary>
        bool ShowsTabs => mCanShowTabs && mProducts.Any(p => p.IsTravel) && mProducts.Any(p => !p.IsTravel);

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mView = Activity.LayoutInflater.Inflate(Resource.Layout.fragment_category_picker, null);

            filterText = mView.FindViewById<EditText>(Resource.Id.filter);
            StyleHelper.Instance.SetVisual(filterText, FontTypeEnum.Regular, 16, Color.Black, 1.0f, 20.0f, -0.034f);
            // Input passes through an emoji filter, and each text change filters the categories
            // again at once.
            filterText.SetFilters(new IInputFilter[] { new EmojiFilter(false) });
            filterText.Hint = Labels.GetLoggedUserLabel(Labels.LabelEnum.Search);
            filterText.TextChanged += (sender, e) => Filter(e.Text.ToString());

            var searchImage = mView.FindViewById<ImageView>(Resource.Id.search_image);
            searchImage.SetImageDrawable(new FontIconDrawable(searchImage.Context, SEARCH_ICON, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf"));
            searchImage.SetScaleType(ImageView.ScaleType.Center);

            mListView = mView.FindViewById<ListView>(Resource.Id.category_list);
            mViewPager = mView.FindViewById<ViewPager>(Resource.Id.category_pager);
            var tabLayout = mView.FindViewById<TabLayout>(Resource.Id.category_tabs);

            if (ShowsTabs)
            {
                mListView.Visibility = ViewStates.Gone;
                mViewPager.Visibility = ViewStates.Visible;
                tabLayout.Visibility = ViewStates.Visible;
                // The pager adapter gets this fragment as well as the categories. mAdapter stays
                // null on this path, which is how Filter tells the two layouts apart.
                mViewPager.Adapter = new CategoriesFragmentPagerAdapter(ChildFragmentManager, mProducts, this);
                tabLayout.SetupWithViewPager(mViewPager);
                StyleHelper.Instance.SetVisual(tabLayout);
            }
            else
            {
                mAdapter = new CategorySectionAdapter(Activity, mProducts);
                mListView.Adapter = mAdapter;
                mListView.ItemClick += (sender, e) =>
                {
                    // Only a Product at the tapped position is reported; any other kind of row is
                    // ignored.
                    if (mAdapter[e.Position] is Product product)
                    {
                        OnCategoryPicked(product);
                    }
                };
            }
            return mView;
        }

        /// <summary>Filters the categories shown (every page's when there are tabs).</summary>
        void Filter(string text)
        {
            // A non-null mAdapter means the single-list layout. Otherwise every category page
            // attached to the child fragment manager is filtered, and a page whose adapter is
            // still null is skipped.
            if (mAdapter != null)
            {
                mAdapter.Filter.InvokeFilter(text);
                return;
            }
            foreach (var page in ChildFragmentManager.Fragments.OfType<CategoriesListFragment>())
            {
                page.Adapter?.Filter.InvokeFilter(text);
            }
        }

        /// <summary>Reports the category picked in the list or on a page.</summary>
        public void OnCategoryPicked(Product product)
        {
            // A null product is ignored, so the handler never receives null from here.
            if (product == null)
            {
                return;
            }
            hideKeyboard();
            mOnClickHandler?.Invoke(this, new EventArgsObject<Product>(product));
        }

        void hideKeyboard()
        {
            // Focus leaves the filter field and the soft keyboard is closed through the field's
            // window token; a missing input method manager is tolerated.
            filterText.ClearFocus();
            InputMethodManager imm = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
            imm?.HideSoftInputFromWindow(filterText.WindowToken, 0);
        }
    }
}
