using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Date field row: a tap opens the date screen on the field, which writes the picked date
    /// into it (the field goes through DateFieldActivity's static, as for the mileage date).
    /// </summary>
    public class DateFieldHolder : AbstractFieldHolder
    {
        public DateFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Activity activity) : base(parentAdapter, activity) { }

        public override void OnListItemClick(object sender, View view, int position, long id)
        {
            if (!Field.IsEditable)
                return;

            DateFieldActivity.DateField = Field;
            mActivity.StartActivity(new Intent(mActivity, typeof(DateFieldActivity)));
        }
    }
}
