/*
 * Opens the shared CommonActivity in its currency-amount mode when an amount row is tapped. It
 * passes the row's expense item through a static property and launches the activity for a result
 * with request code 1.
 */
namespace com.evvonex.spendcatcher
{
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Views;
    using Android.Widget;
    using com.evvonex.spendcatcher.Helpers;
    using Galrolia.Core;
    using Galrolia.Core.Business;
    using Galrolia.Core.Helpers;
    using Activity = Android.App.Activity;

    public class AmountFieldHolder : AbstractFieldHolder
    {
        public AmountFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Activity activity) : base(parentAdapter, activity){}

        public override void OnListItemClick(object sender, View view, int position, long id)
        {
            // The expense item reaches CommonActivity through this static property rather than the
            // intent, so it must be assigned before the activity starts.
            CommonActivity.CurrentExpenseItem = Field.GetModel<ExpenseItem>();
            Intent intent = new Intent(mActivity, typeof(CommonActivity));
            intent.PutExtra("ActivityType", (int)CommonActivity.ActivityType.CURRENCY_AMOUNT_ACTIVITY);
            intent.PutExtra("IsPageCreated", false);
            mActivity.StartActivityForResult(intent, 1);
        }
    }
}
