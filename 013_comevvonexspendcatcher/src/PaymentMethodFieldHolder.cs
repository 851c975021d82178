/*
 * Row for choosing a payment method. A tap on an editable field stores the related expense in
 * CommonActivity.CurrentExpense and starts CommonActivity in employee-card mode for a result.
 * SetValue then receives the chosen card, stores it as the field value and refreshes the list.
 */
using System;

using Android.Views;
using Android.Content;
using Android.Widget;

using com.evvonex.spendcatcher.Adapters;
using Galrolia.Core.Business;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Helpers;

namespace com.evvonex.spendcatcher
{
    public class PaymentMethodFieldHolder : AbstractFieldHolder
    {
        public PaymentMethodFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Android.App.Activity activity)
            : base(parentAdapter, activity)
        { }

        /// <summary>
        /// Layout resource id for this row type.
        /// </summary>
        protected override int LayoutResourceId
        {
            get
            {
                return Resource.Layout.listitemwithselector;
            }
        }

        public override void OnListItemClick(object sender, View view, int position, long id)
        {
            if (Field.IsEditable)
            {
                // An expense item hands over its parent expense; a model that is neither an
                // ExpenseItem nor an Expense leaves CurrentExpense as it was.
                if (Field.Model is ExpenseItem)
                {
                    CommonActivity.CurrentExpense = (Field.Model as ExpenseItem).ParentExpense;
                }
                else if (Field.Model is Expense)
                {
                    CommonActivity.CurrentExpense = Field.Model as Expense;
                }

                Intent intent = new Intent(mActivity, typeof(CommonActivity));
                intent.PutExtra("ActivityType", (int)CommonActivity.ActivityTypeEnum.EmployeeCards);
                intent.PutExtra("IsPageCreated", false);

                // Request code 200 identifies this launch when the result comes back.
                mActivity.StartActivityForResult(intent, 200);
            }
        }

        public override void SetValue(object re)
        {
            base.SetValue(re);
            // Expects an EventArgsObject<EmployeeCard>; any other object makes the cast throw.
            Field.Value = ((EventArgsObject<EmployeeCard>)re).Object;
            ParentAdapter.NotifyDataSetChanged();
        }
    }
}
