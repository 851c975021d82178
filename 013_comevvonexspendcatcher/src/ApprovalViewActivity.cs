/*
 * Shows the approvals screen: a toolbar header and a tab strip bound to a view pager whose pages
 * come from ApprovalsFragmentPagerAdapter. OnCreate shows a progress dialog, builds the views,
 * wires the tabs to the pager, then dismisses the dialog before returning, so the dialog covers
 * only this synchronous setup. Tapping the toolbar or choosing the Home item closes the activity.
 * When an activity started with REQUEST_APPROVAL returns, the pager adapter is told its data
 * changed so the pages are rebuilt.
 */
using AndroidX.AppCompat.Widget;
using AndroidX.ViewPager.Widget;
using com.evvonex.spendcatcher.Helpers;
using Google.Android.Material.Tabs;
using Galrolia.Core.Business;
using com.evvonex.spendcatcher.Adapters;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Runtime;
using Android.Graphics;
using Android.Views;
using AndroidX.AppCompat.App;
using System;
using com.evvonex.spendcatcher.Fragments;

namespace com.evvonex.spendcatcher
{
    [Activity(Label = "ApprovalViewActivity")]
    public class ApprovalViewActivity : BaseActivity
    {
        private TextView HeaderText;
        private ViewPager mViewPager;
        /// <summary>
        /// Request code checked in OnActivityResult; a return with this code refreshes the pager
        /// whatever its result code.
        /// </summary>
        public const int REQUEST_APPROVAL = 2;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ProgressDialogFragment messageDialog = ProgressDialogFragment.NewInstance($"{Labels.GetLoggedUserLabel(Labels.LabelEnum._3400)}");
            messageDialog.SetHideMessage(true);
            messageDialog.ShowAllowingStateLoss(SupportFragmentManager);
            SetContentView(Resource.Layout.approvals_view_fragment);
            Title = string.Empty;
            HeaderText = FindViewById<TextView>(Resource.Id.tv_header_text);
            HeaderText.Text = $"{Labels.GetLoggedUserLabel(Labels.LabelEnum._3349)}";
            StyleHelper.Instance.SetVisual(HeaderText, VisualInfoCategoryEnum.Header);
            AndroidX.AppCompat.Widget.Toolbar toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.main_toolbar_layout);
            SetSupportActionBar(toolbar);
            toolbar.SetBackgroundColor(Android.Graphics.Color.ParseColor("#F7F8FA"));
            TabLayout _tabLayout = FindViewById<TabLayout>(Resource.Id.tab_layout);
            mViewPager = FindViewById<ViewPager>(Resource.Id.pager);
            mViewPager.Adapter = new ApprovalsFragmentPagerAdapter(SupportFragmentManager);
            // SetupWithViewPager creates one tab per adapter page and keeps the selected tab and
            // the current page in sync, so the adapter has to be assigned first.
            _tabLayout.SetupWithViewPager(mViewPager);
            _tabLayout.SetIndicatorDrawable();
            messageDialog?.DismissAllowingStateLoss();

            FontIconDrawable icon = new FontIconDrawable(this, "\uf3cf", StyleHelper.Instance.Colors.Tertiary, 12, 24, "IonIcons.ttf");
            SupportActionBar.SetIcon(icon);
            toolbar.Click += Toolbar_Click;
        }

        private void Toolbar_Click(object sender, EventArgs e)
        {
            Finish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Finish is called, but the base handler still runs and its value is returned, so
                // Home is not reported as handled here.
                case Android.Resource.Id.Home:
                    Finish();
                    break;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            return base.OnCreateOptionsMenu(menu);
        }

        private void BackArrow_Click(object sender, EventArgs e)
        {
            Finish();
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            if (requestCode == REQUEST_APPROVAL)
            {
                // Only the adapter is notified; the result code and the returned data are not
                // read.
                mViewPager.Adapter.NotifyDataSetChanged();
            }
            base.OnActivityResult(requestCode, resultCode, data);
        }
    }
}
