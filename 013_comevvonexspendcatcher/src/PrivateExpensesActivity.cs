/*
 * Shows the private expenses screen. It sets the header from a localized label and styles the
 * toolbar. It adds a list fragment filtered to private expenses, and puts a font-drawn back icon
 * on the action bar, with a touch listener on the toolbar handling navigation.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using static Galrolia.Core.Business.Expenses;

namespace com.evvonex.spendcatcher
{
    [Activity(Label = "PrivateExpensesActivity")]
    public class PrivateExpensesActivity : BaseActivity
    {
        const string TOOLBAR_BG_COLOR = "#F7F8FA";
        const string BACK_ICON_BG_COLOR = "#4A4A4A";

        const string FONT_ICON_BACK = "\uf3cf";
        private TextView HeaderText;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Create your application here
            SetContentView(Resource.Layout.ActivityPrivateExpenses);
            Title = string.Empty;
            //Loading the content for the page
            //Header
            HeaderText = FindViewById<TextView>(Resource.Id.tv_activity_header);
            HeaderText.Text = Galrolia.Core.Business.Labels.GetLoggedUserLabel(Galrolia.Core.Business.Labels.LabelEnum.PRIVATE_EXPENSES_IN_REPORTS);
            StyleHelper.Instance.SetVisual(HeaderText, VisualInfoCategoryEnum.Header);

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            toolbar.SetBackgroundColor(Color.ParseColor(TOOLBAR_BG_COLOR));

            var fragment = ExpensesListFragment.NewInstance(ExpensesTypeEnum.PRIVATE_EXPENSES, -1, -1);
            var transaction = SupportFragmentManager.BeginTransaction();
            transaction.Add(Resource.Id.activity_private_expenses_list_fragment, fragment);
            // The transaction is committed only on first creation. After a configuration change
            // the fragment manager restores the earlier fragment itself, so a second commit would
            // stack another list in the same container.
            if (savedInstanceState == null)
                transaction.Commit();

            FontIconDrawable backIcon = new FontIconDrawable(this, FONT_ICON_BACK, StyleHelper.Instance.Colors.Tertiary, 12, 24, "IonIcons.ttf");
            SupportActionBar.SetIcon(backIcon);

            // The back icon is only an action bar icon, not a home-as-up indicator, so navigation
            // comes from this touch listener on the whole toolbar.
            toolbar.SetOnTouchListener(new NavigationClickListener(this));
        }
    }
}
