/*
 * Shows a list that explains the settings icons. The list is filled by SettingsIconsLegendAdapter,
 * and the screen is titled with the user's localized label. The toolbar's up arrow closes the
 * activity.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using Android.OS;
using com.evvonex.spendcatcher.Adapters;
using AndroidX.AppCompat.Widget;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher
{
    public class SettingsIconsLegendActivity : BaseActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.settings_icons_legend_layout);

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            Title = Labels.GetLoggedUserLabel(Labels.LabelEnum.SETTINGS_ICON_LEGEND_BUTTON);
            var listView = FindViewById<ListView>(Resource.Id.listView);
            listView.Adapter = new SettingsIconsLegendAdapter(this);
        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The up arrow finishes this activity, returning to the one below it. Other items
                // fall through to the base handler.
                case Android.Resource.Id.Home:
                    Finish();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
