using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using static Galrolia.Core.Business.Labels;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Shows one expense item's fields (an allowance through AllowanceDetailsListFragment) and
    /// saves the changes. The item is named by EXTRA_EXPENSE_ITEM_ID in the collection of
    /// EXTRA_EXPENSES_TYPE, or in the report of EXTRA_REPORT_TYPE/EXTRA_REPORT_ID; without an id
    /// it is the expense a creation flow has just made. Saving returns Result.Ok.
    /// </summary>
    [Activity(Label = "ExpenseDetailsActivity")]
    public class ExpenseDetailsActivity : BaseActivity
    {
        private static readonly string TAG = typeof(ExpenseDetailsActivity).Name;

        public static readonly string EXTRA_EXPENSE_ITEM_ID = "com.syronix.galrolia.expenseitem.id";
        public static readonly string EXTRA_EXPENSES_TYPE = "com.syronix.galrolia.expenses.type";
        public static readonly string EXTRA_REPORT_ID = "com.syronix.galrolia.report.id";
        public static readonly string EXTRA_REPORT_TYPE = "com.syronix.galrolia.report.type";
        public static readonly string EXTRA_LAST_NAVIGATION_PAGE = "com.syronix.galrolia.lastnavigationpage";

        private const string KEY_IS_ALLOWANCE_NEW = "key_is_allowance_new";

        /// <summary>Where the expense comes from when no collection type is given.</summary>
        public enum ExpenseType
        {
            /// <summary>The expense a creation flow has just made.</summary>
            Current = 0,
        }

        private ListView mListView;
        private BaseAdapter mAdapter;
        private LinearLayout mSaveButton;
        private AbstractFieldHolder mLastClickedHolder;
        private bool mHandlerBound;

        /// <summary>The expense item shown.</summary>
        public ExpenseItem ExpenseItem { get; private set; }

        /// <summary>True from creation until the screen is first left (another screen covers it).</summary>
        public bool IsEntryPoint { get; private set; }

        /// <summary>The screen's width in pixels.</summary>
        public int ScreenWidthInPX => Resources.DisplayMetrics.WidthPixels;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.expense_details_activity);

            Title = string.Empty;

            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, "\uF3CF", StyleHelper.Instance.Colors.Tertiary, 30, 30, "IonIcons.ttf"));

            ExpenseItem = FindExpenseItem();
            if (ExpenseItem == null)
            {
                Finish();
                return;
            }

            IsEntryPoint = true;

            var textViewTitle = FindViewById<TextView>(Resource.Id.headerTitle);
            textViewTitle.Text = ExpenseItem.VTitle;
            StyleHelper.Instance.SetVisual(textViewTitle, VisualInfoCategoryEnum.Header);

            mListView = FindViewById<ListView>(Resource.Id.listView);

            if (ExpenseItem.ParentExpense is Allowance)
            {
                // The allowance fragment shows and fetches the allowance; it binds this screen's
                // handler itself once the fetch is done.
                mListView.Visibility = ViewStates.Gone;
                SupportFragmentManager.BeginTransaction()
                    .Replace(Resource.Id.fragment_container, AllowanceDetailsListFragment.NewInstance())
                    .Commit();
            }
            else if (ExpenseItem.ParentExpense is Mileage mileage)
            {
                // A mileage shows its journey rows (stops, distance → calculation) before its fields.
                var mileageAdapter = new MileageDetailsAdapter(SupportFragmentManager, this, mileage);
                mAdapter = mileageAdapter;
                mListView.Adapter = mileageAdapter;
                mListView.ItemClick += (sender, e) =>
                {
                    mLastClickedHolder = (e.View?.Tag as JavaObjectHolder<AbstractFieldHolder>)?.Instance;
                    mileageAdapter.OnListItemClick(mListView, e.View, e.Position, e.Id);
                };
            }
            else
            {
                var fieldsAdapter = new FieldsAdapter(SupportFragmentManager, this, ExpenseItem.GetAllFields());
                mAdapter = fieldsAdapter;
                mListView.Adapter = mAdapter;
                mListView.ItemClick += (sender, e) =>
                {
                    // Kept so a value picked in another screen goes back to this row's holder.
                    mLastClickedHolder = (e.View?.Tag as JavaObjectHolder<AbstractFieldHolder>)?.Instance;
                    fieldsAdapter.OnListItemClick(this, mListView, e.View, e.Position, e.Id);
                };
            }

            mSaveButton = FindViewById<LinearLayout>(Resource.Id.button_next);
            mSaveButton.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            mSaveButton.Click += SaveButton_Click;
            var saveText = FindViewById<TextView>(Resource.Id.button_next_text);
            saveText.Text = GetLoggedUserLabel(LabelEnum.BUTTON_SAVE);
            StyleHelper.Instance.SetVisual(saveText, FontTypeEnum.Regular, 20, Color.White, 1f, 20, -0.034f);
            RefreshSaveButton();
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (ExpenseItem != null && !(ExpenseItem.ParentExpense is Allowance))
            {
                mAdapter?.NotifyDataSetChanged();
                BindHandler();
                FetchReceipts();
            }
        }

        /// <summary>Loads the expense's receipts for the receipts row when they are not loaded yet.</summary>
        private void FetchReceipts()
        {
            Expense expense = ExpenseItem.ParentExpense;
            if (expense.IsNew || !expense.CanShowReceipts || (expense.Receipts.Loaded && expense.NumberReceipts == expense.Receipts.Count))
                return;
            TaskConfigurator.Create(this)
                .Then(() => mAdapter?.NotifyDataSetChanged())
                .Start(Task.Run(async () =>
                {
                    try
                    {
                        await expense.Receipts.FetchAsync();
                    }
                    catch (Exception) { }
                }));
        }

        protected override void OnStop()
        {
            base.OnStop();
            IsEntryPoint = false;
            UnbindHandler();
        }

        /// <summary>
        /// The item named by the extras, or the expense a creation flow has just made (the
        /// allowance added last, or the flow's current expense or mileage).
        /// </summary>
        private ExpenseItem FindExpenseItem()
        {
            int expenseItemId = Intent.GetIntExtra(EXTRA_EXPENSE_ITEM_ID, -1);
            Expense expense = null;

            if (expenseItemId >= 0)
            {
                int reportId = Intent.GetIntExtra(EXTRA_REPORT_ID, -1);
                if (reportId >= 0)
                {
                    var report = LoggedUser.Instance.GetReport((Reports.ReportTypeEnum)Intent.GetIntExtra(EXTRA_REPORT_TYPE, 0), reportId);
                    expense = report?.Expenses.GetByItemId(expenseItemId);
                }
                if (expense == null)
                {
                    var expensesType = (Expenses.ExpensesTypeEnum)Intent.GetIntExtra(EXTRA_EXPENSES_TYPE, (int)ExpenseType.Current);
                    Expenses[] collections;
                    switch (expensesType)
                    {
                        case Expenses.ExpensesTypeEnum.PRIVATE_EXPENSES:
                            collections = new[] { LoggedUser.Instance.PrivateExpenses, LoggedUser.Instance.BusinessExpenses };
                            break;
                        case Expenses.ExpensesTypeEnum.SC_EMAIL:
                            collections = new[] { LoggedUser.Instance.BusinessExpensesForEmailReceipts, LoggedUser.Instance.BusinessExpenses };
                            break;
                        default:
                            collections = new[] { LoggedUser.Instance.BusinessExpenses, LoggedUser.Instance.PrivateExpenses, LoggedUser.Instance.BusinessExpensesForEmailReceipts };
                            break;
                    }
                    expense = collections.Select(c => c.GetByItemId(expenseItemId)).FirstOrDefault(e => e != null);
                }
                return expense?.ExpenseItems.FirstOrDefault(i => i.Id == expenseItemId);
            }

            if (Intent.GetBooleanExtra(KEY_IS_ALLOWANCE_NEW, false))
            {
                expense = LoggedUser.Instance.BusinessExpenses.OfType<Allowance>().LastOrDefault();
            }
            else
            {
                expense = CommonActivity.CurrentExpense ?? MileageCalculationActivity.Mileage;
            }
            return expense?.ExpenseItems.FirstOrDefault();
        }

        /// <summary>Follows the item's changes (the list and the save button are refreshed).</summary>
        public void BindHandler()
        {
            UnbindHandler();
            if (ExpenseItem == null)
                return;
            ExpenseItem.PropertyChanged += HandlePropertyChangedEvent;
            ExpenseItem.ParentExpense.PropertyChanged += HandlePropertyChangedEvent;
            mHandlerBound = true;
        }

        public void UnbindHandler()
        {
            if (!mHandlerBound || ExpenseItem == null)
                return;
            ExpenseItem.PropertyChanged -= HandlePropertyChangedEvent;
            ExpenseItem.ParentExpense.PropertyChanged -= HandlePropertyChangedEvent;
            mHandlerBound = false;
        }

        private void HandlePropertyChangedEvent(object sender, PropertyChangedEventArgs e)
        {
            RunOnUiThread(() =>
            {
                mAdapter?.NotifyDataSetChanged();
                RefreshSaveButton();
            });
        }

        private void RefreshSaveButton()
        {
            mSaveButton.Visibility = ExpenseItem.IsEditable ? ViewStates.Visible : ViewStates.Gone;
        }

        /// <summary>
        /// A tap on a capped policy alert: the alert's tip for the item is shown.
        /// </summary>
        public void ClickOnCapItem()
        {
            var item = ExpenseItem.ParentExpense.ExpenseItems.FirstOrDefault(i => !string.IsNullOrEmpty(i.PolicyTip)) ?? ExpenseItem;
            if (!string.IsNullOrEmpty(item.PolicyTip))
            {
                this.ShowErrorDialog(item.PolicyTip);
            }
        }

        /// <summary>
        /// Saves the expense (creates it when it is new; Galrolia.Core checks the fields first and
        /// an error is shown in a dialog) and returns Result.Ok.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            Expense expense = ExpenseItem.ParentExpense;
            // An allowance is created by its wizard before this screen opens; its save ends the creation flow too.
            bool isNew = expense.IsNew || Intent.GetBooleanExtra(KEY_IS_ALLOWANCE_NEW, false);

            TaskConfigurator.Create(this)
                .SetWithProgress(true)
                .Then(() =>
                {
                    SetResult(Result.Ok, new Intent());
                    if (isNew)
                    {
                        // A created expense ends its creation flow on the expense list.
                        var intent = new Intent(this, typeof(MainActivity));
                        intent.AddFlags(ActivityFlags.ClearTop);
                        StartActivity(intent);
                        GalroliaToast.Instance.ShowSnack(SnackToastType.SUCCESS, GetLoggedUserLabel(LabelEnum.EXPENSE_CREATED), null, null);
                    }
                    Finish();
                })
                .Start(expense.IsNew ? expense.CreateAsync() : expense.SaveAsync());
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (resultCode == Result.Ok && CommonActivity.EventArgs != null && mLastClickedHolder != null)
            {
                mLastClickedHolder.SetValue(CommonActivity.EventArgs);
                CommonActivity.EventArgs = null;
            }
            mAdapter?.NotifyDataSetChanged();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Fills layout with one dot per step of a wizard (totalSteps), the dot of currentStep
        /// (from 0) in the secondary colour and the others grey, 12 dp apart.
        /// </summary>
        public static LinearLayout GetIndicatorCircleLayout(LinearLayout layout, int totalSteps, int currentStep, ViewGroup.LayoutParams layoutParams, DisplayMetrics displayMetrics)
        {
            layout.RemoveAllViews();
            for (int i = 0; i < totalSteps; i++)
            {
                ImageView imageView = new ImageView(layout.Context);
                LinearLayout.LayoutParams layoutParamsCircle = new LinearLayout.LayoutParams(layoutParams);
                layoutParamsCircle.LeftMargin = i == 0 ? 0 : (int)(12 * displayMetrics.Density);
                layoutParamsCircle.Width = (int)(15 * displayMetrics.Density);
                layoutParamsCircle.Height = (int)(15 * displayMetrics.Density);
                imageView.LayoutParameters = layoutParamsCircle;
                imageView.Clickable = false;

                imageView.SetBackgroundResource(Resource.Drawable.border_circle);
                LayerDrawable bgCircle = (LayerDrawable)imageView.Background;
                GradientDrawable circle = (GradientDrawable)bgCircle.FindDrawableByLayerId(Resource.Id.item_circle);
                circle.SetColor(i == currentStep ? (int)StyleHelper.Instance.Colors.Secondary : (int)Color.ParseColor("#BAC4C6"));

                layout.AddView(imageView);
            }
            return layout;
        }
    }
}
