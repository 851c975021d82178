/*
 * Supplies a two-page tab pager for a report: page 0 lists its expenses and page 1 shows its
 * summary. Tab titles are logged-user labels styled by a shared helper, and the expenses title
 * carries the report's expense count when it is not zero. A delete click on the expenses page is
 * passed on through this adapter's own event, then the pager is refreshed and that page's toolbar
 * is set up again.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Tabs;
using Java.Lang;
using Galrolia.Core.Business;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;

namespace com.evvonex.spendcatcher.Adapters
{
    public class ReportDetailsFragmentPagerAdapter : FragmentPagerAdapter
    {
        private Report mReport;
        /// <summary>
        /// Starts with an empty delegate, so raising it needs no null check even when nothing has
        /// subscribed.
        /// </summary>
        public event EventHandler OnDeleteExpenseClicked = delegate { };
        public ReportDetailsFragmentPagerAdapter(FragmentManager fm, Report report) : base(fm) {
            mReport = report;
        }

        public override int Count => 2;

        public override Fragment GetItem(int position)
        {
            ReportExpensesListFragment reportExpenseListFragment;
            switch (position)
            {
                case 0:
                    reportExpenseListFragment = ReportExpensesListFragment.NewInstance();
                    reportExpenseListFragment.OnDeleteExpenseClicked += (a, b) =>
                    {
                        // Subscribers run before the pager refresh below, so changes they make are
                        // in place when the adapter is queried again.
                        OnDeleteExpenseClicked(this, null);

                        NotifyDataSetChanged();

                        reportExpenseListFragment.ConfigureToolbar();
                    };
                    return reportExpenseListFragment;
                case 1:
                    return ReportDetailsListFragment.NewInstance();

            }
            return null;
        }

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            switch (position)
            {
                case 0:
                    // A report with 3 expenses gets the label followed by " (3)"; with 0 expenses
                    // the label stands alone.
                    if (mReport.NumberOfExpenses != 0)
                    {
                        return StyleHelper.Instance.SetTabTitleStyle(new Java.Lang.String(Labels.GetLoggedUserLabel(Labels.LabelEnum.DetailEXPENSES) + " (" +  mReport.NumberOfExpenses.ToString() + ")"));
                    }
                    else
                    {
                        return StyleHelper.Instance.SetTabTitleStyle(new Java.Lang.String(Labels.GetLoggedUserLabel(Labels.LabelEnum.DetailEXPENSES)));
                    }
                case 1:
                    return StyleHelper.Instance.SetTabTitleStyle(new Java.Lang.String(Labels.GetLoggedUserLabel(Labels.LabelEnum.ReportsSUMMARY)));
            }
            return null;
        }

    }
}
