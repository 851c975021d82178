using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// A look-up list field (vehicle, cost centre, project, ...). A tap hands the field to the
    /// look-up screen through the application-wide slot, as the date-and-vehicle row does; the
    /// screen writes the picked entry into the field.
    /// </summary>
    public class LookupFieldHolder : AbstractFieldHolder
    {
        public LookupFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Activity activity) : base(parentAdapter, activity) { }

        public override void OnListItemClick(object sender, View view, int position, long id)
        {
            var lookupField = Field as LookupField;
            if (lookupField == null || !lookupField.IsEditable || lookupField.IsLoading)
                return;

            GalroliaApplication.Instance.LookupFieldList = lookupField;
            Intent intent = new Intent(mActivity, typeof(LookUpActivity));
            intent.PutExtra(LookUpActivity.EXTRA_LOOKUP_TYPE, lookupField.LookupKey);
            intent.PutExtra(LookUpActivity.EXTRA_LOOKUP_ID, lookupField.VTitle);
            mActivity.StartActivity(intent);
        }
    }
}
