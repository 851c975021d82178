/*
 * Shows a fixed screen telling the user their account is blocked: it inflates the AccountBlock
 * layout, then sets every text, font, size, colour and icon in code. OnCreate must call
 * SetContentView before any FindViewById, because those lookups search the inflated layout. The
 * Switch Account button and the toolbar's up arrow both only call Finish, which closes this screen
 * and returns to the activity beneath it on the back stack, if there is one.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using com.evvonex.spendcatcher.Helpers;
using Android.Util;

namespace com.evvonex.spendcatcher
{
    [Activity(Label = "AccountBlockActivity")]
    public class AccountBlockActivity : BaseActivity
    {
        /// <summary>
        /// These view references are null until OnCreate looks them up, and only OnCreate assigns
        /// them.
        /// </summary>
        ImageView mImageView;
        TextView mAccountBlockTextView;
        TextView mDescTextView;
        TextView mSwitchAccountTextview;
        ImageView mSwitchAccountImageview;
        LinearLayout mSwitchAccountButton;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.AccountBlock);

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            // SupportActionBar refers to this toolbar only after this call, so the calls below it
            // depend on this order.
            SetSupportActionBar(toolbar);
            toolbar.SetBackgroundColor(Color.White);

            // The up arrow is enabled here, and the arrow it shows is replaced by the icon
            // drawable set below.
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);

            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, "\uF3CF", Color.DarkGray,
                24, 24, "IonIcons.ttf"));

            // With an empty title, the toolbar shows only the up arrow.
            Title = string.Empty;

            mImageView = FindViewById<ImageView>(Resource.Id.imageview);
            mAccountBlockTextView = FindViewById<TextView>(Resource.Id.accountblock_textview);
            mDescTextView = FindViewById<TextView>(Resource.Id.desc_textview);
            mSwitchAccountTextview = FindViewById<TextView>(Resource.Id.switch_account_textview);
            mSwitchAccountImageview = FindViewById<ImageView>(Resource.Id.imageview_switch_user);
            mSwitchAccountButton = FindViewById<LinearLayout>(Resource.Id.switch_account_layout);

            mImageView.SetImageResource(Resource.Drawable.images_hazard_icon);
            // Center draws the icon at its own size without scaling it to fit the view.
            mImageView.SetScaleType(ImageView.ScaleType.Center);
            mImageView.SetAdjustViewBounds(true);

            // tv_account_locked AvenirNext-Medium 20sp #4A4A4A
            mAccountBlockTextView.Text = "Oops. Your account has been blocked";
            mAccountBlockTextView.Typeface = Typeface.Create("Avenir-Medium", Android.Graphics.TypefaceStyle.Normal);
            mAccountBlockTextView.SetTextSize(ComplexUnitType.Sp, 20f);
            mAccountBlockTextView.SetTextColor(Color.ParseColor("#4A4A4A"));

            // aler_description AvenirNext-Regular 16sp #B34A4A4A 70% opacity
            mDescTextView.Text = "It seems you have tried entering your username and/or password too many times. Please contact your administrator to unblock your account.";
            mDescTextView.Typeface = Typeface.Create("Avenir-Roman", Android.Graphics.TypefaceStyle.Normal);
            mDescTextView.SetTextSize(ComplexUnitType.Sp, 16f);
            mDescTextView.SetTextColor(Color.ParseColor("#B34A4A4A"));
            // View alpha multiplies with the colour's own alpha, so 0.70 × 0.9 gives about 0.63
            // effective opacity for this text.
            mDescTextView.Alpha = .9f;

            mSwitchAccountTextview.Text = "Switch Account";
            mSwitchAccountTextview.Typeface = Typeface.Create("Avenir-Roman", Android.Graphics.TypefaceStyle.Normal);
            mSwitchAccountTextview.SetTextSize(ComplexUnitType.Sp, 16f);
            mSwitchAccountTextview.SetTextColor(Color.White);

            mSwitchAccountImageview.SetImageDrawable(new FontIconDrawable(this, "\uF389", Color.White,
                24, 24, "IonIcons.ttf"));
            mSwitchAccountImageview.SetScaleType(ImageView.ScaleType.Center);
            mSwitchAccountImageview.SetAdjustViewBounds(true);

            mSwitchAccountButton.SetBackgroundColor(Color.ParseColor("#30A8D8"));
            // The handler is attached once per OnCreate, so a recreated activity wires fresh views
            // only once.
            mSwitchAccountButton.Click += SwitchAccount_Clicked;
            mSwitchAccountButton.Visibility = Android.Views.ViewStates.Visible;
        }

        /// <summary>
        /// Ignores the sender and arguments and only closes this screen.
        /// </summary>
        void SwitchAccount_Clicked(object sender, System.EventArgs e)
        {
            Finish();
        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            var itemId = item.ItemId;
            // Android.Resource.Id.Home is the id the toolbar's up arrow reports. Any other menu
            // item is passed on to the base class.
            if (itemId == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
