using System;
using System.Linq;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.App;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Tabs;
using Java.Lang;
using Galrolia.Core.Business;
using Newtonsoft.Json;
using static Google.Android.Material.Tabs.TabLayout;
using AndroidX.Browser.CustomTabs;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Fragments;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>
    /// FragmentPagerAdapter that displays the travel details.
    /// </summary>
    public class TravelDetailsFragmentPagerAdapter : FragmentPagerAdapter
    {
        private int mTravelId;
        private TabLayout mTabLayout;
        private Travel mTravel;
        private const string MATERIAL_ICON_FILE_NAME = "MaterialIcons.ttf";

        /// <summary>
        /// Initializes a new instance of the <see cref="TravelDetailsFragmentPagerAdapter"/> class.
        /// </summary>
        /// <param name="tabLayout">TabLayout to be set as action bar.</param>
        /// <param name="fm">FragmentManager for this adapter FragmentPagerAdapter.</param>
        /// <param name="travelId">Unique Travel Id to be displayed.</param>
        public TravelDetailsFragmentPagerAdapter(TabLayout tabLayout, FragmentManager fm, int travelId) : base(fm)
        {
            mTravelId = travelId;
            mTabLayout = tabLayout;
            // Single throws unless exactly one approval has this travel id.
            mTravel = LoggedUser.Instance.TravelApprovals.Single(approval => approval.Travel.Id == travelId).Travel;
        }

        /// <summary>
        /// Gets the number of pages that will be displayed.
        /// </summary>
        public override int Count
        {
            get
            {
                // The general page always exists and each enabled flag adds one. With flight and
                // car rental only, Count is 3; the maximum is 4.
                int mPages = 1;
                if (mTravel.CanShowFlight)
                {
                    mPages++;
                }
                if (mTravel.CanShowStay)
                {
                    mPages++;
                }
                if (mTravel.CanShowCarRental)
                {
                    mPages++;
                }
                return mPages;
            }
        }

        /// <summary>
        /// Initializes and gets the Fragment for the current position.
        /// </summary>
        /// <param name="position">Current position.</param>
        public override Fragment GetItem(int position)
        {
            // The fragment receives the raw pager position along with the travel id.
            return TravelDetailsListFragment.NewInstance(mTravelId, position);
        }

        /// <summary>
        /// Gets the title for the current position, in this case the icon glyph of that page.
        /// </summary>
        /// <param name="position">Current position.</param>
        public override ICharSequence GetPageTitleFormatted(int position)
        {
            // Positions past 3 get no title, and Count never exceeds 4.
            switch (position)
            {
                case 0:
                    return new Java.Lang.String("\uF1A0");
                case 1:
                    return new Java.Lang.String("\uF15A");
                case 2:
                    return new Java.Lang.String("\uF178");
                case 3:
                    return new Java.Lang.String("\uF140");
                default:
                    return null;
            }
        }

        /// <summary>
        /// Notify data change of FragmentPagerAdapter and adjust menu to new data.
        /// </summary>
        public override void NotifyDataSetChanged()
        {
            // Tabs are rebuilt after the base refresh, so they follow the current flags.
            base.NotifyDataSetChanged();
            SynchronizeActionBar();
        }

        /// <summary>
        /// Synchronizes action bar appearance.
        /// </summary>
        public void SynchronizeActionBar()
        {
            // Clearing first keeps repeated calls from stacking duplicate tabs. Tabs are then
            // added in the same flag order Count uses, so the tab count matches the page count.
            mTabLayout.RemoveAllTabs();
            mTabLayout.AddTab(mTabLayout.NewTab().SetIcon(new FontIconDrawable(mTabLayout.Context, "\uF1A0", StyleHelper.Instance.Colors.Secondary, 30, 30, "IonIcons.ttf")));
            if (mTravel.CanShowFlight)
            {
                // Only the first tab is drawn at full alpha; every later tab uses Alpha 50.
                mTabLayout.AddTab(mTabLayout.NewTab().SetIcon(new FontIconDrawable(mTabLayout.Context, "\uF15A", StyleHelper.Instance.Colors.Secondary, 30, 30, "IonIcons.ttf") {Alpha = 50}));
            }
            if (mTravel.CanShowStay)
            {
                // This icon alone comes from MATERIAL_ICON_FILE_NAME; the others use
                // "IonIcons.ttf".
                mTabLayout.AddTab(mTabLayout.NewTab().SetIcon(new FontIconDrawable(mTabLayout.Context, "\uF178", StyleHelper.Instance.Colors.Secondary, 30, 30, MATERIAL_ICON_FILE_NAME) {Alpha = 50}));
            }
            if (mTravel.CanShowCarRental)
            {
                mTabLayout.AddTab(mTabLayout.NewTab().SetIcon(new FontIconDrawable(mTabLayout.Context, "\uF140", StyleHelper.Instance.Colors.Secondary, 30, 30, "IonIcons.ttf") {Alpha = 50}));
            }
            StyleHelper.Instance.SetVisual(mTabLayout);
        }

    }
}
