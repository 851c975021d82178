/*
 * Shows one allowance as a sectioned list: section 0 holds its countries and segments, section 1
 * the fields of its first expense item, which appears only when the allowance has an expense item.
 * Taps arrive already mapped to a section and a position inside it, and are passed on to the
 * section that owns the row.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>
    /// An allowance's details: its countries with their segments (a country row opens to show its
    /// segments), then the fields of its expense item.
    /// </summary>
    public class AllowanceDetailsAdapter : BaseSectionAdapter<WrappedObject>
    {
        private static readonly string TAG = typeof(AllowanceDetailsAdapter).Name;

        readonly Allowance mAllowance;

        public FragmentManager FragmentManager { get; set; }

        /// <summary>
        /// The capacity of 2 matches the most sections this list can have.
        /// </summary>
        public AllowanceDetailsAdapter(FragmentManager fragmentManager, Activity activity, Allowance allowance) : base(activity, 2)
        {
            FragmentManager = fragmentManager;
            mAllowance = allowance;
        }

        /// <summary>
        /// The fields section is offered only when an expense item exists, so the ExpenseItems[0]
        /// read in InstantiateSection never runs on an empty list.
        /// </summary>
        public override int SectionCount => mAllowance.ExpenseItems.Count > 0 ? 2 : 1;

        public override BaseAdapter<WrappedObject> InstantiateSection(int position)
        {
            switch (position)
            {
                case 0:
                    return new AllowanceSegmentsAdapter<AllowanceDetailsAdapter>(this, mActivity, mAllowance);
                case 1:
                    return new FieldsSectionAdapter<AllowanceDetailsAdapter>(this, mActivity, mAllowance.ExpenseItems[0].GetAllFields(),
                        Labels.GetLoggedUserLabel(Labels.LabelEnum.expense_report_detail_table_header_title), FragmentManager);
            }
            return null;
        }

        /// <summary>
        /// Each cast matches the type that InstantiateSection built for that section index.
        /// </summary>
        public override void OnListItemClick(BaseAdapter<WrappedObject> section, int sectionPosition, ListView listView, View view, int position, long id)
        {
            switch (sectionPosition)
            {
                case 0:
                    ((AllowanceSegmentsAdapter<AllowanceDetailsAdapter>)section).OnListItemClick(view, position, id);
                    break;
                case 1:
                    ((FieldsSectionAdapter<AllowanceDetailsAdapter>)section).OnListItemClick(view, position, id);
                    break;
            }
        }

        /// <summary>
        /// Gives sections the fragment manager passed in at construction, instead of the base
        /// class's null.
        /// </summary>
        public override FragmentManager GetChildFragmentManager()
        {
            return FragmentManager;
        }
    }
}
