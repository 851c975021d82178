namespace com.evvonex.spendcatcher
{
    using Android.App;
    using Android.Widget;
    using com.evvonex.spendcatcher.Helpers;
    using Galrolia.Core.Business;
    using Galrolia.Core.Helpers;
    using System;
    using Android.Views;
    using Android.Content;

    public class CountryFieldHolder : AbstractFieldHolder
    {
        public CountryFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Activity activity) : base(parentAdapter, activity)
        {}

        protected override int LayoutResourceId => Resource.Layout.ListRowCountry;

        public override void OnListItemClick(object sender, View view, int position, long id)
        {
            if (!Field.IsEditable) return;
            // The current country goes to CommonActivity through this static property, so it is
            // set before the activity is launched.
            CommonActivity.CurrentCountry = Field.GetValue<Country>();
            // An ExpenseItem or Expense model supplies its own IsTransactionByCard, and any other
            // model type gives false.
            var isTransactionByCard = Field.Model is ExpenseItem ? (Field.Model as ExpenseItem).IsTransactionByCard : (Field.Model is Expense && (Field.Model as Expense).IsTransactionByCard);
            Intent intent = new Intent(mActivity, typeof(CommonActivity));
            intent.PutExtra("ActivityType", (int)CommonActivity.ActivityType.COUNTRY_ACTIVITY);
            intent.PutExtra("IsPageCreated", false);
            intent.PutExtra("IsTransactionByCard", isTransactionByCard);
            mActivity.StartActivityForResult(intent, 200);
        }

        public override void SetValue(object re)
        {
            base.SetValue(re);
            // The cast expects an EventArgsObject<Country>, and the adapter refresh that follows
            // redraws the row with the new country.
            Field.Value = ((EventArgsObject<Country>)re).Object;
            ParentAdapter.NotifyDataSetChanged();
        }
    }
}
