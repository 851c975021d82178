/*
 * Runs a four-digit PIN screen in one of three modes taken from the launching intent: create,
 * confirm or enter. Digit buttons append to EnteredPin and the clear button trims it. After each
 * change pinRecorder redraws the four dots and, once four digits are in, acts for the current
 * mode. A created PIN goes to a new instance in confirm mode through an intent extra; a matching
 * confirmation is saved to default shared preferences and the screen restarts in enter mode, where
 * input is checked against that stored value with a limit on wrong tries.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// One activity class serves all three modes. ConfigureView, OnCreateOptionsMenu,
    /// setForgotPinLabel and pinRecorder each switch on CurrentLoginState, so adding a mode means
    /// extending all four switches.
    /// </summary>
    [Activity(Label = "PasscodeActivity")]
    public class PasscodeActivity : BaseActivity, IOnLinkClickListener
    {
        /// <summary>
        /// Intent extra that holds the mode as an int. It is written by pinRecorder when it
        /// relaunches this activity and read back by CurrentLoginState.
        /// </summary>
        public const string CurrentLoginStateKey = "CurrentLoginStateKey";
        /// <summary>
        /// Intent extra that carries the PIN typed in create mode into the confirm-mode instance,
        /// where PinToConfirm reads it.
        /// </summary>
        public const string ConfirmPinKey = "ConfirmPinKey";

        private const string FontIcon_Back = "\uF3CF";
        private const string FontIcon_Swipe = "\uF268";
        private const string FontIcon_Clear = "\uF3BE";

        private const string FontIcon_HoloDot = "\uF401";
        private const string FontIcon_FillDot = "\uF21B";

        /// <summary>
        /// Digits typed so far, kept between zero and four characters. pinRecorder resets it to
        /// empty as soon as it reaches four, so it never indexes past the four dot views.
        /// </summary>
        private string EnteredPin = string.Empty;
        /// <summary>
        /// With a limit of 3, the first and second wrong entries only show the error label. The
        /// third one clears the stored PIN and shows the lockout dialog.
        /// </summary>
        private const int WrongPinAllowed = 3;

        private List<ImageView> mImageViews;
        /// <summary>
        /// Counts wrong entries in enter mode only. It is kept across configuration changes through
        /// OnSaveInstanceState, but a newly launched instance starts again at zero.
        /// </summary>
        private int WrongPinAttempted = 0;
        private const string WrongPinAttemptedKey = "WrongPinAttemptedKey";

        AndroidX.AppCompat.Widget.Toolbar mToolbar;
        TextView mUsernameTextView;
        TextView mPageTitle;
        TextView mTitleTextView;
        TextView mTitleInfoTextView;
        TextView mForgotPinTextView;
        LinearLayout ClearButton;

        /// <summary>
        /// Returns -1 cast to LoginState when the extra is missing. A value that matches no case
        /// makes ConfigureView's default branch finish the activity.
        /// </summary>
        public LoginState CurrentLoginState => (LoginState)Intent.GetIntExtra(CurrentLoginStateKey, -1);
        /// <summary>
        /// Falls back to an empty string, so comparing it with a four-digit entry gives a mismatch
        /// instead of a null dereference.
        /// </summary>
        public string PinToConfirm => Intent.GetStringExtra(ConfirmPinKey) ?? string.Empty;
        /// <summary>
        /// Read fresh on every access, so a PIN cleared after too many wrong tries is seen right
        /// away. It is empty when no PIN has been saved.
        /// </summary>
        public string UserPin => AndroidXUtils.GetDefaultSharedPreferences().GetString(AppExtensionSharedKeys.USER_PASSCODE_KEY, string.Empty);

        /// <summary>
        /// Each of these three getters builds a new drawable on every access. setDotImageStyle then
        /// shares that one instance across all four dot views.
        /// </summary>
        private Drawable HoloDotImage => new FontIconDrawable(this, FontIcon_HoloDot, Color.ParseColor("#30A8D8"), 30, 30, "IonIcons.ttf");
        private Drawable FillDotImage => new FontIconDrawable(this, FontIcon_FillDot, Color.ParseColor("#30A8D8"), 30, 30, "IonIcons.ttf");
        private Drawable IncorrectDotImage => new FontIconDrawable(this, FontIcon_HoloDot, Color.ParseColor("#DC0435"), 30, 30, "IonIcons.ttf");

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Restores the wrong-attempt counter after a configuration change. It falls back to 0
            // when there is no saved bundle or no key.
            WrongPinAttempted = savedInstanceState?.GetInt(WrongPinAttemptedKey, 0) ?? 0;

            SetContentView(Resource.Layout.PasscodeActivity);

            mToolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            // The Up indicator is set here and set again by OnCreateOptionsMenu for each mode. The
            // mode-specific choice there runs later and takes effect.
            mToolbar.HideOverflowMenu();
            mToolbar.Title = string.Empty;
            SetSupportActionBar(mToolbar);
            this.SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            this.SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);
            this.SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, FontIcon_Back, Color.White, 30, 30, "IonIcons.ttf"));

            // The order of this list maps dot position to digit index. pinRecorder fills entries
            // 0..Length-1, so dot_1 shows the first digit.
            mImageViews = new List<ImageView>
            {
                FindViewById<ImageView>(Resource.Id.dot_1),
                FindViewById<ImageView>(Resource.Id.dot_2),
                FindViewById<ImageView>(Resource.Id.dot_3),
                FindViewById<ImageView>(Resource.Id.dot_4)
            };


            mPageTitle = FindViewById<TextView>(Resource.Id.page_title_textView);
            // The page title is shown only in enter mode, where ConfigureView makes it visible
            // again.
            mPageTitle.Visibility = ViewStates.Gone;

            mUsernameTextView = FindViewById<TextView>(Resource.Id.username_textView);
            mTitleTextView = FindViewById<TextView>(Resource.Id.title_textView);
            mTitleInfoTextView = FindViewById<TextView>(Resource.Id.title_info_textView);
            mForgotPinTextView = FindViewById<TextView>(Resource.Id.forgot_pin_textView);
            ClearButton = FindViewById<LinearLayout>(Resource.Id.clear_buton);

            FindViewById<ImageView>(Resource.Id.clear_button_image).SetImageDrawable(new FontIconDrawable(this, FontIcon_Clear, Color.DarkGray.ColorWithAlpha(204), 24, 24, "IonIcons.ttf"));
            // Removing the handler before adding it keeps the click wired exactly once, even if
            // this setup runs more than once on the same view.
            ClearButton.Click -= ClearButton_Clicked;
            ClearButton.Click += ClearButton_Clicked;


            // Each button's label and Tag both get its digit. Button_Clicked reads the Tag, not
            // the text, to build the PIN.
            setButtonStyle(FindViewById<Button>(Resource.Id.button1), 1);
            setButtonStyle(FindViewById<Button>(Resource.Id.button2), 2);
            setButtonStyle(FindViewById<Button>(Resource.Id.button3), 3);
            setButtonStyle(FindViewById<Button>(Resource.Id.button4), 4);
            setButtonStyle(FindViewById<Button>(Resource.Id.button5), 5);
            setButtonStyle(FindViewById<Button>(Resource.Id.button6), 6);
            setButtonStyle(FindViewById<Button>(Resource.Id.button7), 7);
            setButtonStyle(FindViewById<Button>(Resource.Id.button8), 8);
            setButtonStyle(FindViewById<Button>(Resource.Id.button9), 9);
            setButtonStyle(FindViewById<Button>(Resource.Id.button0), 0);

            // Must run after mImageViews is filled, because setDotImageStyle walks that list.
            setDotImageStyle(HoloDotImage);

            // Both labels start hidden. ConfigureView then sets their visibility per mode, so this
            // only matters for the default case.
            mTitleInfoTextView.Visibility = mForgotPinTextView.Visibility = ViewStates.Gone;

            // Called last because it writes to views found above and may call Finish for an
            // unknown mode.
            ConfigureView();
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // Persists the wrong-attempt count so a rotation cannot reset the lockout counter.
            outState.PutInt(WrongPinAttemptedKey, WrongPinAttempted);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Clears any partial entry and the red or filled dots whenever the screen comes back
            // to the foreground. The user always starts a fresh four-digit entry.
            setDotImageStyle(HoloDotImage);
            EnteredPin = string.Empty;
        }
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            if (menu != null)
            {
                // Clearing first stops menu items from piling up if the menu is rebuilt.
                menu.Clear();
            }

            mToolbar?.HideOverflowMenu();
            // The Skip label is built once and reused as the text of the custom action view in
            // create and confirm modes.
            SpannableString skipTitle = new SpannableString(Labels.GetLoggedUserLabel(Labels.LabelEnum.TripDetailsSkip));
            skipTitle.SetSpan(new ForegroundColorSpan(Color.White), 0, skipTitle.Length(), SpanTypes.ExclusiveExclusive);
            skipTitle.SetSpan(new TypefaceSpan("Avenir-Book"), 0, skipTitle.Length(), 0);

            TextView SkipLayout = null;

            switch (CurrentLoginState)
            {
                // Confirm mode shows a Skip text view in place of the skip item's icon and keeps a
                // back arrow. Tapping the text view finishes the activity through its own Click
                // handler, not through OnOptionsItemSelected.
                case LoginState.ConfirmPin:
                    this.MenuInflater.Inflate(Resource.Menu.passcode_menu, menu);

                    SkipLayout = new TextView(this);
                    SkipLayout.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                    SkipLayout.SetPadding(10, 0, 20, 0);
                    SkipLayout.SetTextColor(Color.White);
                    SkipLayout.SetTextSize(Android.Util.ComplexUnitType.Sp, 18);
                    SkipLayout.SetText(skipTitle, TextView.BufferType.Spannable);
                    SkipLayout.Click += (object o, EventArgs e) =>
                    {
                        this.Finish();
                    };

                    menu.FindItem(Resource.Id.action_skip).SetIcon(null);
                    menu.FindItem(Resource.Id.action_skip).SetActionView(SkipLayout);

                    this.SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                    this.SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);
                    this.SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, FontIcon_Back, Color.White, 30, 30, "IonIcons.ttf"));
                    break;
                // Create mode gets the same Skip view but hides the Up button, so Skip is the only
                // toolbar exit.
                case LoginState.CreatePin:
                    this.MenuInflater.Inflate(Resource.Menu.passcode_menu, menu);

                    SkipLayout = new TextView(this);
                    SkipLayout.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                    SkipLayout.SetPadding(10, 0, 20, 0);
                    SkipLayout.SetTextColor(Color.White);
                    SkipLayout.SetTextSize(Android.Util.ComplexUnitType.Sp, 18);
                    SkipLayout.SetText(skipTitle, TextView.BufferType.Spannable);
                    SkipLayout.Click += (object o, EventArgs e) =>
                    {
                        this.Finish();
                    };

                    menu.FindItem(Resource.Id.action_skip).SetIcon(null);
                    menu.FindItem(Resource.Id.action_skip).SetActionView(SkipLayout);

                    this.SupportActionBar.SetDisplayHomeAsUpEnabled(false);
                    this.SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);
                    break;
                // Enter mode inflates no menu and only swaps the Up indicator for a different
                // icon. Its tap is handled in OnOptionsItemSelected.
                case LoginState.EnterPin:
                    this.SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                    this.SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);
                    this.SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, FontIcon_Swipe, Color.White, 24, 24, "IonIcons.ttf"));
                    break;
            }


            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Home and skip share one branch. In enter mode they open AddAccountActivity
                // without finishing this screen; in other modes they just finish it.
                case Android.Resource.Id.Home:
                case Resource.Id.action_skip:
                    if (this.CurrentLoginState == LoginState.EnterPin)
                    {
                        StartActivity(new Intent(this, typeof(AddAccountActivity)));
                    }
                    else
                    {
                        Finish();
                    }

                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Sets the digit as both the label and the Tag. Button_Clicked ignores negative tags, so a
        /// button left at the -1 default adds nothing to the PIN.
        /// </summary>
        private void setButtonStyle(Button button, int value = -1)
        {
            button.Text = value.ToString();
            button.Typeface = Typeface.Create("Avenir-Roman", TypefaceStyle.Normal);
            button.SetTextSize(Android.Util.ComplexUnitType.Sp, 30);
            button.SetTextColor(Color.DarkGray);
            button.Click -= Button_Clicked;
            button.Click += Button_Clicked;
            button.Tag = value;
            button.SetBackgroundResource(Resource.Drawable.buttons_passcode);
        }

        /// <summary>
        /// Gives every dot the same drawable. pinRecorder calls this first to reset all four, then
        /// overrides the filled ones.
        /// </summary>
        private void setDotImageStyle(Drawable image)
        {
            foreach (var imageView in mImageViews)
            {
                imageView.Background = image;
            }
        }

        /// <summary>
        /// Only enter and confirm modes change anything here; in create mode this method does
        /// nothing. Passing false restores the normal prompt, which is how Button_Clicked clears an
        /// earlier error when a new entry starts.
        /// </summary>
        private void setForgotPinLabel(bool isError = false)
        {
            switch (this.CurrentLoginState)
            {
                case LoginState.EnterPin:
                    mForgotPinTextView.Visibility = ViewStates.Visible;
                    mForgotPinTextView.Text = null;
                    this.mForgotPinTextView.Clickable = true;

                    // In enter mode the text is one spannable string: an optional red error
                    // sentence, then a clickable forgot-PIN part.
                    var textBuilder = new SpannableStringBuilder();
                    string forgotPin = "Forgot your Pin?";
                    string errorInput = "This pin does not correspond to your first entry. Try again.";
                    int forgotPinLabelStart = 0;
                    if (isError)
                    {
                        textBuilder.Append(errorInput + " ");
                        textBuilder.SetSpan(new TypefaceSpan("Avenir-Roman"), 0, errorInput.Length, 0);
                        textBuilder.SetSpan(new ForegroundColorSpan(Color.ParseColor("#DC0435")), 0, errorInput.Length, 0);
                        // The +1 skips the space appended after the error sentence, so the
                        // forgot-PIN spans start at its first letter.
                        forgotPinLabelStart = errorInput.Length + 1;
                    }

                    textBuilder.Append(forgotPin);
                    textBuilder.SetSpan(new CustomClickableSpan(this, "Forgot label clicked", false), forgotPinLabelStart, textBuilder.Length() - 1, 0);
                    textBuilder.SetSpan(new TypefaceSpan("Avenir-Roman"), forgotPinLabelStart, textBuilder.Length() - 1, 0);
                    textBuilder.SetSpan(new ForegroundColorSpan(Color.ParseColor("#1C78A1")), forgotPinLabelStart, textBuilder.Length() - 1, 0);

                    mForgotPinTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
                    mForgotPinTextView.SetText(textBuilder, TextView.BufferType.Spannable);
                    // LinkMovementMethod is what passes taps on the TextView through to the
                    // clickable span; without it the span never reacts.
                    mForgotPinTextView.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
                    break;
                // Confirm mode reuses the info line under the title, switching its colour, font
                // and text between the error and the prompt.
                case LoginState.ConfirmPin:
                    mTitleInfoTextView.Visibility = ViewStates.Visible;
                    if (isError)
                    {
                        mTitleInfoTextView.SetTextColor(Color.ParseColor("#DC0435"));
                        mTitleInfoTextView.Typeface = Typeface.Create("Avenir-Roman", TypefaceStyle.Normal);
                        mTitleInfoTextView.Text = "This pin does not correspond to your first entry. Try again.";
                        mTitleInfoTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
                    }
                    else
                    {
                        mTitleInfoTextView.SetTextColor(Color.Rgb(74, 74, 74).ColorWithAlpha(128));
                        mTitleInfoTextView.Typeface = Typeface.Create("Avenir-Medium", TypefaceStyle.Normal);
                        mTitleInfoTextView.Text = "Please retype your pin code";
                        mTitleInfoTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, 15);
                    }
                    break;
            }
        }

        private void Button_Clicked(object sender, EventArgs e)
        {
            // Ignores buttons without a non-negative integer tag, so only the ten digit buttons
            // add to the PIN.
            if ((sender as Button).Tag != null && (int)(sender as Button).Tag >= 0)
            {
                // The first digit of a new entry resets the dots and the error label left from a
                // rejected four-digit attempt. EnteredPin is emptied after every full entry, so
                // this runs at the start of each try.
                if (string.IsNullOrEmpty(EnteredPin))
                {
                    setDotImageStyle(HoloDotImage);
                    this.setForgotPinLabel(false);
                    EnteredPin = (sender as Button).Tag.ToString();
                }
                else
                {
                    // Later digits are appended. For example, pressing 3 and then 7 gives "37",
                    // and pinRecorder fills the first two dots.
                    EnteredPin += (sender as Button).Tag?.ToString();
                }
                pinRecorder();
            }
        }

        private void ClearButton_Clicked(object sender, EventArgs e)
        {
            // On an empty entry nothing happens. Otherwise the last digit is dropped and the dots
            // are redrawn; the length is now below four, so no mode action fires.
            if (!string.IsNullOrEmpty(EnteredPin))
            {
                EnteredPin = EnteredPin.Remove(EnteredPin.Length - 1);
                pinRecorder();
            }
        }

        /// <summary>
        /// Redraws the dots from EnteredPin, and at exactly four digits acts for the current mode
        /// and then empties the entry. Button_Clicked and ClearButton_Clicked are the only callers,
        /// so the length only moves one step at a time.
        /// </summary>
        private void pinRecorder()
        {
            // All dots go hollow first, so removing a digit also unfills its dot. For example,
            // "581" fills dots 1 to 3 and leaves dot 4 hollow.
            setDotImageStyle(HoloDotImage);
            for (int i = 0; i < EnteredPin.Length; i++)
            {
                mImageViews[i].Background = FillDotImage;
            }

            if (EnteredPin.Length == 4)
            {
                Intent intent = null;
                switch (this.CurrentLoginState)
                {
                    case LoginState.CreatePin:
                        // With ClearTop and the default launch mode, an existing PasscodeActivity
                        // in the task is finished and replaced by a new one in confirm mode. The
                        // new instance carries the first entry in the ConfirmPinKey extra.
                        intent = new Intent(this, typeof(PasscodeActivity));
                        intent.AddFlags(ActivityFlags.ClearTop);
                        intent.PutExtra(CurrentLoginStateKey, (int)LoginState.ConfirmPin);
                        intent.PutExtra(ConfirmPinKey, EnteredPin);
                        StartActivity(intent);
                        break;
                    case LoginState.ConfirmPin:
                        // A mismatch keeps the user on the confirm screen with red dots and the
                        // error text. There is no attempt limit in this mode.
                        if (!PinToConfirm.Equals(EnteredPin))
                        {
                            setDotImageStyle(IncorrectDotImage);
                            setForgotPinLabel(true);
                        }
                        else
                        {
                            setDotImageStyle(HoloDotImage);
                            // Commit writes the preference synchronously, so the enter-mode
                            // instance started next reads the new PIN through UserPin.
                            AndroidXUtils.GetDefaultSharedPreferences().Edit().PutString(AppExtensionSharedKeys.USER_PASSCODE_KEY, EnteredPin).Commit();
                            intent = new Intent(this, typeof(PasscodeActivity));
                            // ClearTask with NewTask empties the current task, so the enter-mode
                            // screen becomes its root and the create and confirm screens are gone
                            // from the back stack.
                            intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                            intent.PutExtra(CurrentLoginStateKey, (int)LoginState.EnterPin);
                            StartActivity(intent);
                        }
                        break;
                    case LoginState.EnterPin:
                        // An empty stored PIN never equals a four-digit entry, so every attempt
                        // fails until a new PIN is created.
                        if (!UserPin.Equals(EnteredPin))
                        {
                            WrongPinAttempted++;
                            setDotImageStyle(IncorrectDotImage);
                            if (WrongPinAttempted >= WrongPinAllowed)
                            {
                                // Reaching the limit wipes the stored PIN before the dialog
                                // appears. The dialog cannot be cancelled, so its OK action is the
                                // only way forward, and it leads to LoginActivity.
                                AndroidXUtils.GetDefaultSharedPreferences().Edit().PutString(AppExtensionSharedKeys.USER_PASSCODE_KEY, string.Empty).Commit();
                                CommonDialogFragment.NewInstance()
                                  .SetCancelable(false)
                                  .SetImageResourceID(Resource.Drawable.ic_passcode_disabled_svg)
                                  .SetDialogMessage("You have entered an incorrect pin too many times.")
                                  .SetDialogDescription("You will now be redirected to the login page where you will need to reconfirm your identity before creating a new pin.")
                                  .SetNeutralButton("OK")
                                  .SetNeutralAction(() =>
                                  {
                                      Intent intent1 = new Intent(this, typeof(LoginActivity));
                                      intent1.AddFlags(ActivityFlags.ClearTop);
                                      StartActivity(intent1);
                                      Finish();
                                  })
                                  .Show(this.SupportFragmentManager, null);
                            }
                            else
                            {
                                // Below the limit, the error text appears next to the forgot-PIN
                                // link. The red dots stay until the next digit starts a new entry.
                                setForgotPinLabel(true);
                            }
                        }
                        else
                        {
                            setDotImageStyle(HoloDotImage);
                            // A correct PIN opens the main screen and finishes this one, so Back
                            // does not return to the PIN pad.
                            StartActivity(new Intent(this, typeof(MainActivity)));
                            Finish();
                        }
                        break;
                }
                // Runs after every four-digit outcome, including a failure, so the next key press
                // starts a fresh entry through Button_Clicked.
                EnteredPin = string.Empty;
            }
        }

        void ConfigureTopBar()
        {
            mToolbar.HideOverflowMenu();
        }

        void ConfigureView()
        {
            // Every mode uses the same blue header. The remaining texts, sizes and visibilities
            // are set per mode below.
            Title = string.Empty;

            mForgotPinTextView.Visibility = ViewStates.Visible;
            mTitleInfoTextView.Visibility = ViewStates.Visible;
            mUsernameTextView.Visibility = ViewStates.Gone;

            FindViewById<LinearLayout>(Resource.Id.passcode_header).SetBackgroundColor(Color.Rgb(28, 120, 161));

            // This changes the bottom panel's LayoutParameters object in place. The RequestLayout
            // calls in the branches are what make the new height take effect.
            var layoutParams = FindViewById<FrameLayout>(Resource.Id.bottomPanel).LayoutParameters;

            switch (this.CurrentLoginState)
            {
                case LoginState.CreatePin:
                    this.mForgotPinTextView.Visibility = ViewStates.Gone;
                    this.mTitleInfoTextView.Visibility = ViewStates.Visible;
                    // Converts 30 dp to pixels. For example, at a display density of 2.0 the panel
                    // becomes 60 px tall.
                    layoutParams.Height = (int)(30 * this.Resources.DisplayMetrics.Density);
                    FindViewById<FrameLayout>(Resource.Id.bottomPanel).RequestLayout();
                    this.mTitleTextView.Text = "Create your pin code";
                    this.mTitleTextView.Typeface = Typeface.Create("Avenir-Medium", TypefaceStyle.Normal);
                    this.mTitleTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, 24);
                    this.mTitleTextView.SetTextColor(Color.Rgb(74, 74, 74));
                    this.mTitleTextView.TextAlignment = TextAlignment.Center;
                    this.mTitleInfoTextView.Text = "Your pin must be 4 digits long. It will be requested each time you connect to SpendCatcher";
                    this.mTitleInfoTextView.Typeface = Typeface.Create("Avenir-Medium", TypefaceStyle.Normal);
                    this.mTitleInfoTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, 15);
                    this.mTitleInfoTextView.SetTextColor(Color.Rgb(74, 74, 74).ColorWithAlpha(128));
                    this.mTitleInfoTextView.TextAlignment = TextAlignment.Center;
                    break;
                case LoginState.ConfirmPin:
                    layoutParams.Height = (int)(30 * this.Resources.DisplayMetrics.Density);
                    FindViewById<FrameLayout>(Resource.Id.bottomPanel).RequestLayout();
                    this.mForgotPinTextView.Visibility = ViewStates.Gone;
                    this.mTitleInfoTextView.Visibility = ViewStates.Visible;
                    this.mTitleTextView.Text = "Confirm your pin code";
                    this.mTitleTextView.Typeface = Typeface.Create("Avenir-Medium", TypefaceStyle.Normal);
                    this.mTitleTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, 24);
                    this.mTitleTextView.SetTextColor(Color.Rgb(74, 74, 74));
                    this.mTitleTextView.TextAlignment = TextAlignment.Center;
                    this.mTitleInfoTextView.Text = "Please retype your pin code";
                    this.mTitleInfoTextView.Typeface = Typeface.Create("Avenir-Medium", TypefaceStyle.Normal);
                    this.mTitleInfoTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, 15);
                    this.mTitleInfoTextView.SetTextColor(Color.Rgb(74, 74, 74).ColorWithAlpha(128));
                    this.mTitleInfoTextView.TextAlignment = TextAlignment.Center;
                    break;
                case LoginState.EnterPin:
                    // Only enter mode shows the header greeting and user name above the keypad.
                    this.mPageTitle.Visibility = ViewStates.Visible;
                    this.mPageTitle.Text = "Welcome";
                    this.mPageTitle.Typeface = Typeface.Create("Avenir-Roman", TypefaceStyle.Normal);
                    this.mPageTitle.SetTextSize(Android.Util.ComplexUnitType.Sp, 20);
                    this.mPageTitle.SetTextColor(Color.White);
                    this.mPageTitle.TextAlignment = TextAlignment.Center;
                    this.mUsernameTextView.Visibility = ViewStates.Visible;
                    this.mUsernameTextView.Text = "Alex Sample";
                    this.mUsernameTextView.Typeface = Typeface.Create("Avenir-Roman", TypefaceStyle.Normal);
                    this.mUsernameTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, 30);
                    this.mUsernameTextView.SetTextColor(Color.White);
                    this.mUsernameTextView.TextAlignment = TextAlignment.Center;
                    this.mForgotPinTextView.Visibility = ViewStates.Visible;
                    this.mTitleInfoTextView.Visibility = ViewStates.Gone;
                    this.mTitleTextView.Text = "Please enter your pin";
                    this.mTitleTextView.Typeface = Typeface.Create("Avenir-Roman", TypefaceStyle.Normal);
                    this.mTitleTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, 20);
                    this.mTitleTextView.SetTextColor(Color.Rgb(28, 120, 161));
                    this.mTitleTextView.TextAlignment = TextAlignment.Center;
                    // This plain text is replaced right after by setForgotPinLabel, which rebuilds
                    // it as a clickable span in the same blue.
                    this.mForgotPinTextView.Text = "Forgot your pin?";
                    this.mForgotPinTextView.Typeface = Typeface.Create("Avenir-Roman", TypefaceStyle.Normal);
                    this.mForgotPinTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, 15);
                    this.mForgotPinTextView.SetTextColor(Color.Rgb(28, 120, 161));
                    this.mForgotPinTextView.TextAlignment = TextAlignment.Center;
                    setForgotPinLabel();
                    break;
                // Any mode without a case, including the -1 used when the extra is missing, closes
                // the activity.
                default:
                    Finish();
                    break;
            }
        }

        /// <summary>
        /// Part of IOnLinkClickListener. The activity passes itself to CustomClickableSpan in
        /// setForgotPinLabel, and this body takes no action.
        /// </summary>
        public void OnLink_Clicked(View view, string tag)
        {
        }
    }
}
