/*
 * List row holder for a full-text field; it uses the ListItem_FullTextField layout and ignores
 * item clicks, and AbstractFieldHolder does the rest.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;

namespace com.evvonex.spendcatcher
{
    public class FullTextFieldHolder : AbstractFieldHolder
    {
        public FullTextFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Activity activity) : base(parentAdapter, activity) { }

        protected override int LayoutResourceId { get { return Resource.Layout.ListItem_FullTextField; } }

        public override void OnListItemClick(object sender, View view, int position, long id) { }
    }
}
