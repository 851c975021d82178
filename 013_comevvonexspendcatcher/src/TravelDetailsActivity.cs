/*
 * Reads the travel id from the intent and passes it, with the TabLayout, to the pager adapter. The
 * tabs and the pages are kept in step by two handlers instead of SetupWithViewPager. The approve
 * and reject buttons both start TravelApprovalActivity with the same request code, and they differ
 * only in the Status extra. An Ok result closes this screen with Ok as well, and the Up arrow
 * simply finishes.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Tabs;
using com.evvonex.spendcatcher.Activities;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// A travel waiting for the user's approval, named by EXTRA_TRAVEL_ID: its pages
    /// (TravelDetailsFragmentPagerAdapter: the travel, its flights, stays and car rentals) and the
    /// approver's choice, sent from TravelApprovalActivity with "Status" true (approve) or false
    /// (reject). Returns Result.Ok once the decision is sent.
    /// </summary>
    [Activity(Label = "TravelDetailsActivity")]
    public class TravelDetailsActivity : BaseActivity
    {
        /// <summary>
        /// Shares its key with TravelApprovalActivity, so the id extra is read under the same name
        /// by both screens.
        /// </summary>
        public static readonly string EXTRA_TRAVEL_ID = TravelApprovalActivity.EXTRA_TRAVEL_ID;

        private const int REQUEST_APPROVAL = 1;

        private int mTravelId;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // A missing extra gives -1, which is passed to the pager adapter and the approval
            // screen unchanged.
            mTravelId = Intent.GetIntExtra(EXTRA_TRAVEL_ID, -1);
            SetContentView(Resource.Layout.travel_details_activity);
            Title = string.Empty;

            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, "\uF3CF", StyleHelper.Instance.Colors.Tertiary, 30, 30, "IonIcons.ttf"));

            var viewPager = FindViewById<ViewPager>(Resource.Id.viewpager);
            var tabLayout = FindViewById<TabLayout>(Resource.Id.tabLayout);
            var pagerAdapter = new TravelDetailsFragmentPagerAdapter(tabLayout, SupportFragmentManager, mTravelId);
            viewPager.Adapter = pagerAdapter;
            pagerAdapter.SynchronizeActionBar();
            // A tab selection moves the pager, and a swiped page selects its tab; GetTabAt may
            // return null, and then the page change leaves the tabs as they are.
            tabLayout.TabSelected += (sender, e) => viewPager.CurrentItem = e.Tab.Position;
            viewPager.PageSelected += (sender, e) => tabLayout.GetTabAt(e.Position)?.Select();

            SetDecisionButton(Resource.Id.approve_button, Labels.LabelEnum.Approve, true);
            SetDecisionButton(Resource.Id.reject_button, Labels.LabelEnum.Reject, false);
        }

        /// <summary>A button opening TravelApprovalActivity with this decision.</summary>
        private void SetDecisionButton(int id, Labels.LabelEnum label, bool status)
        {
            var button = FindViewById<Button>(id);
            button.Text = Labels.GetLoggedUserLabel(label);
            button.Click += (sender, e) =>
            {
                var intent = new Intent(this, typeof(TravelApprovalActivity));
                intent.PutExtra(TravelApprovalActivity.EXTRA_TRAVEL_ID, mTravelId);
                intent.PutExtra("Status", status);
                StartActivityForResult(intent, REQUEST_APPROVAL);
            };
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // A cancelled or failed decision leaves this screen open, so the user can choose
            // again.
            if (requestCode == REQUEST_APPROVAL && resultCode == Result.Ok)
            {
                // The decision is sent: the approvals list takes the travel off.
                SetResult(Result.Ok, new Intent());
                Finish();
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The toolbar's Up arrow closes the screen without setting a result.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
