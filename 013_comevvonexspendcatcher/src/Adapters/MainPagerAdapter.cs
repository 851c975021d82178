/*
 * Backs the main tabbed screen with one page per navigation item, picks each page's fragment from
 * the item's target type, and keeps a map from position to fragment. The map and a moving ID base
 * work together to force pages to be rebuilt. FragmentPagerAdapter finds an existing fragment by
 * the ID from GetItemId, so raising baseId makes it call GetItem again. Clearing the map makes
 * GetItemPosition report the old fragments as gone. ReportId, ExpenseId and SetSelectableFragment
 * are read when the expenses page is built, so they must be set before that.
 */
using System;
using Android.Content;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using com.evvonex.spendcatcher.Fragments;
using Java.Lang;
using Galrolia.Core.Business;
using System.Collections.Generic;
using System.Linq;
using static Galrolia.Core.Business.Expenses;

namespace com.evvonex.spendcatcher.Adapters
{
    public class MainPagerAdapter : FragmentPagerAdapter
    {
        public bool SetSelectableFragment;

        List<NavigationItem> mList;

        public MainPagerAdapter(FragmentManager fragmentManager, List<NavigationItem> list) : base(fragmentManager)
        {
            mFragmentManager = fragmentManager;
            mList = list;
            mFragments = new Dictionary<int, Fragment>();
            SetItemExpensePrimary = true;
        }

        /// <summary>
        /// The tabs shift by one when the SpendCatcher email option is on. Expenses is then at 1
        /// and reports at 2; otherwise expenses is at 0 and reports at 1.
        /// </summary>
        int ExpensePosition => LoggedUser.Instance.IsSpendCatcherEmailExistAndEnable == true ? 1 : 0;
        int ReportPosition => LoggedUser.Instance.IsSpendCatcherEmailExistAndEnable == true ? 2 : 1;
        

        public override int Count => mList?.Count ?? 0;

        public override Fragment GetItem(int position)
        {
            Fragment fragment = null;
            if (position < mList.Count)
            {
                if (mList[position].TargetType == null)
                    fragment = ExpensesListFragment.NewInstance(SetSelectableFragment ? ExpensesTypeEnum.Selectable : ExpensesTypeEnum.Default, ReportId, ExpenseId);
                else if (mList[position].TargetType == typeof(EmailReceiptsActivity) || mList[position].TargetType == typeof(WebViewActivity))
                    fragment = new Fragment();
                else if (mList[position].TargetType == typeof(ExpensesListFragment))
                    fragment = ExpensesListFragment.NewInstance(ExpensesTypeEnum.Empty, -1 ,-1);
                else
                    fragment = (Fragment)Activator.CreateInstance(mList[position].TargetType);
            }
            else
                fragment = new Fragment();
            // The newest fragment for a position replaces any earlier one in the map.
            if (mFragments.ContainsKey(position))
                mFragments[position] = fragment;
            else
                mFragments.Add(position, fragment);
            return fragment;
        }

        public override int GetItemPosition(Java.Lang.Object @object)
        {
            if (@object is Fragment fragment)
            {
                var entry = mFragments.FirstOrDefault(x => x.Value == fragment);
                // This second check is needed because FirstOrDefault returns a default pair with a
                // null value when nothing matches, and that pair must not return position 0.
                if (entry.Value == fragment)
                    return entry.Key;
            }
            return PositionNone;
        }

        private long baseId = 0;

        public override long GetItemId(int position)
        {
            return baseId + position;
        }

        public int ReportId = -1;
        public int ExpenseId = -1;
        bool SetItemExpensePrimary;

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            if (position == ExpensePosition)
            {
                return Helpers.StyleHelper.Instance.SetTabTitleStyle(new Java.Lang.String(Labels.GetLoggedUserLabel(Labels.LabelEnum.ACTIVITY_ExpensesLabelId)));
            }
            else if (position == ReportPosition)
            {
                return Helpers.StyleHelper.Instance.SetTabTitleStyle(new Java.Lang.String(Labels.GetLoggedUserLabel(Labels.LabelEnum.ACTIVITY_ReportsLabelId)));
            }
            else
            {
                return null;
            }
        }


        FragmentManager mFragmentManager;
        Dictionary<int, Fragment> mFragments;

        /// <summary>
        /// Example: with 3 items and n = 0, baseId goes from 0 to 3, so positions 0–2 get IDs 3–5
        /// and no old ID matches. The cleared map then makes every old fragment report
        /// PositionNone.
        /// </summary>
        public void NotifyChangeInPosition(int n)
        {
            // shift the ID returned by GetItemId outside the range of all previous fragments
            baseId += Count + n;
            mFragments.Clear();
        }

        public override void NotifyDataSetChanged()
        {
            // shift the ID returned by GetItemId outside the range of all previous fragments
            baseId += Count;
            base.NotifyDataSetChanged();
        }

        /// <summary>
        /// Returns null for any position that GetItem has not built since the map was last cleared.
        /// </summary>
        public Fragment getFragment(int position)
        {
            Fragment fragment;
            mFragments.TryGetValue(position, out fragment);
            return fragment;
        }
    }
}
