/*
 * Runs the app's main screen: a toolbar with a navigation drawer, a ViewPager and TabLayout whose
 * pages follow one list of NavigationItem, and a center button that opens a circular reveal menu
 * for creating expenses, mileage, allowances or odometer records. The menu list is built from the
 * logged user's permissions, and its order sets every page and tab index. When the flag read by
 * ExpensePosition is set, the expense and report tabs shift by one. The drawer layout's Tag
 * switches between drawer mode and a report-creation "cancel" mode, and the toolbar navigation
 * click, back press and options menu all read it. mTabLayoutHeight is captured on the first layout
 * pass and used to restore the tab strip after it has been collapsed to height 0.
 */
using System;
using Android.Views.Animations;
using AndroidX.AppCompat.App;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Fragments;
using Plugin.Connectivity;
using AndroidX.ViewPager.Widget;
using com.evvonex.spendcatcher.Utils;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using System.Collections.Generic;
using Galrolia.Core;
using Galrolia.Core.Business;
using System.Linq;
using com.evvonex.spendcatcher.Helpers;
using AndroidX.SwipeRefreshLayout.Widget;
using AndroidX.Fragment.App;
using AndroidX.Core.View;
using Galrolia.Core.Utils;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Galrolia.Core.Helpers;
using AndroidX.DrawerLayout.Widget;
using Android.OS;
using com.evvonex.spendcatcher.Activities;
using Android.Animation;
using Microsoft.AppCenter.Crashes;
using Google.Android.Material.Tabs;
using Debug = System.Diagnostics.Debug;
using AndroidX.AppCompat.Widget;
using System.Diagnostics;
using Activity = Android.App.Activity;

namespace com.evvonex.spendcatcher
{
	/// <summary>
	/// Orientation and screen-size changes are handled without recreating the activity. SingleTask
	/// launch sends a relaunch to OnNewIntent on the existing instance instead of creating a new
	/// one.
	/// </summary>
	[Activity (Label = "@string/app_name", Theme = "@style/AppTheme.NoActionBar", ConfigurationChanges=Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, LaunchMode = Android.Content.PM.LaunchMode.SingleTask, WindowSoftInputMode = SoftInput.StateHidden | SoftInput.AdjustPan)]
	public class MainActivity : BaseActivity, View.IOnClickListener, Animator.IAnimatorListener, DrawerLayout.IDrawerListener
	{
		/// <summary>
		/// Tag value stored on mDrawerLayout for normal mode; in this mode the toolbar navigation
		/// click (OnClick) opens and closes the drawer.
		/// </summary>
		public readonly static string DRAWER_BUTTON_TAG = "Drawer";
		/// <summary>
		/// Tag value for expense-selection mode while a report is being built; in this mode both
		/// OnClick and OnBackPressed call CancelReportCreation.
		/// </summary>
		public readonly static string CANCEL_BUTTON_TAG = "Cancel";
		/// <summary>
		/// Read in OnCreate and resetUI; a value of 0 or more puts the activity into selection mode
		/// for that report, and -1 is the "absent" default.
		/// </summary>
		public readonly static string EXTRA_REPORT_ID = "com.syronix.galrolia.report.id";
		public readonly static string EXTRA_EXPENSE_ID = "com.syronix.galrolia.expense.id";
		public readonly static string EXTRA_MESSAGE = "com.syronix.galrolia.message";
		/// <summary>
		/// Initial pager page; OnCreate defaults it to 0, and OnNewIntent may default it to
		/// ReportPosition.
		/// </summary>
		public readonly static string EXTRA_SELECTED_TAB = "com.syronix.galrolia.selectedTab";
		public readonly static string EXTRA_SELECTED_CATEGORY = "com.syronix.galrolia.selectedCategory";
		/// <summary>
		/// Static request flag: the next resetUI that sees it switches to the report list and
		/// clears it.
		/// </summary>
		public static bool SetReportList = false;
		/// <summary>
		/// Passed to CommonActivity by AddExpense with a total of 5 steps and a current step of 0.
		/// </summary>
		public const string CREATE_EXPENSE_TOTAL_STEPS = "create_expense_total_steps";
		public const string CREATE_EXPENSE_CURRENT_STEPS = "create_expense_current_steps";
		/// <summary>
		/// Read only in OnNewIntent, where it decides whether an earlier report-tab selection is
		/// kept.
		/// </summary>
		public const string KEY_IS_PAGE_CREATED = "key_is_page_created";
		/// <summary>
		/// Glyphs for the circular-menu slots, drawn with the IonIcons font by
		/// UpdateCircularMenuItems.
		/// </summary>
		public const string EXPENSE_MENU_ICON = "\uF3F6";
		public const string MILEAGE_MENU_ICON = "\uF153";
		public const string ALLOWANCE_MENU_ICON = "\uF3F4";
		public const string ODOMETER_MENU_ICON = "\uF4B0";
		public TabLayout mTabLayout;		
		private ViewPager mViewPager;		
		private ListView mListView;
		NavigationAdapter mAdapter;		
		public RelativeLayout mCenterTabView;
		private TextView mProfileName;
        private TextView mProfileLoginId;
        private ImageView mProfileIcon;
        private TextView mLogoutbuttonText;
        private TextView mdeputylabelText;
        private ImageView mFooterIcon;
        private TextView TitleText;
		private ImageView mHeaderImage;
		private LinearLayout mNavHeader;
		public DrawerLayout mDrawerLayout;
		private ActionBarDrawerToggle mDrawerToggle;
		private ImageView mLogoImage;
		/// <summary>
		/// Static, cleared in OnCreate; when OnResume finds it set, it refreshes the profile name
		/// and the circular-menu slots.
		/// </summary>
		public static bool IsCircularMenuRefreshRequired = false;
		/// <summary>
		/// -1 means "not yet measured". CustomGlobalLayoutListener stores the tab layout's height
		/// here once, and the code restores it after collapsing the strip to 0.
		/// </summary>
		private int mTabLayoutHeight = -1;
        /// <summary>
        /// Duration in milliseconds for both the opening and the closing circular reveal.
        /// </summary>
        private long mCircularMenuAnimationDuration = 700;
		/// <summary>
		/// Handed to both NavigationAdapter and MainPagerAdapter. It is cleared and refilled in
		/// place rather than replaced, so drawer rows, pager pages and tabs keep the same indexes.
		/// </summary>
		private List<NavigationItem> mMenuList = new List<NavigationItem> { };
        private string strCloseIcon = "\uF2C0";
        private float LetterSpacing = 0.023f;
        private MainPagerAdapter mainPagerAdapter;
		/// <summary>
		/// Set by resetUI when a report id extra arrived. It makes CancelReportCreation reopen
		/// ReportDetailsActivity instead of restoring normal mode.
		/// </summary>
		private bool isFromReportDetails;
		/// <summary>
		/// Set when the flow started from the report list, either in OnCreate from the extra or in
		/// CreateReport. CancelReportCreation reads it to go back to the report tab.
		/// </summary>
		private bool isFromReportList;	
		private RelativeLayout mParentView;
		private LinearLayout mAnimationView;
		private LinearLayout mLeftUpperLayout;
		private LinearLayout mLeftLowerLayout;
		private LinearLayout mRightUpperLayout;
		private LinearLayout mRightLowerLayout;
		private LinearLayout mUpperLinearLayout;
		private LinearLayout mLeftLowerButton;
		private LinearLayout mRightLowerButton;
		private LinearLayout mLeftUpperButton;
		private LinearLayout mRightUpperButton;
		private LinearLayout mLogoutFooterButtonLayout;
		private LinearLayout mFooterdeputylabelLayout;
		private ImageView mAddIcon;
		private ImageView mLeftLowerIcon;
		private ImageView mRightLowerIcon;
		private ImageView mLeftUpperIcon;
		private ImageView mRightUpperIcon;
		private TextView mLeftLowerIconText;
		private TextView mRightLowerIconText;
		private TextView mLeftUpperIconText;
		private TextView mRightUpperIconText;
		/// <summary>
		/// Number of creation options, from 1 to 4: expense plus each enabled kind. A value of 1
		/// makes the center button call AddExpense directly, with no menu.
		/// </summary>
		private int mCountOfMenuItems = 0;
		/// <summary>
		/// Actions for three of the slots. The click lambdas read these fields at click time, so
		/// reassigning them in a refresh retargets the buttons without wiring new handlers.
		/// </summary>
		private CircularMenuType mLeftLowerMenuType;
		private CircularMenuType mRightUpperMenuType;
		private CircularMenuType mRightLowerMenuType;
		/// <summary>
		/// Drawer row to highlight when tab 0 is selected under the shifted layout; saved in
		/// OnDrawerClosed.
		/// </summary>
		private int PreviousSelectedMenuItemIndex = 1;
		private ImageView mMenuCloseIcon;
		private TextView mMenuText;
        private ImageView mDeputyIcon;
        private TextView mLoggedInAsDeuptyOrUserText;
        private TextView mDeputySwitcAccountText;
		private LinearLayout mdeputyAccountLayout;
		private LinearLayout mdeputyImaglayout;
        private TextView mLoggedInUsername;
        /// <summary>
        /// Set at the end of OnCreate and cleared the first time the drawer settles while the
        /// expense tab is selected under the shifted layout.
        /// </summary>
        private bool IsNavMenuItemLoadedFirstTime = false;
		protected override void OnCreate(Bundle savedInstanceState)
		{
            base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.activity_main);		
			IsCircularMenuRefreshRequired = false;				
			// A report id of 0 or more means the launch came from a report; in that case a later
			// cancel returns to the report tab.
			int reportId = Intent.GetIntExtra(EXTRA_REPORT_ID, -1);			
			isFromReportList = reportId >= 0;
			
			var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
			SetSupportActionBar(toolbar);						
			toolbar.Title = Preferences.Instance.FldCustomerName;
			// Binds the overlay and slot views and fills the slots; this must run before the
			// center button can be clicked.
			ConfigureCircularMenu();

