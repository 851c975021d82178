/*
 * Supplies the sections of a sectioned field list, either for an existing allowance segment or for
 * a new allowance, each section being a FieldsSectionAdapter bound back to this adapter.
 * InstantiateSection and SectionCount must agree on the layout. With an allowance, section 0 holds
 * the new-segment fields and section 1 the non-hidden detail fields under a translated header.
 * With a segment, there are always three sections: main, segment and details fields. Row clicks
 * are routed to the section that owns the row, and the fragment manager given to the constructor
 * is returned as the child fragment manager.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;

using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;

using Newtonsoft.Json;

using Galrolia.Core.Business;
using Galrolia.Core.Web.Responses;

using Fragment = AndroidX.Fragment.App.Fragment;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;
using Java.Util.Concurrent;

namespace com.evvonex.spendcatcher.Adapters
{
    public class AllowanceSegmentDetailsAdapter : BaseSectionAdapter<WrappedObject>
    {
        private static readonly string TAG = typeof(AllowanceSegmentDetailsAdapter).Name;

        /// <summary>
        /// Only one of these two fields is set, chosen by the constructor used; a non-null
        /// mAllowance selects the two-section allowance layout in every method below.
        /// </summary>
        private AllowanceSegment mAllowanceSegment = null;
        private Allowance mAllowance = null;

        public FragmentManager FragmentManager { get; set; }

        public AllowanceSegmentDetailsAdapter(FragmentManager fragmentManager, Activity activity, AllowanceSegment allowanceSegment) : base(activity)
        {
            this.FragmentManager = fragmentManager;
            this.mAllowanceSegment = allowanceSegment;
        }
        public AllowanceSegmentDetailsAdapter(FragmentManager fragmentManager, Activity activity, Allowance allowance) : base(activity)
        {
            this.FragmentManager = fragmentManager;
            this.mAllowance = allowance;
        }
        /// <summary>
        /// Positions beyond what SectionCount reports fall through both switches and return null.
        /// </summary>
        public override BaseAdapter<WrappedObject> InstantiateSection(int position)
        {
            if (mAllowance != null)
            {
                switch (position)
                {
                    case 0:
                        return new FieldsSectionAdapter<AllowanceSegmentDetailsAdapter>(this, mActivity, mAllowance.NewAllowanceSegmentFields, string.Empty);
                    case 1:
                        // The Hidden filter here matches the one in SectionCount, so the detail
                        // section only ever lists fields that were counted there.
                        return new FieldsSectionAdapter<AllowanceSegmentDetailsAdapter>(this, mActivity, new Collection<Field>(mAllowance.NewAllowanceDetailsFields.Where(f => f.Permission != FieldPermissionEnum.Hidden).ToList()), Labels.GetLoggedUserLabel(Labels.LabelEnum.expense_report_detail_table_header_title));
                    default:
                        break;
                }
            }
            else
            {
                switch (position)
                {
                    case 0:
                        return new FieldsSectionAdapter<AllowanceSegmentDetailsAdapter>(this, mActivity, mAllowanceSegment.GetAllowanceMainFields(), string.Empty);
                    case 1:
                        return new FieldsSectionAdapter<AllowanceSegmentDetailsAdapter>(this, mActivity, mAllowanceSegment.GetAllowanceSegmentFields(), null);
                    case 2:
                        return new FieldsSectionAdapter<AllowanceSegmentDetailsAdapter>(this, mActivity, mAllowanceSegment.GetAllowanceDetailsFields(), Labels.GetLoggedUserLabel(Labels.LabelEnum.expense_report_detail_table_header_title));
                    default:
                        break;
                }
            }
            return null;
        }

        public override int SectionCount
        {
            get
            {
                if (mAllowance != null)
                {
                    // For example, if every detail field is Hidden, detailsCount is 0 and only the
                    // new-segment section is shown, so position 1 is never requested.
                    var detailsCount = mAllowance.NewAllowanceDetailsFields.Where(f => f.Permission != FieldPermissionEnum.Hidden).Count();
                    if(detailsCount == 0)
                        return 1;

                    return 2;
                }
                return 3;
            }
        }

        /// <summary>
        /// The cast holds because InstantiateSection only ever creates FieldsSectionAdapter
        /// sections of this type.
        /// </summary>
        public override void OnListItemClick(BaseAdapter<WrappedObject> section, int sectionPosition, ListView listView, View view, int position, long id)
        {
            ((FieldsSectionAdapter<AllowanceSegmentDetailsAdapter>)section).OnListItemClick(view, position, id);
        }
        public override FragmentManager GetChildFragmentManager()
        {
            return FragmentManager;
        }
    }
}
