/*
 * Lists the user's favourite itineraries. Tapping a row returns that row's position to the caller
 * as "SelectedJourneyPosition" in an Ok result and closes the screen.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using AC = AndroidX.AppCompat.Widget.Toolbar;

namespace com.evvonex.spendcatcher
{
    [Activity(Label = "FavouriteItinerariesActivity")]
    public class FavouriteItinerariesActivity : BaseActivity
    {
        TextView headerText;

        ListView listView;

        FavouriteItinerariesAdapter adapter;

        private const string TOOLBAR_BG_COLOR = "#F7F8FA";
        private const string BACK_ICON_BG_COLOR = "#4A4A4A";
        private const string FONT_ICON_BACK = "\uF3CF";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.favourite_itineraries);

            Title = string.Empty;
            headerText = FindViewById<TextView>(Resource.Id.toolbar_title);
            headerText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.LBL_FAVOURITE_ITINERARIES);
            StyleHelper.Instance.SetVisual(headerText, VisualInfoCategoryEnum.Header);
            var toolbar = FindViewById<AC>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            // The back icon is set as the action bar icon rather than the home-as-up indicator.
            // Taps on the toolbar go to a NavigationClickListener.
            toolbar.SetBackgroundColor(Color.ParseColor(TOOLBAR_BG_COLOR));
            FontIconDrawable icon = new FontIconDrawable(this, FONT_ICON_BACK, StyleHelper.Instance.Colors.Tertiary, 12, 24, "IonIcons.ttf");

            SupportActionBar.SetIcon(icon);
            toolbar.SetOnTouchListener(new NavigationClickListener(this));

            setListView();
        }

        private void setListView()
        {
            listView = FindViewById<ListView>(Resource.Id.journeyList);

            adapter = new FavouriteItinerariesAdapter(this);
            listView.Adapter = adapter;

            // `e.Position` is the row's index in the adapter. The caller must map it back to an
            // itinerary using the same order.
            listView.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
            {
                Intent i = new Intent();
                i.PutExtra("SelectedJourneyPosition", e.Position);
                SetResult(Result.Ok, i);

                Finish();
            };
        }
    }
}
