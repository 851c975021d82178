using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// The split-expense screen: the expense and its items, the one still holding the unsplit
    /// amount marked for the amount picker. Its button adds an item by CommonActivity's split
    /// steps (category, then amount, capped at what remains); the amount is taken off the
    /// remaining item, so the total stays, and the expense is saved. Also the screens' shared
    /// values: the intent key of the expenses-collection type the receipt and attendee screens
    /// pass on, and the amount still to be spread over the items of the split being edited
    /// (published by the expense list, read by the amount picker).
    /// </summary>
    [Activity(Label = "SplitExpensesActivity")]
    public class SplitExpensesActivity : BaseActivity
    {
        public static readonly string EXTRA_EXPENSES_TYPE = "com.syronix.galrolia.expenses.type";

        public static double CurrentRemainingAmount { get; set; }

        /// <summary>The expense to split; set before the screen is started.</summary>
        public static Expense CurrentExpense { get; set; }

        Expense mExpense;
        ExpenseItem mNewItem;
        ListView mListView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ActivitySplitExpenses);

            mExpense = CurrentExpense;
            // An open split expense lists its items under it.
            mExpense.IsOpen = true;
            mListView = FindViewById<ListView>(Resource.Id.SplitList);
            var splitButton = FindViewById<Button>(Resource.Id.SplitButton);
            splitButton.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.SWIPE_SPLIT_LABEL);
            splitButton.Click += SplitButton_Click;
            SetAdapter();
        }

        void SetAdapter()
        {
            // The first item keeps what is not split off: the expense's own row while it has
            // one item, that item's row after; binding it publishes CurrentRemainingAmount.
            mListView.Adapter = new ExpenseAdapter(this, new Expenses { mExpense })
            {
                IsSplitView = true,
                SplitItemId = mExpense.IsSplit ? mExpense.ExpenseItems[0].Id.Value : mExpense.Id.Value,
            };
        }

        void SplitButton_Click(object sender, EventArgs e)
        {
            // The split steps edit the first item of CommonActivity.CurrentExpense: here the new
            // item of this expense (the first item's date, country and currency), taken out again
            // when the steps are left.
            mNewItem = mExpense.ExpenseItems.AddNewItem(false);
            CommonActivity.CurrentExpense = new Expense();
            CommonActivity.CurrentExpense.ExpenseItems.Add(mNewItem);
            CommonActivity.CurrentProducts = LoggedUser.Instance.Products.ExpenseProducts;

            var intent = new Intent(this, typeof(CommonActivity));
            intent.PutExtra(CommonActivity.KEY_ACTIVITY_TYPE, (int)CommonActivity.ActivityType.TypeCategory);
            intent.PutExtra(CommonActivity.KEY_IS_SPLITTED_EXPENSE_ITEM, true);
            StartActivityForResult(intent, 1);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (resultCode != Result.Ok)
            {
                mExpense.ExpenseItems.Remove(mNewItem);
                return;
            }

            mExpense.ExpenseItems[0].AmountLC -= mNewItem.AmountLC;
            // The new item's own mandatory values are filled on its details later.
            mExpense.Partial = true;
            TaskConfigurator.Create(this).SetWithProgress(true)
                .Then(() => RunOnUiThread(SetAdapter))
                .Start(mExpense.SaveAsync());
        }
    }
}
