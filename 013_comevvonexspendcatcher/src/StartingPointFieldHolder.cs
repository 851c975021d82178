/*
 * Field holder for the starting-point row. GetView inflates the row and view holder once, reuses
 * them while a view and Tag exist, then binds the field. A tap on an editable field opens the
 * mileage map screen for the field's Mileage model.
 */
using System;

using Android.Widget;
using Android.Views;
using Android.Content;

using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;

using Object = Java.Lang.Object;

using Galrolia.Core.Business;

using Android.Graphics;

namespace com.evvonex.spendcatcher
{
    public partial class StartingPointFieldHolder : AbstractFieldHolder
    {
        public StartingPointFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Android.App.Activity activity) : base(parentAdapter, activity)
        { }

        public override View GetView(int position, View convertView, ViewGroup parent, Field @field)
        {
            Field = @field;
            StartingPointViewHolder holder = null;

            if (convertView == null || Tag == null)
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.listitemastart, parent, false);
                holder = new StartingPointViewHolder(convertView, this);
                convertView.Tag = new JavaObjectHolder<AbstractFieldHolder>(this);
                Tag = holder;
            }
            else
            {
                holder = Tag as StartingPointViewHolder;
            }

            holder.BindView(Field as StartPointC);

            return convertView;
        }

        public override void OnListItemClick(object sender, View view, int position, long id)
        {
            if (Field.IsEditable)
            {
                // Handed over through a static property rather than the intent, so it must be set
                // before the activity starts; the as-cast gives null for a model that is not a
                // Mileage.
                MileageMapActivity.Mileage = Field.Model as Mileage;
                var intent = new Intent(mActivity, typeof(MileageMapActivity));
                intent.PutExtra("IsCreationFlow", false);
                // Started without a request code, so this holder gets no result back.
                mActivity.StartActivity(intent);
            }
        }
    }
}
