/*
 * Shows the SAFT fields of an expense's first item as a one-section form through
 * FieldsSectionAdapter. List clicks are forwarded to that section, and the injected fragment
 * manager is exposed as the child manager.
 */
using AndroidX.Fragment.App;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Galrolia.Core.Business;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Web.Requests;
using Android.Views.InputMethods;

using Android.OS;
using Android.Util;

using Java.Lang;
using Galrolia.Core.Sync;
using StringBuilder = System.Text.StringBuilder;
using Android.Views.Animations;
using Plugin.Connectivity;
using Android.Graphics;
using System.Linq.Expressions;

using static Galrolia.Core.Business.Labels;
using Field = Galrolia.Core.Business.SAFTField;

namespace com.evvonex.spendcatcher.Adapters
{
    public class VendorFormAdapter : BaseSectionAdapter<WrappedObject>
    {
        Expense mExpense;
        public AndroidX.Fragment.App.FragmentManager FragmentManager { get; set; }
        private static readonly string TAG = typeof(VendorFormAdapter).Name;

        /// <summary>
        /// Uses the base constructor that takes only the activity.
        /// </summary>
        public VendorFormAdapter(AndroidX.Fragment.App.FragmentManager fragmentManager, Activity activity, Expense expense) : base(activity)
        {
            FragmentManager = fragmentManager;
            this.mExpense = expense;
        }
        public override BaseAdapter<WrappedObject> InstantiateSection(int position)
        {
                if (position == 0)
                {
                    // Requires the expense to have at least one item; only the fields of item 0
                    // are shown.
                    return new FieldsSectionAdapter<VendorFormAdapter>(this, mActivity, mExpense.ExpenseItems[0].SAFTFields, string.Empty, null);
                }
            return null;
        }

        public override int SectionCount
        {
            get
            {
                return 1;
            }

        }

        /// <summary>
        /// The cast is valid because the only section instantiated is a FieldsSectionAdapter of
        /// this type.
        /// </summary>
        public override void OnListItemClick(BaseAdapter<WrappedObject> section, int sectionPosition, ListView listView, View view, int position, long id)
        {
            ((FieldsSectionAdapter<VendorFormAdapter>)section).OnListItemClick(view, position, id);
        }

        /// <summary>
        /// Returns the manager given to the constructor, or a later one set through
        /// FragmentManager.
        /// </summary>
        public override AndroidX.Fragment.App.FragmentManager GetChildFragmentManager()
        {
            return FragmentManager;
        }
    }
}
