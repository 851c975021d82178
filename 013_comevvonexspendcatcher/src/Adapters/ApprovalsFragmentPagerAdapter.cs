/*
 * Supplies the approvals view pager with one or two list fragments, reports and travel, depending
 * on which approval tabs the logged-in user may see. Count, GetItem and GetPageTitleFormatted all
 * read the same two permission flags on LoggedUser.Instance, so they agree with each other. When
 * only the travel tab is allowed, the single REPORTS slot is filled with the travel list and
 * titled with the travel label and count.
 */
using System;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using com.evvonex.spendcatcher.Fragments;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Adapters
{
    public class ApprovalsFragmentPagerAdapter : FragmentPagerAdapter
    {
        public static readonly int ITEMS = 2;
        
        public ApprovalsFragmentPagerAdapter(FragmentManager fm)
            : base(fm)
        {
        }

        public override int Count
        {
            get
            {

                // Two pages only when both flags are true; if either flag, or both, is false the
                // pager shows a single page.
                if(!LoggedUser.Instance.CanShowReportApprovalTab || !LoggedUser.Instance.CanShowTravelApprovalTab)
                {
                    return 1;
                }

                return ITEMS;
            }
        }

        public override Fragment GetItem(int position)
        {
            switch (position)
            {
                case (int)ApprovalsTabsType.REPORTS:

                    // When reports are hidden but travel is allowed, this slot hosts travel
                    // approvals instead. With both flags false this test fails, so the reports
                    // list is still returned.
                    if(!LoggedUser.Instance.CanShowReportApprovalTab && LoggedUser.Instance.CanShowTravelApprovalTab)
                    {
                        return TravelApprovalsListFragment.NewInstance(this);
                    }

                    return ReportApprovalsListFragment.NewInstance(this);

                case (int)ApprovalsTabsType.TRAVEL: return TravelApprovalsListFragment.NewInstance(this);
                default: return null;
            }
        }

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
        {

            switch (position)
            {
                case (int)ApprovalsTabsType.REPORTS:

                    if (!LoggedUser.Instance.CanShowReportApprovalTab && LoggedUser.Instance.CanShowTravelApprovalTab)
                    {

                        // Each title is a label followed by its pending count in brackets, e.g.
                        // three travel approvals give "<travel label> (3)", then styled by
                        // StyleHelper.
                        return Helpers.StyleHelper.Instance.SetTabTitleStyle(new Java.Lang.String(LoggedUser.Instance.Labels.GetLabel(Labels.LabelEnum.LABEL_500081_TRAVEL) + " (" + LoggedUser.Instance.TravelApprovals.Count.ToString() + ")"));
                    }

                    // This is the default for this slot, including the case where neither tab is
                    // allowed.
                    return Helpers.StyleHelper.Instance.SetTabTitleStyle(new Java.Lang.String(LoggedUser.Instance.Labels.GetLabel(Galrolia.Core.Business.Labels.LabelEnum.LABEL_1906_REPORTS) + " (" + LoggedUser.Instance.ReportApprovals.Count.ToString() + ")"));
                case (int)ApprovalsTabsType.TRAVEL: return Helpers.StyleHelper.Instance.SetTabTitleStyle(new Java.Lang.String(LoggedUser.Instance.Labels.GetLabel(Labels.LabelEnum.LABEL_500081_TRAVEL) + " (" + LoggedUser.Instance.TravelApprovals.Count.ToString() + ")"));
                default: return null;
            }
        }
    }
}
