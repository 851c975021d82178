/*
 * Shows the settings screen: a toolbar with a font-icon up arrow, a localized header, a line with
 * the app's version name and a SettingsFragment hosted in the content_settings container. The
 * fragment is added only when the container holds none, so after a configuration change the
 * restored fragment is reused instead of a second copy being added. Choosing the Home item closes
 * the activity and reports the item as handled.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using AndroidX.ViewPager.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Fragments;
using Google.Android.Material.BottomSheet;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Utils;
using Galrolia.Core.Business;
using Android.Graphics;

namespace com.evvonex.spendcatcher
{
    public class SettingsActivity : BaseActivity
    {
        private TextView HeaderText;
        private TextView Version;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.settings_view);
            AndroidX.AppCompat.Widget.Toolbar toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.main_toolbar_layout);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            toolbar.SetBackgroundColor(Android.Graphics.Color.ParseColor("#F7F8FA"));
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);
            // The default up indicator is replaced with a font-icon drawable tinted with the
            // theme's tertiary color.
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, "\uf3cf", StyleHelper.Instance.Colors.Tertiary, 30, 30, "IonIcons.ttf"));
            HeaderText = FindViewById<TextView>(Resource.Id.tv_header_text);
            HeaderText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum._1723);
            StyleHelper.Instance.SetVisual(HeaderText, VisualInfoCategoryEnum.Header);

            Version = FindViewById<TextView>(Resource.Id.tv_version);
            // VersionName comes from the installed package info of this app, read with no flags.
            string version = PackageManager.GetPackageInfo(PackageName, 0).VersionName;
            Version.Text = $"EvvoNex SA - {version}";
            Version.SetTextColor(StyleHelper.Instance.Colors.Tertiary);
            Version.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);

            // FindFragmentById returns the fragment already in content_settings, or null when
            // there is none.
            AndroidX.Fragment.App.Fragment allowancesOverview = SupportFragmentManager.FindFragmentById(Resource.Id.content_settings);
            if (allowancesOverview == null)
            {
                allowancesOverview = new SettingsFragment();
                SupportFragmentManager.BeginTransaction().Add(Resource.Id.content_settings, allowancesOverview).Commit();
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Finish();
                    // Returning true marks the Home item as handled, so the base class never sees
                    // it.
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
