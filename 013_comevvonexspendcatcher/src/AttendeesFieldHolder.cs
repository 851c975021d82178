using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using static Galrolia.Core.Business.Expenses;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// The attendees row of an expense item (their number). A tap opens the choice of how to add
    /// an attendee for this item; the item is found there from the extras, as the other attendee
    /// screens find it.
    /// </summary>
    public class AttendeesFieldHolder : AbstractFieldHolder
    {
        public AttendeesFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Activity activity) : base(parentAdapter, activity) { }

        public override void OnListItemClick(object sender, View view, int position, long id)
        {
            var expenseItem = Field?.GetModel<ExpenseItem>();
            if (expenseItem == null || !expenseItem.IsEditable)
                return;

            var expense = expenseItem.ParentExpense;
            Intent intent = new Intent(mActivity, typeof(ChooseAttendeeTypeActivity));
            if (expense != null && expense.Report != null)
            {
                intent.PutExtra(ReceiptsActivity.EXTRA_REPORT_ID, expense.Report.Id.Value);
                intent.PutExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, (int)expense.Report.ReportType);
            }
            if (expense?.Id != null)
                intent.PutExtra(AttendeePickerActivity.EXTRA_EXPENSE_ID, expense.Id.Value);
            if (expenseItem.Id != null)
                intent.PutExtra(AttendeePickerActivity.EXTRA_EXPENSE_ITEM_ID, expenseItem.Id.Value);
            intent.PutExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, (int)(expenseItem.ParentExpensesCollection?.ExpensesType ?? ExpensesTypeEnum.Standard));
            mActivity.StartActivity(intent);
        }
    }
}