			mListView = FindViewById<ListView>(Resource.Id.left_drawer);
			mMenuCloseIcon = FindViewById<ImageView>(Resource.Id.MenuCloseIcon);
			mMenuText = FindViewById<TextView>(Resource.Id.MenuText);
            mDeputyIcon = FindViewById<ImageView>(Resource.Id.DeputyIcon);
            mLoggedInAsDeuptyOrUserText = FindViewById<TextView>(Resource.Id.LoggedInAsDeuptyOrUserText);
            mProfileLoginId = FindViewById<TextView>(Resource.Id.profileLoginId);
            mDeputySwitcAccountText = FindViewById<TextView>(Resource.Id.deputySwitcAccountText);
			mdeputyAccountLayout = FindViewById<LinearLayout>(Resource.Id.deputyAccountLayout);
			mdeputyImaglayout = FindViewById<LinearLayout>(Resource.Id.deputyImaglayout);
			mLogoImage = FindViewById<ImageView>(Resource.Id.logoImage);
			mCenterTabView = FindViewById<RelativeLayout>(Resource.Id.tabCenterButton);
			mLogoutFooterButtonLayout = FindViewById<LinearLayout>(Resource.Id.LogoutFooterButtonLayout);
			mLogoutbuttonText = FindViewById<TextView>(Resource.Id.logoutbuttonText);
			mFooterdeputylabelLayout = FindViewById<LinearLayout>(Resource.Id.footerdeputylabelLayout);
			mdeputylabelText = FindViewById<TextView>(Resource.Id.deputylabelText);
			mLoggedInUsername = FindViewById<TextView>(Resource.Id.loggedInUsername);
			// The switch-account text opens AddAccountActivity only when the user has deputies.
			// mDrawerLayout is assigned later in OnCreate, which is fine because the handler runs
			// only after creation.
			mDeputySwitcAccountText.Click += (a, b) =>
			{
				if (IsShowDeputyLabel)
				{
					mDrawerLayout.CloseDrawers();
					Intent intent = new Intent(this, typeof(AddAccountActivity));						
					StartActivity(intent);
				}
			};
		  
