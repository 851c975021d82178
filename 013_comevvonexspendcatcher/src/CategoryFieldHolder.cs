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

	public class CategoryFieldHolder : AbstractFieldHolder
	{
        public CategoryFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Activity activity) : base(parentAdapter, activity){}

        protected override int LayoutResourceId => Resource.Layout.ListRowCategory;

		public override void OnListItemClick(object sender, View view, int position, long id)
		{
            // Read-only fields ignore taps, so no picker opens.
            if (!Field.IsEditable) return;
            Intent intent = new Intent(mActivity, typeof(CommonActivity));
            intent.PutExtra("ActivityType", (int)CommonActivity.ActivityType.CATEGORIES_ACTIVITY);
            intent.PutExtra("IsPageCreated", false);
            mActivity.StartActivityForResult(intent, 3);
        }

        public override void SetValue(object re)
        {
            base.SetValue(re);
            // The cast expects an EventArgsObject<Product>, and any other argument throws
            // InvalidCastException. This assignment runs after base.SetValue, so its value is the
            // one the field keeps.
            Field.Value = ((EventArgsObject<Product>)re).Object;
            ParentAdapter.NotifyDataSetChanged();
        }
    }
}
