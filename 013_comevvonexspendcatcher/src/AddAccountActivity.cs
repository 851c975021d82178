/*
 * Lists the signed-in user's deputies so the user can switch to acting as one of them, with a
 * search box that filters the list and pull-to-refresh that reloads it. OnCreate finds and styles
 * the views, builds the AccountSectionAdapter from LoggedUser.Instance.Deputies and hooks up its
 * events, the refresher, the filter box and list taps. A tap is mapped from a flat list position
 * to a section and an index, resolved to a Deputy and handed to SwitchAccount. SwitchAccount logs
 * in as that deputy on a background task, raises reload flags on other screens, then restarts
 * MainActivity. A clickable span class at the end forwards clicks to a listener along with its
 * tag.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.SwipeRefreshLayout.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Utils;
using Galrolia.Core.Business;
using Galrolia.Core.Business.Models.User;
using static Android.Views.View;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// AdjustPan pans the window instead of resizing it when the keyboard opens, so the list layout
    /// keeps its size while searching.
    /// </summary>
    [Activity(Label = "AddAccountActivity", WindowSoftInputMode = SoftInput.AdjustPan)]
    public class AddAccountActivity : BaseActivity
    {
        #region Members

        private TextView AccountName;
        private TextView AccountEmailId;
        private ListView mListView;
        private Button mTnCButton;
        private SwipeRefreshLayout mrefresher;
        private EditText filterText;
        private LinearLayout headerView;
        private Toolbar mToolbar;
        /// <summary>
        /// Shared by the list, the filter box, the event handlers and refresh; created once in
        /// OnCreate.
        /// </summary>
        AccountSectionAdapter mAccountsAdater;

        #endregion

        #region Overridden Methods

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Always call the superclass first.
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.AddAccountActivity);

            #region Toolbar        
            #region StatusBar Color

            // The status bar colour set on the next line only takes effect when the window draws
            // the system bar backgrounds itself.
            Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            Window.SetStatusBarColor(StyleHelper.Instance.Colors.Secondary);
            #endregion

            #region ToolBar
            mToolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            mToolbar.HideOverflowMenu();
            mToolbar.Title = string.Empty;
            // Once the toolbar is the action bar, the up arrow arrives in OnOptionsItemSelected as
            // Android.Resource.Id.Home.
            SetSupportActionBar(mToolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, "\uf288", Color.White, 30, 30, "IonIcons.ttf"));
            #endregion

            #endregion


            //Get the reference of UI element
            mrefresher = FindViewById<SwipeRefreshLayout>(Resource.Id.refresher);
            mListView = FindViewById<ListView>(Resource.Id.royalBlocksListView);
            mTnCButton = FindViewById<Button>(Resource.Id.tncButton);
            headerView = FindViewById<LinearLayout>(Resource.Id.headerView);
            headerView.SetBackgroundColor(StyleHelper.Instance.Colors.Secondary);

            AccountName = FindViewById<TextView>(Resource.Id.accountName);
            AccountEmailId = FindViewById<TextView>(Resource.Id.accountEmailId);
            AccountName.Text = Preferences.Instance.EmployeeName;
            StyleHelper.Instance.SetVisual(AccountName, FontTypeEnum.Bold, 20, Color.White, 1, 20, (float)-0.034);
            // Bold is applied on top of whatever typeface SetVisual set.
            AccountName.Typeface = Typeface.Create(AccountName.Typeface, TypefaceStyle.Bold);
            AccountName.SetMaxLines(1);
            AccountName.Ellipsize = TextUtils.TruncateAt.End;

            AccountEmailId.Text = Preferences.Instance.EmployeeLogin;
            StyleHelper.Instance.SetVisual(AccountEmailId, FontTypeEnum.Regular, 14, Color.White.ColorWithAlpha(180), 1, 20, (float)-0.053);

            filterText = FindViewById<EditText>(Resource.Id.searchAccounts);
            filterText.SetFilters(new IInputFilter[] { new EmojiFilter(false) });
            // This listener only hides the keyboard on the Search key, because filtering already
            // runs on every keystroke.
            filterText.SetOnEditorActionListener(new CustomEditorActionListener(this));
            StyleHelper.Instance.SetVisual(filterText, FontTypeEnum.Regular, 16, Color.Black, 1, 20, (float)-0.034);
            filterText.Hint = Labels.GetLoggedUserLabel(Labels.LabelEnum.SeekEmployee);

            ImageView searchImageView = FindViewById<ImageView>(Resource.Id.searchImageView);
            FontIconDrawable myDrawable = new FontIconDrawable(searchImageView.Context, "\uf375", StyleHelper.Instance.Colors.Secondary, 24, 24, "IonIcons.ttf");
            searchImageView.SetImageDrawable(myDrawable);
            searchImageView.SetScaleType(ImageView.ScaleType.Center);

            mTnCButton.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.TermsAndConditions);
            // The button is hidden, but its Click handler is still attached, so making it visible
            // is enough to enable it.
            mTnCButton.Visibility = ViewStates.Gone;
            StyleHelper.Instance.SetVisual(mTnCButton, FontTypeEnum.Medium, 14, StyleHelper.Instance.Colors.Primary, 1, 20, (float)-0.053);
            mTnCButton.Click += TnCButton_Clicked;

            mAccountsAdater = new AccountSectionAdapter(this.SupportFragmentManager, this, LoggedUser.Instance.Deputies);

            mAccountsAdater.AddAccountEvent += (a, b) =>
            {
                mAccountsAdater?.NotifyDataSetChanged();
            };

            // Adapter-raised refreshes skip the network fetch and only rebind the local deputy
            // list or filter.
            mAccountsAdater.RefreshAccountViewEvent += () =>
            {
                refresh();
            };

            // Pull-to-refresh refetches deputies first, and that path is the one that clears the
            // spinner.
            mrefresher.Refresh += (a, b) =>
            {
                refresh(true);
            };

            mListView.SetBackgroundColor(Color.ParseColor("#ECEFF5"));
            mListView.Adapter = mAccountsAdater;

            filterText.TextChanged += (sender, e) =>
            {
                // Interpolation turns a null Text into an empty string, so the filter always gets
                // a string.
                mAccountsAdater.Filter.InvokeFilter($"{e.Text}");
            };

            mListView.ItemClick += (sender, e) =>
            {
                // Converts the flat list position into an index inside a section, and returns that
                // section through the out parameter.
                int index = mAccountsAdater.GetIndexForSection(e.Position, out int section);
                // The footer row sits at position 2 when the legend card is shown and at 1
                // otherwise; tapping it passes null to SwitchAccount instead of a deputy.
                int footerViewIndex = LoggedUser.Instance.CanShowDeputyLegendCard ? 2 : 1;

                if (e.Position == footerViewIndex)
                {
                    SwitchAccount(null);
                    return;
                }

                // If GetItem returns null, the null-conditional yields a null deputy, and that is
                // handled the same way as a footer tap.
                var deputy = ((BaseAdapter)mAccountsAdater.GetSection(section)).GetItem(index)?.Cast<WrappedObject>().GetInstance<Deputy>();

                SwitchAccount(deputy);
            };
        }

        /// <summary>
        /// Called from adapter events without a loader and from pull-to-refresh with one. Because
        /// it is async void, callers cannot await it.
        /// </summary>
        async void refresh(bool showLoader = false)
        {
            this.HideSoftKeyboard();

            if (showLoader)
            {
                // The fetch must finish before LoggedUser.Instance.Deputies is read below;
                // otherwise the list would be rebound to stale data.
                await Galrolia.Core.Services.SystemService.Instance.FetchDeputyAsync().StartAsync(TaskConfigurator.Create(this));

                mrefresher.Refreshing = false;
            }

            // With an empty adapter there is nothing to rebind. Otherwise an empty search box
            // restores the full list into section 1, and any other text re-runs the filter so the
            // fresh data stays filtered.
            if (mAccountsAdater.Count > 0)
            {
                if (String.IsNullOrEmpty(filterText.Text))
                {
                    (mAccountsAdater.GetSection(1) as AccountsAdapter<AccountSectionAdapter>).mDeputies = LoggedUser.Instance.Deputies;
                    mAccountsAdater.NotifyDataSetChanged();
                }
                else
                    mAccountsAdater.Filter.InvokeFilter($"{filterText.Text}");
            }
        }

        #endregion

        #region Private Methods

        class CustomEditorActionListener : Java.Lang.Object, TextView.IOnEditorActionListener
        {
            private AddAccountActivity activity;

            public CustomEditorActionListener(AddAccountActivity activity) => this.activity = activity;

            public bool OnEditorAction(TextView v, [GeneratedEnum] ImeAction actionId, KeyEvent e)
            {
                if (actionId == ImeAction.Search)
                {
                    activity.HideSoftKeyboard();
                }
                return false;
            }
        }

        /// <summary>
        /// Lifting a finger outside the focused EditText hides the keyboard. WebView inputs are
        /// excluded by their class name.
        /// </summary>
        public override bool DispatchTouchEvent(MotionEvent ev)
        {
            View v = CurrentFocus;
            if (v != null && ev.Action == MotionEventActions.Up && v is EditText && !v.Class.Name.StartsWith("android.webkit."))
            {
                int[] scrcoords = new int[2];
                v.GetLocationOnScreen(scrcoords);

                // Maps the raw screen point into the parent's coordinates. For example, with the
                // view at screen x 100, Left 20 and a touch at rawX 90, x = 90 + 20 - 100 = 10,
                // which is less than Left, so the touch counts as outside.
                float x = ev.RawX + v.Left - scrcoords[0];
                float y = ev.RawY + v.Top - scrcoords[1];

                if (x < v.Left || x > v.Right || y < v.Top || y > v.Bottom)
                {
                    this.HideSoftKeyboard();
                }
            }

            // The event is always passed on, so the tap still reaches the view beneath it.
            return base.DispatchTouchEvent(ev);
        }

        /// <summary>
        /// Returns early when null is passed while no RealUser is set, or when a RealUser is set
        /// and the chosen deputy already reports IsLoggedIn.
        /// </summary>
        void SwitchAccount(Deputy account)
        {
            //Return if already the same employee
            if ((account is null && LoggedUser.Instance.RealUser is null) || (LoggedUser.Instance.RealUser is not null && account is not null && account.IsLoggedIn)) return;

            this.HideSoftKeyboard();

            // A progress indicator is shown while the login task runs. The Then callback runs
            // after the task and moves to the UI thread before starting an activity.
            TaskConfigurator.Create(this).SetWithProgress(true).Then(() =>
            {
                RunOnUiThread(() =>
                {
                    Intent intent = new Intent(this, typeof(MainActivity));
                    // NewTask combined with ClearTask discards the back stack, so MainActivity
                    // starts fresh under the new identity and this screen is finished.
                    intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                    this.StartActivity(intent);
                    this.Finish();
                });
            }).Start(Task.Run(async () =>
            {
                await LoggedUser.Instance.LoginAsDeputy(account);
                // Static flags that the reports, settings and main screens check so they reload
                // data for the switched account.
                ReportsListFragment.IsReloadReports = true;
                SettingsFragment.IsSettingRefreshRequired = true;
                MainActivity.IsCircularMenuRefreshRequired = true;
            }));
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Finish();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Opens TnCActivity; this can only be reached when the button is made visible.
        /// </summary>
        protected void TnCButton_Clicked(object sender, EventArgs e)
        {
            //Show T&C
            StartActivity(new Intent(this, typeof(TnCActivity)));
        }

        #endregion

    }

    #region CustomClickableSpan
    /// <summary>
    /// A span that reports its tag to a listener when clicked and can optionally draw an underline.
    /// </summary>
    public class CustomClickableSpan : ClickableSpan
    {
        IOnLinkClickListener Listener;

        string Tag;

        bool IsUnderline;

        public CustomClickableSpan(IOnLinkClickListener listener, string tag, bool isUnderline = false)
        {
            Listener = listener;
            Tag = tag;
            IsUnderline = isUnderline;
        }
        public override void OnClick(View view)
        {
            // With no listener set, the click is ignored.
            Listener?.OnLink_Clicked(view, Tag);
        }

        public override void UpdateDrawState(TextPaint ds)
        {
            base.UpdateDrawState(ds);
            // Set after the base call so the default link underline is replaced by the IsUnderline
            // flag, which defaults to false.
            ds.UnderlineText = IsUnderline;
        }
    }
    #endregion
}