			// Logout acts only when RealUser is null. In the other case the footer button is
			// hidden by CheckDeputyAccountsCount. It disconnects first and then drops the token.
			mLogoutFooterButtonLayout.Click += (a, b) =>
			{
				if (LoggedUser.Instance.RealUser == null)
				{
					LoggedUser.Instance.Disconnect();
					LoggedUser.Instance.Token = null;
				}
			};
			mMenuCloseIcon.Click += (a, b) => { mDrawerLayout.CloseDrawers(); };
            mListView.ItemClick += MenuItemSelected;						
			// An empty StateListDrawable draws nothing in any state, so list rows get no default
			// press highlight.
			mListView.Selector = new StateListDrawable();			
            mFooterIcon = FindViewById<ImageView>(Resource.Id.footerIcon);
            mProfileLoginId.Text = Preferences.Instance.EmployeeName;
            StyleHelper.Instance.SetVisual(mProfileLoginId, FontTypeEnum.NunitoSansRegular, 25, StyleHelper.Instance.Colors.Secondary, 1f, 33, LetterSpacing);
            mProfileLoginId.SetTypeface(mProfileLoginId.Typeface, TypefaceStyle.Bold);
            mdeputyImaglayout.Background = GetGradientDrawable(ShapeType.Oval, StyleHelper.Instance.Colors.Error, StyleHelper.Instance.Colors.Error, 0, 0);            
			mMenuCloseIcon.SetImageDrawable(new FontIconDrawable(ApplicationContext, strCloseIcon, StyleHelper.Instance.Colors.Secondary, 25, 25, "IonIcons.ttf"));
            mMenuText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Menu);
            StyleHelper.Instance.SetVisual(mMenuText, FontTypeEnum.NunitoSansRegular, 21, StyleHelper.Instance.Colors.Secondary, 1f, 27, LetterSpacing);
            mMenuText.SetTypeface(mMenuText.Typeface, TypefaceStyle.Bold);
            mDeputyIcon.SetImageDrawable(new FontIconDrawable(ApplicationContext, "\uF2D7", Color.White, 24, 24, "IonIcons.ttf"));
            // A null RealUser gets the plain "logged in as" header, with the login name shown and
            // the deputy badge hidden; the switch text appears only when deputies exist. A
            // non-null RealUser gets the deputy label and always shows the switch text, which then
            // reads "close".
            if (LoggedUser.Instance.RealUser == null)
            {
                mdeputyImaglayout.Visibility = ViewStates.Gone;
                mLoggedInAsDeuptyOrUserText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.LoggedInAs);
                StyleHelper.Instance.SetVisual(mLoggedInAsDeuptyOrUserText, FontTypeEnum.NunitoSansRegular, 15, StyleHelper.Instance.Colors.Secondary, 1f, 19, LetterSpacing);
                mLoggedInUsername.Visibility = ViewStates.Visible;
                mLoggedInUsername.Text = Preferences.Instance.EmployeeLogin;
                StyleHelper.Instance.SetVisual(mLoggedInUsername, FontTypeEnum.NunitoSansRegular, 15, StyleHelper.Instance.Colors.Secondary, 1f, 19, LetterSpacing);
                if (IsShowDeputyLabel)
                {
                    OpenDeputyView();
                }
                else
                {
                    mDeputySwitcAccountText.Visibility = ViewStates.Gone;
                    mdeputyImaglayout.Visibility = ViewStates.Gone;
                    mdeputyAccountLayout.Visibility = ViewStates.Gone;
                }
            }
            else
            {                
                mLoggedInUsername.Visibility = ViewStates.Gone;
                mdeputyImaglayout.Visibility = ViewStates.Visible;
                mLoggedInAsDeuptyOrUserText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.LoggedInAsDeputy);
                StyleHelper.Instance.SetVisual(mLoggedInAsDeuptyOrUserText, FontTypeEnum.Regular, 15, StyleHelper.Instance.Colors.Secondary, 1f, 19, LetterSpacing);
                OpenDeputyView();
            }            
			ImageView centerButton = FindViewById<ImageView>(Resource.Id.tabCenterButtonImage);			
			centerButton.Click += TabCenterButton_Click;
			// The center button's background must be a layer list holding a GradientDrawable with
			// id corners, otherwise the casts throw; that layer is tinted with the primary color.
			LayerDrawable layerDrawable = (LayerDrawable)centerButton.Background;
			GradientDrawable shape = (GradientDrawable)layerDrawable.FindDrawableByLayerId(Resource.Id.corners);			
    		shape.SetColor((int)StyleHelper.Instance.Colors.Primary);
            mAddIcon = FindViewById<ImageView>(Resource.Id.actionAdd);
            FontIconDrawable addIcon = new FontIconDrawable(mAddIcon.Context, "\uF273", Color.ParseColor("#FFFFFF"), 27, 70, "IonIcons.ttf");
            mAddIcon.SetImageDrawable(addIcon);
            // The menu list is filled before both adapters are built, so the drawer rows and the
            // pager pages share one order.
            mMenuList.Clear();
            mMenuList.AddRange(GetNavigationMenus());
            mAdapter = new NavigationAdapter(this, mMenuList);
            mListView.Adapter = mAdapter;
			mDrawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);		
			// The drawer indicator is turned off so the custom glyph from SetHomeIndicatorIcon
			// shows. Navigation clicks are routed to this activity's OnClick, which reads the
			// drawer Tag.
			mDrawerToggle = new ActionBarDrawerToggle(this, mDrawerLayout, toolbar, Resource.String.open_nav_drawer, Resource.String.close_nav_drawer);	
            mDrawerToggle.DrawerIndicatorEnabled = false;
			SetHomeIndicatorIcon(false);				
			mDrawerToggle.ToolbarNavigationClickListener = this;
            mDrawerLayout.Tag = DRAWER_BUTTON_TAG;												
			mDrawerLayout.AddDrawerListener(this);													
			mDrawerToggle.SyncState();
			mNavHeader = FindViewById<LinearLayout>(Resource.Id.navHeader);
			mNavHeader.SetBackgroundColor(Color.Transparent);						
			mHeaderImage = FindViewById<ImageView>(Resource.Id.navbarbackground);
			mTabLayout = FindViewById<TabLayout>(Resource.Id.tabLayout);				
			mViewPager = FindViewById<ViewPager>(Resource.Id.viewpager);	
			// Every menu entry becomes a page and a tab. setTabsVisibility then hides every tab
			// except the expense and report tabs, while the hidden pages stay reachable through
			// Select().
			mainPagerAdapter = new MainPagerAdapter(SupportFragmentManager, mMenuList);
			mViewPager.Adapter = mainPagerAdapter;
			mTabLayout.SetupWithViewPager(mViewPager);		
			setTabsVisibility();
            // Unselected glyphs use the tertiary color, selected ones the primary color, and the
            // light-gray report glyph marks a disabled report tab; the tab listeners below capture
            // all of them.
            FontIconDrawable expenseIcon = new FontIconDrawable(this, "\uE903", StyleHelper.Instance.Colors.Tertiary, 24, 24, "GalroliaIcons.ttf");
            FontIconDrawable reportIcon = new FontIconDrawable(this, "\uE904", StyleHelper.Instance.Colors.Tertiary, 24, 24, "GalroliaIcons.ttf");
            FontIconDrawable whiteReportIcon = new FontIconDrawable(this, "\uE904", Color.LightGray, 24, 24, "GalroliaIcons.ttf");
            FontIconDrawable expenseIconSelected = new FontIconDrawable(this, "\uE903", StyleHelper.Instance.Colors.Primary, 24, 24, "GalroliaIcons.ttf");
            FontIconDrawable reportIconSelected = new FontIconDrawable(this, "\uE904", StyleHelper.Instance.Colors.Primary, 24, 24, "GalroliaIcons.ttf");
            TitleText = FindViewById<TextView>(Resource.Id.titleText);
            TitleText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Expenses);
            StyleHelper.Instance.SetVisual(TitleText, VisualInfoCategoryEnum.Header);            			
			// Tab views are read as children of the TabLayout's first child, and child 1 of a
			// TabView is treated as its text view. Selecting a tab restyles it, sets the screen
			// title and the application's IsReportTabSelected flag, and moves the pager.
			mTabLayout.TabSelected += (object sender, TabLayout.TabSelectedEventArgs e) => {
				var tabs = sender as TabLayout;
				var tab = (TabLayout.TabView) ((ViewGroup) tabs?.GetChildAt(0))?.GetChildAt(e.Tab.Position);
				if (tab != null)
				{
					tab.SetSelected(true);               
                    var vge = (AppCompatTextView)tab.GetChildAt(1);
                    vge?.SetTextColor(StyleHelper.Instance.Colors.Primary);
                    vge?.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
                    vge?.SetTextSize(Android.Util.ComplexUnitType.Sp, 10);
                    // Only the expense and report positions change the icon and title; selecting
                    // any other tab leaves them as they were.
                    if (tabs.SelectedTabPosition == ExpensePosition) {
                        vge?.SetCompoundDrawablesWithIntrinsicBounds(null, expenseIconSelected, null, null);
                        TitleText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Expenses);
						GalroliaApplication.Instance.IsReportTabSelected = false;
                    }
                    else if (tabs.SelectedTabPosition == ReportPosition){
                        vge?.SetCompoundDrawablesWithIntrinsicBounds(null, reportIconSelected, null, null);
                        TitleText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Reports);
						GalroliaApplication.Instance.IsReportTabSelected = true;
                    }
                    StyleHelper.Instance.SetVisual(TitleText, VisualInfoCategoryEnum.Header);
					mViewPager.SetCurrentItem(tabs.SelectedTabPosition, true);
				}
			}; 

			// When a hidden page beyond ExpensePosition+1 is left for one of the two visible tabs,
			// the visible tab that is not being selected is restyled instead. Example, unshifted:
			// leaving settings at position 3 for tab 0 gives 3 > 1 and 0 < 2, so the report tab at
			// position 1 is greyed and tab 3 is deselected.
			mTabLayout.TabUnselected += (object sender, TabLayout.TabUnselectedEventArgs e) => {
				var tabs = sender as TabLayout;
				TabLayout.TabView tab;
				if (e.Tab.Position > ExpensePosition + 1 && tabs.SelectedTabPosition < ReportPosition + 1)
                {
					tab = (TabLayout.TabView) ((ViewGroup) tabs?.GetChildAt(0))?.GetChildAt(tabs.SelectedTabPosition == ExpensePosition ? ReportPosition : ExpensePosition);
					var unselectedTab = (TabLayout.TabView)((ViewGroup)tabs?.GetChildAt(0))?.GetChildAt(e.Tab.Position);
					unselectedTab?.SetSelected(false);
				}
				else
				{
					tab = (TabLayout.TabView) ((ViewGroup) tabs?.GetChildAt(0))?.GetChildAt(e.Tab.Position);
				}
				if (tab != null)
				{
					tab.SetSelected(false);
                    var vg = (AppCompatTextView)tab.GetChildAt(1);
                    vg?.SetTextColor(StyleHelper.Instance.Colors.Tertiary);
					vg?.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
                    vg?.SetTextSize(Android.Util.ComplexUnitType.Sp, 10);
                    if (e.Tab.Position == ExpensePosition)
                    {
                        vg?.SetCompoundDrawablesWithIntrinsicBounds(null, expenseIcon, null, null);
                    }
                    else if (e.Tab.Position == ReportPosition)
                    {
                        vg?.SetCompoundDrawablesWithIntrinsicBounds(null, reportIcon, null, null);
                    }
                    mViewPager.SetCurrentItem(tabs.SelectedTabPosition, true);
				}
			};

			// Styles the expense tab as initially selected and gives it a 120-pixel right margin.
			var selectedTab = (TabLayout.TabView) ((ViewGroup) mTabLayout.GetChildAt(0))?.GetChildAt(ExpensePosition);
			if (selectedTab != null)
			{
                var paramx = (ViewGroup.MarginLayoutParams)selectedTab.LayoutParameters;
                paramx.SetMargins(0, 0, 120, 0);
                selectedTab.RequestLayout();
                selectedTab.Selected = true;
                var vgu = (AppCompatTextView)selectedTab.GetChildAt(1);
				vgu?.SetTextColor(StyleHelper.Instance.Colors.Primary);
                vgu?.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
                vgu?.SetTextSize(Android.Util.ComplexUnitType.Sp, 10);
                vgu?.SetCompoundDrawablesWithIntrinsicBounds(null, expenseIconSelected, null, null);               
			}

			var selectedTab1 = (TabLayout.TabView) ((ViewGroup) mTabLayout.GetChildAt(0))?.GetChildAt(ReportPosition);
			if (selectedTab1 != null)
			{
				var param = (ViewGroup.MarginLayoutParams)selectedTab.LayoutParameters;
				param.SetMargins(0, 0, 120, 0);
				selectedTab1.RequestLayout(); 
                var vgt = (AppCompatTextView)selectedTab1.GetChildAt(1);
				vgt?.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold); 
                vgt?.SetTextSize(Android.Util.ComplexUnitType.Sp, 10);
                // When the report tab is not enabled, the tab itself is disabled and drawn in
                // light gray with the gray glyph.
                if (!Galrolia.Core.Business.Reports.IsTabEnabled)
                {
                    selectedTab1.Enabled = false;
                    var vgr = (AppCompatTextView)selectedTab1.GetChildAt(1);
                    vgr?.SetTextColor(Color.LightGray);
                    vgr?.SetCompoundDrawablesWithIntrinsicBounds(null, whiteReportIcon, null, null);
                }
                else { 
                    var vgW = (AppCompatTextView)selectedTab1.GetChildAt(1);
                    vgW?.SetTextColor(StyleHelper.Instance.Colors.Tertiary);
                    vgW?.SetCompoundDrawablesWithIntrinsicBounds(null, reportIcon, null, null);
                }
            }

            // OnResume later turns page 0 into ExpensePosition, so under the shifted layout the
            // default still lands on expenses.
            mViewPager.CurrentItem = Intent.GetIntExtra(EXTRA_SELECTED_TAB, 0);	
			var message = Intent.GetStringExtra(EXTRA_MESSAGE);
			if (message != null)
			{
				this.ShowErrorDialog(message);
			}
			mAdapter.NotifyDataSetChanged();
			InvalidateOptionsMenu();
			// Runs on every layout pass; it records the tab height once and keeps the drawer
			// header image sized to the nav header.
			mTabLayout.ViewTreeObserver.AddOnGlobalLayoutListener(new CustomGlobalLayoutListener(this));
			// For approval-only users there is no tab strip or create button. The title shows
			// Approve when that menu is allowed and Settings otherwise.
			if (LoggedUser.Instance.Preferences.ApprovalOnly)
			{
				if (LoggedUser.Instance.CanShowApprovalMenu)
                {                    
                    TitleText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Approve);
				}
				else
                {                    
					TitleText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Settings);
				}
				mTabLayout.LayoutParameters.Height = 0;
				mCenterTabView.Visibility = ViewStates.Gone;
			}
            DravavexUtils.Instance.LogUserEventWithName("App Launch");

            // Set last so that the first drawer-settle event after creation can use it.
            IsNavMenuItemLoadedFirstTime = true;
		}

		/// <summary>
		/// Expense page index: 1 when the flag is set, because the menu then starts with the
		/// EmailReceiptsActivity entry, and 0 otherwise.
		/// </summary>
		private int ExpensePosition => LoggedUser.Instance.IsSpendCatcherEmailExistAndEnable ? 1 : 0;
		
		/// <summary>
		/// Always one more than ExpensePosition, for example 2 under the shifted layout and 1
		/// otherwise.
		/// </summary>
		private int ReportPosition => LoggedUser.Instance.IsSpendCatcherEmailExistAndEnable ? 2 : 1;

		/// <summary>
		/// Hides every tab view except the two at ExpensePosition and ReportPosition. Example: a
		/// shifted layout with six tabs hides 0, 3, 4 and 5; their pages stay in the pager.
		/// </summary>
		private void setTabsVisibility()
		{
			var slidingTabStrip = (ViewGroup)mTabLayout.GetChildAt(0);
			for (var i = 0; i < slidingTabStrip.ChildCount; ++i) {
				var tabView = slidingTabStrip.GetChildAt(i);
				if (i != ExpensePosition && i != ReportPosition && tabView != null)
					tabView.Visibility = ViewStates.Gone;
			}
		}

        /// <summary>
        /// The button text reads "open deputy" for the real user and "close deputy" while a deputy
        /// session is active (RealUser set), on a primary-colored rounded rectangle.
        /// </summary>
        private void OpenDeputyView()
        {
            mDeputySwitcAccountText.Text = LoggedUser.Instance.RealUser == null ?
                Labels.GetLoggedUserLabel(Labels.LabelEnum.OpenDeputy) : Labels.GetLoggedUserLabel(Labels.LabelEnum.CloseDeputy);
            StyleHelper.Instance.SetVisual(mDeputySwitcAccountText, FontTypeEnum.NunitoSansRegular, 14, Color.White, 1f, 20, LetterSpacing);
            mdeputyAccountLayout.Background = GetGradientDrawable(ShapeType.Rectangle, StyleHelper.Instance.Colors.Primary, StyleHelper.Instance.Colors.Primary, 20, 1f);
            mdeputyAccountLayout.Visibility = ViewStates.Visible;
        }

		/// <summary>
		/// Called from OnResume. It returns to the report list when requested or when the report
		/// page is current, enters selection mode when a report id extra is present, and otherwise
		/// restores normal mode on the expense page.
		/// </summary>
		private void resetUI()
        {
			// Any resume while the report page is current takes this branch, so the expense
			// fragment is reset to All each time.
			if (SetReportList || (mViewPager?.CurrentItem == ReportPosition && mainPagerAdapter?.getFragment(ReportPosition) != null))
			{
				SetReportList = false;
				setReportListView();
				return;
			}           
            int reportId = Intent.GetIntExtra(EXTRA_REPORT_ID, -1);
			int expenseId = Intent.GetIntExtra(EXTRA_EXPENSE_ID, -1);
			// The extras are removed after reading so that a later resume does not re-enter
			// selection mode for the same report.
			Intent.RemoveExtra(EXTRA_REPORT_ID);
			Intent.RemoveExtra(EXTRA_EXPENSE_ID);
			isFromReportDetails = reportId >= 0;
			
			if (isFromReportDetails)
			{
				SetHomeIndicatorIcon(true);
				mTabLayout.LayoutParameters.Height = 0;
				mCenterTabView.Visibility = ViewStates.Gone;
				mDrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);				
				mDrawerLayout.Tag = CANCEL_BUTTON_TAG;
				var fragment = mainPagerAdapter.getFragment(ExpensePosition) as ExpensesListFragment;
				if (fragment != null)
				{
					fragment.ExpensesTypeEnum = Expenses.ExpensesTypeEnum.SelectReportExpenses;
					// Unsubscribing before subscribing keeps exactly one handler attached however
					// many times this runs.
					fragment.OnSelectedItemCountChanges -= Fragment_OnSelectedItemCountChanges;
					fragment.OnSelectedItemCountChanges += Fragment_OnSelectedItemCountChanges;
					fragment.ReportID = reportId;
					fragment.ExpenseID = expenseId;
                    // The selection count is zeroed and OnResume is called directly so the
                    // fragment reloads in selection mode for this report.
                    fragment.mCountOfSelectedExpense = 0;
					fragment.OnResume();
				}				
			}
			else if(mViewPager.CurrentItem == ExpensePosition && mainPagerAdapter.getFragment(ExpensePosition) != null)
			{
				// This runs only outside selection mode. It unlocks the drawer, and it restores
				// the tab strip to the measured height when the fragment lists All expenses.
				if(!(mainPagerAdapter.getFragment(ExpensePosition) is ExpensesListFragment fragment) || fragment.ExpensesTypeEnum != Expenses.ExpensesTypeEnum.SelectReportExpenses)
				{
					mDrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeUnlocked);
					SetHomeIndicatorIcon(false);
					mDrawerLayout.Tag = DRAWER_BUTTON_TAG;
					if ((mainPagerAdapter.getFragment(ExpensePosition) is ExpensesListFragment localFragment) && localFragment.ExpensesTypeEnum == Expenses.ExpensesTypeEnum.All)
					{
						if (mTabLayout.LayoutParameters.Height == 0 || mCenterTabView.Visibility != ViewStates.Visible)
						{
							mTabLayout.LayoutParameters.Height = mTabLayoutHeight;
							mCenterTabView.Visibility = ViewStates.Visible;
						}
					}
				}
			}			
		}

		/// <summary>
		/// true draws the glyph used in selection (cancel) mode and false the drawer glyph.
		/// mAddIcon must already be bound because its Context is used.
		/// </summary>
		public void SetHomeIndicatorIcon(bool isSelectableList)
		{
			mDrawerToggle.SetHomeAsUpIndicator(new FontIconDrawable(mAddIcon.Context, isSelectableList ? "\uF3CF" : "\uF32A", StyleHelper.Instance.Colors.Tertiary, 30, 30, "IonIcons.ttf"));
		}

		/// <summary>
		/// The overlay starts invisible and is tinted black with alpha.
		/// UpdateCircularMenuItems(true) is the only call that wires the slot click handlers.
		/// </summary>
		private void ConfigureCircularMenu()
		{
            mParentView = FindViewById<RelativeLayout>(Resource.Id.parentView);
            mParentView.SetBackgroundColor(Color.Black.ColorWithAlpha(90));
            mParentView.Visibility = ViewStates.Invisible;
			mAnimationView = FindViewById<LinearLayout>(Resource.Id.animationView);
			mAnimationView.Visibility = ViewStates.Invisible;
			mLeftLowerButton = FindViewById<LinearLayout>(Resource.Id.leftLowerButton);
			mRightLowerButton = FindViewById<LinearLayout>(Resource.Id.rightLowerButton);
			mLeftUpperButton = FindViewById<LinearLayout>(Resource.Id.leftUpperButton);
			mRightUpperButton = FindViewById<LinearLayout>(Resource.Id.rightUpperButton);
			mLeftLowerIcon = FindViewById<ImageView>(Resource.Id.leftLowerIcon);
			mRightLowerIcon = FindViewById<ImageView>(Resource.Id.rightLowerIcon);
			mLeftUpperIcon = FindViewById<ImageView>(Resource.Id.leftUpperIcon);
			mRightUpperIcon = FindViewById<ImageView>(Resource.Id.rightUpperIcon);
			mLeftLowerLayout = FindViewById<LinearLayout>(Resource.Id.leftLowerLayout);
			mRightLowerLayout = FindViewById<LinearLayout>(Resource.Id.rightLowerLayout);
			mLeftUpperLayout = FindViewById<LinearLayout>(Resource.Id.leftUpperLayout);
			mRightUpperLayout = FindViewById<LinearLayout>(Resource.Id.rightUpperLayout);
			mUpperLinearLayout = FindViewById<LinearLayout>(Resource.Id.upperLinearLayout);
			mLeftLowerIconText = FindViewById<TextView>(Resource.Id.leftLowerIconText);
			mRightLowerIconText = FindViewById<TextView>(Resource.Id.rightLowerIconText);
			mLeftUpperIconText = FindViewById<TextView>(Resource.Id.leftUpperIconText);
			mRightUpperIconText = FindViewById<TextView>(Resource.Id.rightUpperIconText);
            StyleHelper.Instance.SetVisual(mLeftLowerIconText, FontTypeEnum.Regular, 14, Color.White, 1f, 20, -0.034f);
            StyleHelper.Instance.SetVisual(mRightLowerIconText, FontTypeEnum.Regular, 14, Color.White, 1f, 20, -0.034f);
            StyleHelper.Instance.SetVisual(mLeftUpperIconText, FontTypeEnum.Regular, 14, Color.White, 1f, 20, -0.034f);
            StyleHelper.Instance.SetVisual(mRightUpperIconText, FontTypeEnum.Regular, 14, Color.White, 1f, 20, -0.034f);

            UpdateCircularMenuItems(true);
        }

        /// <summary>
        /// Clears the static current expense and item before starting a new flow. UpdateUI(false)
        /// then closes the open menu without the reveal animation.
        /// </summary>
        private void CircularMenuItem_Clicked(object sender, CircularMenuEventArgs e)
        {
            CommonActivity.CurrentExpense = null;
            CommonActivity.CurrentExpenseItem = null;
			switch (e.MenuType)
			{
				case CircularMenuType.Expense:
					AddExpense();
                    break;
				case CircularMenuType.Mileage:
					AddMileage();
					break;
				case CircularMenuType.Allowance:
					AddAllowance();
					break;
				case CircularMenuType.Odometer:
					RecordOdometer();
					break;
            }
            UpdateUI(false);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // With the unshifted layout this just reselects page 0. With the shifted layout it
            // moves off the EmailReceiptsActivity page onto expenses.
            if (mViewPager?.CurrentItem == 0)
            {
                mViewPager.SetCurrentItem(ExpensePosition, false);
                mTabLayout.GetTabAt(ExpensePosition).Select();
            }
            resetUI();
            InvalidateOptionsMenu();
            // Refreshes the footer, because the deputy state may have changed in another activity.
            CheckDeputyAccountsCount();
            if ( IsCircularMenuRefreshRequired)
            {
                mProfileLoginId.Text = Preferences.Instance.EmployeeName;
                IsCircularMenuRefreshRequired = false;
                // false here keeps the slot handlers from being added a second time.
                UpdateCircularMenuItems(false);
            }
        }        

        /// <summary>
        /// True when the user has at least one deputy; this controls the switch-account button.
        /// </summary>
        public bool IsShowDeputyLabel => LoggedUser.Instance.Deputies.Count > 0;

		public override void OnBackPressed ()
		{
			// In selection mode, back cancels report creation instead of leaving the activity. The
			// Tag is set in OnCreate, so it is non-null by then.
			if (mDrawerLayout.Tag.Equals(CANCEL_BUTTON_TAG))
				CancelReportCreation();
			else
			{
				base.OnBackPressed();
			}
		}

		/// <summary>
		/// In a deputy session (RealUser set) the logout button is replaced by a non-clickable "get
		/// back" label; otherwise the outlined logout button is shown.
		/// </summary>
		private void CheckDeputyAccountsCount()
		{
			if (LoggedUser.Instance.RealUser != null)
			{
				mLogoutFooterButtonLayout.Visibility = ViewStates.Gone;
				mFooterdeputylabelLayout.Visibility = ViewStates.Visible;
				mdeputylabelText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.GetBackToYourObject);
				mFooterdeputylabelLayout.Clickable = false;
				StyleHelper.Instance.SetVisual(mdeputylabelText, FontTypeEnum.NunitoSansRegular, 17, StyleHelper.Instance.Colors.Tertiary, 1f, 22, LetterSpacing);								
			}
			else
			{                
				mLogoutFooterButtonLayout.Visibility = ViewStates.Visible;
				mFooterdeputylabelLayout.Visibility = ViewStates.Gone;
				mLogoutbuttonText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Logout);
				StyleHelper.Instance.SetVisual(mLogoutbuttonText, FontTypeEnum.NunitoSansRegular, 17, StyleHelper.Instance.Colors.Primary, 1f, 20, LetterSpacing);
				mLogoutFooterButtonLayout.Background = GetGradientDrawable(ShapeType.Rectangle, Color.Transparent, StyleHelper.Instance.Colors.Primary, 3, 1f);
			}
		}

		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			menu.Clear ();
            // The expense-history screen shows no toolbar actions.
            if (TitleText.Text == Labels.GetLoggedUserLabel(Labels.LabelEnum.ExpenseHistory)) { 
                return base.OnCreateOptionsMenu(menu);

            }
            MenuInflater.Inflate (Resource.Menu.menu_main, menu);
		    IMenuItem reportMenuItem = menu.FindItem(Resource.Id.action_new_report);
			// The new-report action needs the expense page to be an ExpensesListFragment outside
			// selection mode, drawer mode in the Tag, and Report.CanCreate.
			if (mainPagerAdapter.getFragment(ExpensePosition) != null)
			{
				if ((mainPagerAdapter.getFragment(ExpensePosition) is ExpensesListFragment fragment) && fragment.ExpensesTypeEnum != Expenses.ExpensesTypeEnum.SelectReportExpenses && 
					mDrawerLayout.Tag != null && mDrawerLayout.Tag.Equals(DRAWER_BUTTON_TAG) && Report.CanCreate)
				{
					reportMenuItem.SetVisible(true);
					FrameLayout reportMenuActionView = (FrameLayout)reportMenuItem.ActionView;
					FrameLayout reportMenuActionViewBadge = (FrameLayout)reportMenuActionView.FindViewById(Resource.Id.notificationFrameLayout);
					reportMenuActionViewBadge.Visibility = ViewStates.Visible;
					FrameLayout.LayoutParams badgeLayoutParams = (FrameLayout.LayoutParams)reportMenuActionViewBadge.LayoutParameters;
					// 21 is in dp and converted to pixels. Example: at density 2.0 the badge is
					// 42×42 pixels.
					badgeLayoutParams.Width = (int)(21 * reportMenuActionViewBadge.Context.Resources.DisplayMetrics.Density);
					badgeLayoutParams.Height = (int)(21 * reportMenuActionViewBadge.Context.Resources.DisplayMetrics.Density);
					Button action_cart = (Button)reportMenuActionView.FindViewById(Resource.Id.bloggerCount);
					action_cart.Visibility = ViewStates.Gone;
					ImageView action_cartIcon = (ImageView)reportMenuActionView.FindViewById(Resource.Id.CartButton);
					action_cartIcon.SetImageDrawable(new FontIconDrawable(action_cartIcon.Context, "\uE904", StyleHelper.Instance.Colors.Tertiary, 35, 35, "GalroliaIcons.ttf"));
					ImageView action_cartIconBackground = (ImageView)reportMenuActionView.FindViewById(Resource.Id.notificationIcon);
					action_cartIconBackground.Visibility = ViewStates.Visible;
					action_cartIconBackground.SetImageDrawable(new FontIconDrawable(action_cartIconBackground.Context, "\uF273", Color.White, 14, 14, "IonIcons.ttf"));
					LayerDrawable layerDrawable = (LayerDrawable)action_cartIconBackground.Background;
					GradientDrawable gradientDrawable = (GradientDrawable)layerDrawable.FindDrawableByLayerId(Resource.Id.corners);
					gradientDrawable.SetStroke(0, Color.Transparent);
					gradientDrawable.SetColor((int)StyleHelper.Instance.Colors.Primary);
					action_cartIconBackground.SetScaleType(ImageView.ScaleType.Center);
                    // A custom action view does not forward clicks to OnOptionsItemSelected, so
                    // the click is routed by hand; the menu is rebuilt, so each inflation gets a
                    // fresh view and handler.
                    reportMenuActionView.Click += (sender, e) =>
                    { 
                        HockeyAppService.StartTime = DateTime.Now;
                        OnOptionsItemSelected(reportMenuItem);
					};
				}
				else
				{
					reportMenuItem.SetVisible(false);
				}
			}
			else
			{
				reportMenuItem.SetVisible(false);
			}
			IMenuItem approvalMenuItem = menu.FindItem(Resource.Id.action_settings);
			// The approval action has the same mode checks as the report action, but is gated by
			// CanShowApprovalMenu instead of Report.CanCreate.
			if (LoggedUser.Instance.CanShowApprovalMenu && mainPagerAdapter.getFragment(ExpensePosition) != null)
			{
				if ((mainPagerAdapter.getFragment(ExpensePosition) is ExpensesListFragment fragment) && fragment.ExpensesTypeEnum != Expenses.ExpensesTypeEnum.SelectReportExpenses && 
					mDrawerLayout.Tag != null && mDrawerLayout.Tag.Equals(DRAWER_BUTTON_TAG))
				{
					approvalMenuItem.SetVisible(true);
					var approvalMenuActionView = (FrameLayout)approvalMenuItem.ActionView;
					var approvalMenuActionViewBadge = (FrameLayout)approvalMenuActionView.FindViewById(Resource.Id.notificationFrameLayout);
                    var action_cart = (Button)approvalMenuActionView.FindViewById(Resource.Id.bloggerCount);
                    action_cart.Visibility = ViewStates.Gone;
                    ImageView action_cartIcon = (ImageView)approvalMenuActionView.FindViewById(Resource.Id.CartButton);
					action_cartIcon.SetImageDrawable(new FontIconDrawable(action_cartIcon.Context, "\uE901", StyleHelper.Instance.Colors.Tertiary, 35, 35, "GalroliaIcons.ttf"));
					approvalMenuActionView.Click += (sender, e) => { OnOptionsItemSelected(approvalMenuItem); };
				}
				else
				{
					approvalMenuItem.SetVisible(false);
				}
			}
			else
			{
				approvalMenuItem.SetVisible(false);
			}			
			return base.OnCreateOptionsMenu(menu);
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			// action_settings opens the approvals page, not settings; action_new_report starts
			// selection mode.
			switch (item.ItemId) {
				case Resource.Id.action_settings:					
					NewApprovalView();					
					return true;
				case Resource.Id.action_new_report:
					CreateReport();					
					return true;
				}
			return base.OnOptionsItemSelected(item);
		}
		private void NewApprovalView()
		{
            // The approvals page is found by its menu entry, since pages and tabs follow the menu
            // order.
            mTabLayout.GetTabAt(mMenuList.FindIndex(i => i.TargetType == typeof(ApprovalsPagerFragment))).Select();
            // Approvals hides the tab strip and the create button the same way settings does.
            TitleText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Approve);
            mTabLayout.LayoutParameters.Height = 0;
            mCenterTabView.Visibility = ViewStates.Gone;
        }
		/// <summary>
		/// Returns true only when selection mode was entered. That needs a connection and at least
		/// one business expense; otherwise an error dialog is shown and false is returned.
		/// </summary>
		public bool CreateReport()
		{
			if (CrossConnectivity.Current.IsConnected)
			{
				if (LoggedUser.Instance.BusinessExpenses.Count > 0)
				{
					mTabLayout.LayoutParameters.Height = 0;
					mCenterTabView.Visibility = ViewStates.Gone;
					SetHomeIndicatorIcon(true);
					mDrawerLayout.Tag = CANCEL_BUTTON_TAG;
					mDrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);
					// Unlike resetUI, this path sets no ReportID on the fragment.
					var fragment = mainPagerAdapter.getFragment(ExpensePosition) as ExpensesListFragment;
					if (fragment != null) {
						fragment.ExpensesTypeEnum = Expenses.ExpensesTypeEnum.SelectReportExpenses;
						fragment.OnSelectedItemCountChanges -= Fragment_OnSelectedItemCountChanges;
						fragment.OnSelectedItemCountChanges += Fragment_OnSelectedItemCountChanges;		
						fragment.OnResume();
					}					
					// Starting on the report page jumps to expenses and records that origin so
					// that a cancel goes back.
					if (mViewPager.CurrentItem == ReportPosition)
					{
						isFromReportList = true;
						mViewPager.SetCurrentItem(ExpensePosition, false);
						mTabLayout.GetTabAt(ExpensePosition).Select();
					}
					InvalidateOptionsMenu();
					return true;
				}
				else
				{
					var dialog = BaseDialogFragment.NewInstance(this, FragmentActivityExtentions.GetErrorDialogRequestCode(this), BaseDialogFragment.DialogTypeEnum.ErrorDialog, Labels.GetLoggedUserLabel(Labels.LabelEnum.NoExpense), Labels.GetLoggedUserLabel(Labels.LabelEnum.AddExpense));
					dialog.ShowAllowingStateLoss(this.SupportFragmentManager, null);
				}
			}
			else
			{				
				this.ShowErrorDialog(new NetworkException());
			}
			return false;
		}

		void Fragment_OnSelectedItemCountChanges(int count)
		{
			if (count > 0)
            {                
                // Example: a count of 3 shows the Expenses label followed by " (3)"; a count of 0
                // shows the plain label.
                TitleText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Expenses) + " (" + count.ToString() + ")";
            }
            else
            {                
                TitleText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Expenses);
            }			
		}

		/// <summary>
		/// The new odometer mileage is dated now and added to the user's business expenses before
		/// RecordOdometerActivity opens. It is handed over through a static field, not an extra.
		/// </summary>
		private void RecordOdometer()
        {			
			RecordOdometerActivity.OdometerMileage = Mileage.NewInstance();
			RecordOdometerActivity.OdometerMileage.IsOdometerMileage = true;
			RecordOdometerActivity.OdometerMileage.Date = DateTime.Now;
			LoggedUser.Instance.BusinessExpenses.AddItem(RecordOdometerActivity.OdometerMileage);			
			var myIntent = new Intent(this, typeof(RecordOdometerActivity));
			myIntent.PutExtra("IsCreationFlow", true);
			StartActivity(myIntent);									
		}

		/// <summary>
		/// async void, so failures inside surface on the UI thread and not to the caller. When
		/// attachments are mandatory, the flow goes to the camera after a license check and stops
		/// silently if that check fails.
		/// </summary>
		private async void AddExpense()
		{
			HockeyAppService.StartTime = DateTime.Now;
			CreateExpenseActivity.mExpense = null;

			if(LoggedUser.Instance.Preferences.ITEEnableItemAttachment == VisibilityEnum.Mandatory)
			{				 
				if (!await SBSDKUtils.IsScanBotLicenseValid(this))
				{					
					return;
				}
                var intent = new Intent(this, typeof(CameraViewActivity));
                intent.PutExtra(ValidatePictureActivity.IS_CREATE_EXPENSE, true);
                StartActivity(intent);
			}
			else
			{
			// The non-attachment flow hands a new Expense to CommonActivity through a static field
			// and starts it at step 0 of 5.
			CommonActivity.CurrentExpense = Expense.NewInstance();						
			var myIntent = new Intent(this, typeof(CommonActivity));					
            myIntent.PutExtra(CREATE_EXPENSE_TOTAL_STEPS, 5);
            myIntent.PutExtra(CREATE_EXPENSE_CURRENT_STEPS, 0);
            myIntent.PutExtra("ActivityType", 0);
			myIntent.PutExtra("IsPageCreated", true);
			StartActivity(myIntent);
			}							
		}

		private void AddMileage()
		{
			RunOnUiThread(() =>
			{				
				// Each mileage starts with two new segments, and the saved-itinerary choice is
				// reset before the map opens.
				MileageMapActivity.Mileage = Mileage.NewInstance();	
				MileageMapActivity.Mileage.MileageSegments.AddNewItem(true);
				MileageMapActivity.Mileage.MileageSegments.AddNewItem(true);
				MileageSegments.IsSavedItinerarySelected = false;
				var myIntent = new Intent(this, typeof(MileageMapActivity));				
				myIntent.PutExtra("IsCreationFlow", true);
				myIntent.PutExtra("IgnoreCalculation", true);
				StartActivity(myIntent);
			});
		}

		private void AddAllowance()
		{
			// The allowance is passed as a date-field wrapper through DateFieldActivity's static
			// field; the extra tells that activity it is in the creation flow.
			Allowance allowance = Allowance.NewInstance();
			AllowanceCreationDateFrom creationDate = new AllowanceCreationDateFrom(allowance);
			var myIntent = new Intent(this, typeof(DateFieldActivity));
			DateFieldActivity.DateField = creationDate;
			myIntent.PutExtra("create_allowance", true);
			StartActivity(myIntent);
		}

		/// <summary>
		/// Expense always takes the upper-left slot; the others go into slots by how many options
		/// are enabled. Traces: all four gives mileage lower-left, allowance upper-right and
		/// odometer lower-right; mileage with allowance gives mileage lower-left and allowance
		/// lower-right; mileage alone goes upper-right; allowance with odometer gives allowance
		/// lower-left and odometer lower-right.
		/// </summary>
		private void UpdateCircularMenuItems(bool isClickEventRequired = false)
		{
			mCountOfMenuItems = 0;
            mLeftUpperIcon.SetImageDrawable(new FontIconDrawable(mLeftLowerIcon.Context, EXPENSE_MENU_ICON, Color.White, 24, 24, "IonIcons.ttf"));
			mLeftUpperIconText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Expense);
			if(isClickEventRequired)
			{
				// Handlers are added only when requested, because += would stack a duplicate on
				// every refresh.
				mLeftUpperButton.Click += (s, e) => CircularMenuItem_Clicked(s, new CircularMenuEventArgs(CircularMenuType.Expense));
				mLeftLowerButton.Click += (s, e) => CircularMenuItem_Clicked(s, new CircularMenuEventArgs(mLeftLowerMenuType));
				mRightUpperButton.Click += (s, e) => CircularMenuItem_Clicked(s, new CircularMenuEventArgs(mRightUpperMenuType));
				mRightLowerButton.Click += (s, e) => CircularMenuItem_Clicked(s, new CircularMenuEventArgs(mRightLowerMenuType));
			}
			mCountOfMenuItems ++;
			if (Mileage.CanCreateMileage)
				mCountOfMenuItems ++;
			if (Allowance.CanCreateAllowance)
				mCountOfMenuItems ++;
			if (LoggedUser.Instance.CanCreateOdometer)
				mCountOfMenuItems ++;
			if (Mileage.CanCreateMileage)
			{	
				if (mCountOfMenuItems > 2)
				{
                    mLeftLowerIcon.SetImageDrawable(new FontIconDrawable(mLeftLowerIcon.Context, MILEAGE_MENU_ICON, Color.White, 24, 24, "IonIcons.ttf"));
					mLeftLowerIconText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Mileage);
					mLeftLowerMenuType = CircularMenuType.Mileage;
				}
				else if (mCountOfMenuItems == 2)
				{
                    mRightUpperIcon.SetImageDrawable(new FontIconDrawable(mLeftLowerIcon.Context, MILEAGE_MENU_ICON, Color.White, 24, 24, "IonIcons.ttf"));
					mRightUpperIconText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Mileage);
					mRightUpperMenuType = CircularMenuType.Mileage;
				}				
			}

			if (Allowance.CanCreateAllowance)
			{
				if (mCountOfMenuItems == 3)
				{
					if (Mileage.CanCreateMileage)
					{
                        mRightLowerIcon.SetImageDrawable(new FontIconDrawable(mRightLowerIcon.Context, ALLOWANCE_MENU_ICON, Color.White, 24, 24, "IonIcons.ttf"));
						mRightLowerIconText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Allowance);
						mRightLowerMenuType = CircularMenuType.Allowance;
					}
					else
					{
                        mLeftLowerIcon.SetImageDrawable(new FontIconDrawable(mLeftLowerIcon.Context, ALLOWANCE_MENU_ICON, Color.White, 24, 24, "IonIcons.ttf"));
						mLeftLowerIconText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Allowance);
						mLeftLowerMenuType = CircularMenuType.Allowance;
					}					
				}
				else
				{
                    mRightUpperIcon.SetImageDrawable(new FontIconDrawable(mLeftLowerIcon.Context, ALLOWANCE_MENU_ICON, Color.White, 24, 24, "IonIcons.ttf"));
					mRightUpperIconText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Allowance);
					mRightUpperMenuType = CircularMenuType.Allowance;
				}				
			}

			if (LoggedUser.Instance.CanCreateOdometer)
			{
				if (mCountOfMenuItems == 2)
				{
                    mRightUpperIcon.SetImageDrawable(new FontIconDrawable(mLeftLowerIcon.Context, ODOMETER_MENU_ICON, Color.White, 24, 24, "IonIcons.ttf"));
					mRightUpperIconText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Record_Odometer);
					mRightUpperMenuType = CircularMenuType.Odometer;
				}
				else
				{
					mRightLowerIcon.SetImageDrawable(new FontIconDrawable(mRightLowerIcon.Context, ODOMETER_MENU_ICON, Color.White, 24, 24, "IonIcons.ttf"));
					mRightLowerIconText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Record_Odometer);
					mRightLowerMenuType = CircularMenuType.Odometer;
				}
			}

			// The overlay's gradient layer, with id cornerss, runs top to bottom from a darker to
			// a lighter shade of the primary color.
			LayerDrawable layerDrawable = (LayerDrawable)mAnimationView.Background;
			GradientDrawable shape = (GradientDrawable)layerDrawable.FindDrawableByLayerId(Resource.Id.cornerss);			
			shape.SetOrientation(GradientDrawable.Orientation.TopBottom);
            shape.SetColors(new[] { StyleHelper.Instance.Colors.Primary.DarkerColor(0.1), StyleHelper.Instance.Colors.Primary.LighterColor(0.18) });
			// Everything is made visible first, because a refresh may raise the count and must
			// undo earlier hiding.
			mUpperLinearLayout.Visibility = ViewStates.Visible;
			((LinearLayout)mLeftLowerLayout.Parent).Visibility = ViewStates.Visible;
			mLeftUpperLayout.Visibility = ViewStates.Visible;
			mRightUpperLayout.Visibility = ViewStates.Visible;
			mLeftLowerLayout.Visibility = ViewStates.Visible;
            mRightLowerLayout.Visibility = ViewStates.Visible;
			LinearLayout.LayoutParams leftUpperButtonParams = (LinearLayout.LayoutParams)mLeftUpperButton.LayoutParameters;
			LinearLayout.LayoutParams leftLowerButtonParams = (LinearLayout.LayoutParams)mLeftLowerButton.LayoutParameters;
			LinearLayout.LayoutParams rightLowerButtonParams = (LinearLayout.LayoutParams)mRightLowerButton.LayoutParameters;

			// For 2 or 3 options the slots are centered with zero margins. With 4 the layout keeps
			// the values already set on the views.
			if (mCountOfMenuItems == 3 || mCountOfMenuItems == 2)
			{
				mLeftUpperLayout.SetGravity(GravityFlags.Center);
				leftUpperButtonParams.RightMargin = 0;
				mLeftLowerLayout.SetGravity(GravityFlags.Center);
				leftLowerButtonParams.LeftMargin = 0;
				mRightLowerLayout.SetGravity(GravityFlags.Center);
				rightLowerButtonParams.RightMargin = 0;
				switch (mCountOfMenuItems)
				{
					case 2:
						((LinearLayout)mLeftLowerLayout.Parent).Visibility = ViewStates.Gone;
						// The overlay layer is widened by 40dp on each side and 150dp below.
						// Density is truncated to int first, so at 2.75 each dp counts as 2
						// pixels: -80, -80 and -300.
						layerDrawable.SetLayerInset(1, ((int)Resources.DisplayMetrics.Density) * -40, 0, ((int)Resources.DisplayMetrics.Density) * -40, ((int)Resources.DisplayMetrics.Density) * -150);
						// The upper row is given 125 × truncated density pixels of height, for
						// example 250 at density 2.75.
						mUpperLinearLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, (int)Resources.DisplayMetrics.Density * 125, 1);
						break;
					case 3:
						// With three options the upper-left slot fills the row, since the
						// upper-right slot is hidden.
						mLeftUpperLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, mLeftUpperLayout.LayoutParameters.Height, 1);
						mRightUpperLayout.Visibility = ViewStates.Gone;
						break;
				}
			}
			mParentView.RequestLayout();			
		}

		/// <summary>
		/// Offline shows a network error, and a user who cannot create transactions gets no
		/// response. One option opens the expense flow directly; more options toggle the circular
		/// menu with animation.
		/// </summary>
		private void TabCenterButton_Click(object sender, EventArgs e)
		{
			if (CrossConnectivity.Current.IsConnected)
			{
				if (LoggedUser.Instance.CanCreateTransaction)
				{	
					if (mCountOfMenuItems == 1)
						AddExpense();
					else
						UpdateUI(true);
				}					
			}
			else
			{				
				this.ShowErrorDialog(new NetworkException());
			}        
		}

		/// <summary>
		/// Straight-line length of the diagonal; for example, 3 and 4 give 5.
		/// </summary>
		public double Hypotenuse(int a, int b)
		{
			return Math.Sqrt(Math.Pow(a, 2) + Math.Pow(b, 2));
		}

		/// <summary>
		/// Opens or closes the overlay with a circular reveal whose radius is the view's diagonal,
		/// so the circle covers it. The drawer stays locked while the menu is open. Only the
		/// closing animation has a listener, so only it hides the views in OnAnimationEnd.
		/// </summary>
		private void revealShow(bool showAnimation)
		{
			var w = mAnimationView.Width;
			var h = mAnimationView.Height;			
			int endRadius = (int)Hypotenuse(w, h);			
			var cx = mAnimationView.Width / 2;			
			// The vertical center is taken from the parent view, while the horizontal center comes
			// from the animated view.
			var cy = mParentView.Height / 2;
            mDrawerLayout?.SetDrawerLockMode(showAnimation ? DrawerLayout.LockModeLockedClosed : DrawerLayout.LockModeUnlocked);
			if (showAnimation)
			{				
				var animator = ViewAnimationUtils.CreateCircularReveal(mAnimationView, cx, cy, 0, endRadius);
				mAnimationView.Visibility = ViewStates.Visible;				
				animator.SetDuration(mCircularMenuAnimationDuration);
				animator.Start();
			}
			else
			{
				var animator = ViewAnimationUtils.CreateCircularReveal(mAnimationView, cx, cy, endRadius, 0);
				animator.AddListener(this);
				animator.SetDuration(mCircularMenuAnimationDuration);				
				animator.Start();
			}			
		}

		public void OnAnimationCancel(Animator animation)
		{
		}

		/// <summary>
		/// Also called directly with null from UpdateUI when the close skips the animation.
		/// </summary>
		public void OnAnimationEnd(Animator animation)
		{
			mAnimationView.Visibility = ViewStates.Gone;
			mParentView.Visibility = ViewStates.Gone;			
		}

		public void OnAnimationRepeat(Animator animation)
		{
		}

		public void OnAnimationStart(Animator animation)
		{				
		}

		/// <summary>
		/// isAnimating is true when the menu is currently hidden, which means this call opens it.
		/// The add icon then turns 45 degrees and stays turned (FillAfter); closing turns it back
		/// to 0. true plays the reveal in the matching direction, and false hides the overlay at
		/// once.
		/// </summary>
		public void UpdateUI(bool isSkipAnimation = true)
		{
			mParentView.RequestLayout();
			var isAnimating = mAnimationView.Visibility == ViewStates.Gone || mAnimationView.Visibility == ViewStates.Invisible;
			if (isAnimating)
			{				
				var animation = new RotateAnimation(0, 45, Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f);
				animation.Duration = 10;
				animation.FillAfter = true;				
				mAddIcon.StartAnimation(animation);			
				mParentView.Visibility = ViewStates.Visible;
			}
			else
			{				
				var animation = new RotateAnimation(0, 0, Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f);
				animation.Duration = 10;
				animation.FillAfter = true;
				mAddIcon.StartAnimation(animation);
			}
			if(!isSkipAnimation)
			{
				OnAnimationEnd(null);
			}
			else
			{
				revealShow(isAnimating);
			}
		}

		protected override void OnNewIntent(Intent intent)
		{
			base.OnNewIntent(intent);
			// The intent is replaced so that the resetUI in the OnResume which follows reads the
			// new extras.
			this.Intent = intent;			
			// A report-tab selection is kept only when the new intent marks the page as already
			// created. In that case the tab defaults to the report tab instead of 0.
			bool isTabInitialised = this.Intent.GetBooleanExtra(KEY_IS_PAGE_CREATED, false);
			if (GalroliaApplication.Instance.IsReportTabSelected && isTabInitialised)
			{				
				mViewPager.CurrentItem = this.Intent.GetIntExtra(EXTRA_SELECTED_TAB, ReportPosition);
				return;
            }
			mViewPager.CurrentItem = this.Intent.GetIntExtra(EXTRA_SELECTED_TAB, 0);
			
		}

        /// <summary>
        /// Collapses the tab strip and selects the settings page by its menu index; the TabCount
        /// check skips the selection when there is no such tab.
        /// </summary>
        public void OpenSettings()
        {
			if (mTabLayout != null)
			{
				mTabLayout.LayoutParameters.Height = 0;
				if (mCenterTabView != null)
					mCenterTabView.Visibility = ViewStates.Gone;
				var position = mMenuList.FindIndex(i => i.TargetType == typeof(SettingsFragment));
				if (mTabLayout.TabCount > position)
				{
					mTabLayout.GetTabAt(position).Select();
					TitleText.Text = mMenuList[position].ItemText;
					
				}
			}
		}

        /// <summary>
        /// Drawer rows and tabs share indexes because both come from mMenuList. The help entry
        /// opens the help URL when online. Rows within the tab count select their page unless their
        /// target is an Activity subclass, which is started instead.
        /// </summary>
        private void MenuItemSelected(object sender, AdapterView.ItemClickEventArgs e)
		{
			mDrawerLayout.CloseDrawers();
			var menuItem = mAdapter.mNavigationItems[e.Position];
			if (menuItem.TargetType == typeof(WebViewActivity))
			{
				if (!CrossConnectivity.Current.IsConnected)
				{
					this.ShowErrorDialog(new NetworkException());
					return;
				}
				this.OpenURL(Preferences.Instance.MOBMobileUserHelp);
			}
			else if (mTabLayout.TabCount > e.Position)
			{
				if (menuItem.TargetType != null && menuItem.TargetType.IsSubclassOf(typeof(Activity)))
				{
					StartActivity(menuItem.TargetType);
				}
				else
				{
					mTabLayout.GetTabAt(e.Position).Select();
					TitleText.Text = menuItem.ItemText;
					InvalidateOptionsMenu();
				}
			}
			else if (menuItem.TargetType != null && menuItem.TargetType.IsSubclassOf(typeof(Activity)))
			{				
				StartActivity(menuItem.TargetType);				
			}

			// The tab strip stays only for the expense entry (null target) and reports; every
			// other choice collapses it, including entries that start activities.
			if (menuItem.TargetType == null || menuItem.TargetType == typeof(ReportsListFragment))
			{
				mTabLayout.LayoutParameters.Height = mTabLayoutHeight;
				mCenterTabView.Visibility = ViewStates.Visible;
			}
			else
			{
				mTabLayout.LayoutParameters.Height = 0;
				mCenterTabView.Visibility = ViewStates.Gone;
			}
		}

		/// <summary>
		/// The order here sets page and tab indexes, and ExpensePosition and ReportPosition index
		/// into it. Approval-only users get approve (if allowed), settings and help. Other users
		/// get email receipts, expenses, reports, approve, settings, history and help, each when
		/// its condition holds. A logo item is added last when a logo URL exists.
		/// </summary>
		private List<NavigationItem> GetNavigationMenus()
		{
			var navMenus = new List<NavigationItem> { };
            if (LoggedUser.Instance.Preferences.ApprovalOnly)
            {
                if (LoggedUser.Instance.CanShowApprovalMenu)
                    navMenus.Add(new NavigationItem(Labels.Instance.GetLabel(Labels.LabelEnum.Approve), "\uE901", typeof(ApprovalsPagerFragment)));
                navMenus.Add(new NavigationItem(Labels.Instance.GetLabel(Labels.LabelEnum.Settings), "\uE905", typeof(SettingsFragment)));
                if (!string.IsNullOrEmpty(Preferences.Instance.MOBMobileUserHelp))
                    navMenus.Add(new NavigationItem(Labels.Instance.GetLabel(Labels.LabelEnum.Help), "\uF197", typeof(WebViewActivity)));
            }
            else
            {
                if (LoggedUser.Instance.IsSpendCatcherEmailExistAndEnable)
                    navMenus.Add(new NavigationItem(Labels.Instance.GetLabel(Labels.LabelEnum.EmailReceipts), "\uF1B8", typeof(EmailReceiptsActivity)));
                if (Expense.IsExpenseTabEnabled)
                    navMenus.Add(new NavigationItem(Labels.Instance.GetLabel(Labels.LabelEnum.Expenses), "\uE903", null));
                if (Reports.IsTabEnabled)
                    navMenus.Add(new NavigationItem(Labels.Instance.GetLabel(Labels.LabelEnum.Reports), "\uE904", typeof(ReportsListFragment)));
                if (LoggedUser.Instance.CanShowApprovalMenu)
                    navMenus.Add(new NavigationItem(Labels.Instance.GetLabel(Labels.LabelEnum.Approve), "\uE901", typeof(ApprovalsPagerFragment)));
                navMenus.Add(new NavigationItem(Labels.Instance.GetLabel(Labels.LabelEnum.Settings), "\uE905", typeof(SettingsFragment)));
                navMenus.Add(new NavigationItem(Labels.Instance.GetLabel(Labels.LabelEnum.ExpenseHistory), "\uE902", typeof(ExpensesListFragment)));
				if (!string.IsNullOrEmpty(Preferences.Instance.MOBMobileUserHelp))
                    navMenus.Add(new NavigationItem(Labels.Instance.GetLabel(Labels.LabelEnum.Help), "\uF197", typeof(WebViewActivity)));
            }
            if (!string.IsNullOrEmpty(Preferences.Instance.LogoURL))
				navMenus.Add(new NavigationItem(true));
            return navMenus;
		}

		/// <summary>
		/// Coming from report details, it reopens ReportDetailsActivity for the fragment's report
		/// with request code 120; OnActivityResult answers an OK result with setReportListView.
		/// Otherwise it restores drawer mode, the tab strip and the title, returns to reports if
		/// the flow came from there, and resets the fragment to All.
		/// </summary>
		private void CancelReportCreation()
		{
			var expensesFragment = mainPagerAdapter.getFragment(ExpensePosition) as ExpensesListFragment;
			if (expensesFragment != null && isFromReportDetails)
			{
				isFromReportDetails = false;
				Intent intent = new Intent(this, typeof(ReportDetailsActivity));
				intent.PutExtra(ReportDetailsActivity.EXTRA_REPORT_TYPE, (int)expensesFragment.Report.ReportType);
				intent.PutExtra(ReportDetailsActivity.EXTRA_REPORT_ID, expensesFragment.Report.Id.Value);
				intent.PutExtra(ReportDetailsActivity.EXTRA_ADDED_EXPENSE, true);
				StartActivityForResult(intent, 120);
			}
			else
			{
				mTabLayout.LayoutParameters.Height = mTabLayoutHeight;
				mCenterTabView.Visibility = ViewStates.Visible;
				SetHomeIndicatorIcon(false);
				mDrawerLayout.Tag = DRAWER_BUTTON_TAG;
				mDrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeUnlocked);
				if (isFromReportList)
				{
					isFromReportList = false;					
					mViewPager.SetCurrentItem(1, false);
					mTabLayout.GetTabAt(ReportPosition).Select();					
					TitleText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Reports);
				}
				else
				{					
					TitleText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Expenses);
				}
				if (expensesFragment != null)
				{
					expensesFragment.ResetExpenses();
					expensesFragment.ResetData();
					expensesFragment.ExpensesTypeEnum = Expenses.ExpensesTypeEnum.All;
					// The count handler is removed so that title updates stop once selection ends.
					expensesFragment.OnSelectedItemCountChanges -= Fragment_OnSelectedItemCountChanges;
					expensesFragment.OnResume();
				}
				InvalidateOptionsMenu();
			}
			
		}
		/// <summary>
		/// Toolbar navigation click: in drawer mode it toggles the drawer, in cancel mode it
		/// cancels report creation.
		/// </summary>
		public void OnClick(View v)
		{
			if (mDrawerLayout.Tag.Equals(DRAWER_BUTTON_TAG))
			{
				if (mDrawerLayout.IsDrawerOpen(GravityCompat.Start))
				{
					mDrawerLayout.CloseDrawer(GravityCompat.Start);
				}
				else
				{
					mDrawerLayout.OpenDrawer(GravityCompat.Start);
				}
			}
			else if (mDrawerLayout.Tag.Equals(CANCEL_BUTTON_TAG))
			{
				CancelReportCreation();
			}
		}

		public void OnDrawerClosed(View drawerView)
		{
			if (LoggedUser.Instance.IsSpendCatcherEmailExistAndEnable)
			{
				// Remembers the adapter's highlighted row, so OnDrawerStateChanged can restore it
				// when tab 0 is selected.
				PreviousSelectedMenuItemIndex = mAdapter.SelectedTabIndex;
			}
		}
     
		public void OnDrawerOpened(View drawerView)
		{
		}

		public void OnDrawerSlide(View drawerView, float slideOffset)
		{
		}

		public void OnDrawerStateChanged(int newState)
		{			
			// Runs while the drawer settles and is not yet open, to set which row is highlighted.
			// Under the shifted layout, tab 0 is the entry that starts EmailReceiptsActivity, so
			// the saved row is used instead, except on the first settle from expenses.
			if (newState == DrawerLayout.StateSettling)
			{
				if (mDrawerLayout.IsDrawerOpen(GravityCompat.Start) == false)
				{
					if (mAdapter != null)
					{
						int i;
						if (IsNavMenuItemLoadedFirstTime && LoggedUser.Instance.IsSpendCatcherEmailExistAndEnable && mTabLayout.SelectedTabPosition == ExpensePosition)
						{
							i = ExpensePosition;
							IsNavMenuItemLoadedFirstTime = false;
						}
						else if (LoggedUser.Instance.IsSpendCatcherEmailExistAndEnable && mTabLayout.SelectedTabPosition == 0)
						{
							i = PreviousSelectedMenuItemIndex;
						}
						else {
							i = mTabLayout.SelectedTabPosition;
						}
						mAdapter.SelectedTabIndex = i;
						mAdapter.NotifyDataSetChanged();
					}
				}
			}
		}  

		/// <summary>
		/// Returns to normal mode on the report page and resets the expense fragment to list All
		/// expenses without the count handler.
		/// </summary>
		private void setReportListView()
		{
			mTabLayout.LayoutParameters.Height = mTabLayoutHeight;
			mCenterTabView.Visibility = ViewStates.Visible;
			SetHomeIndicatorIcon(false);
			mDrawerLayout.Tag = DRAWER_BUTTON_TAG;
			mDrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeUnlocked);
			mViewPager.SetCurrentItem(ReportPosition, false);
			mTabLayout.GetTabAt(ReportPosition).Select();
			var fragment = mainPagerAdapter.getFragment(ExpensePosition) as ExpensesListFragment;
			if (fragment != null)
			{
				fragment.ResetExpenses();
				fragment.ResetData();
				fragment.ExpensesTypeEnum = Expenses.ExpensesTypeEnum.All;
				fragment.OnSelectedItemCountChanges -= Fragment_OnSelectedItemCountChanges;
				fragment.OnResume();
			}
			InvalidateOptionsMenu();
		}

		/// <summary>
		/// Code 0 with OK reselects expenses. Code 120 with OK, which comes back from report
		/// details, shows the report list. Code 21 with OK rebuilds the menu in place, refreshes
		/// adapters and tab titles, reapplies tab hiding and reselects settings.
		/// </summary>
		protected override void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data)
		{
			switch (requestCode)
			{
				case 0:
					if (resultCode == Result.Ok)
                    {    
						mTabLayout?.GetTabAt(ExpensePosition)?.Select();
                    }
					break;
				case 120:
					if (resultCode == Result.Ok)
					{
						if (requestCode != 0)
						{
							setReportListView();
						}
					}
					break;
				case 21:
					if(resultCode == Result.Ok)
					{
						TitleText.Text = Labels.Instance.GetLabel(Labels.LabelEnum.Settings);
						mMenuList.Clear();
						mMenuList.AddRange(GetNavigationMenus());
						mainPagerAdapter.NotifyDataSetChanged();
						// Tab titles are set by hand after the pager adapter changes, because the
						// tabs are not rebuilt here.
						mTabLayout?.GetTabAt(ExpensePosition)?.SetText(mViewPager.Adapter.GetPageTitleFormatted(ExpensePosition));
						mTabLayout?.GetTabAt(ReportPosition)?.SetText(mViewPager.Adapter.GetPageTitleFormatted(ReportPosition));
						mAdapter.NotifyDataSetInvalidated();
						if (mTabLayout != null)
						{
							setTabsVisibility();
							if (LoggedUser.Instance.Preferences.ApprovalOnly)
							{
								mTabLayout.LayoutParameters.Height = 0;
								if (mCenterTabView != null)
									mCenterTabView.Visibility = ViewStates.Gone;
							}
            
							var position = mMenuList.FindIndex(i => i.TargetType == typeof(SettingsFragment));
							if (mTabLayout.TabCount > position)
							{
								mTabLayout.GetTabAt(position).Select();
								TitleText.Text = mMenuList[position].ItemText;
							}
						}
					}
					break;
			}
			base.OnActivityResult (requestCode, resultCode, data);
		}

		/// <summary>
		/// Keeps a reference to the activity and runs on every global layout of the tab layout.
		/// </summary>
		private class CustomGlobalLayoutListener : Java.Lang.Object, ViewTreeObserver.IOnGlobalLayoutListener
        {
			MainActivity activity;
            public CustomGlobalLayoutListener(MainActivity activity)
            {
				this.activity = activity;
			}
            public void OnGlobalLayout()
            {
				// The tab height is captured only on the first pass, while the field still holds
				// -1.
				if (activity.mTabLayoutHeight < 0) 
					activity.mTabLayoutHeight = activity.mTabLayout.LayoutParameters.Height;
				// Example: a 300-pixel nav header at density 3 gives 300 + 40×3 = 420 pixels.
				var height = activity.mNavHeader.Height + 40 * (int)activity.Resources.DisplayMetrics.Density;
				// Requesting layout triggers another global layout, so the size is applied only
				// when it differs; this stops repeated passes.
				if(height != activity.mHeaderImage.LayoutParameters.Height)
				{
					activity.mHeaderImage.LayoutParameters.Height = height;
					activity.mHeaderImage.RequestLayout();
				}
			}
        }
    }
}
