/*
 * Field holder for the start and end odometer row. It inflates the row and its view holder the
 * first time, reuses them afterwards and rebinds the current field. Row clicks do nothing because
 * each reading handles its own clicks.
 */
using System;

using Android.Views;
using Android.Widget;

using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;

using Galrolia.Core.Business;

using Object = Java.Lang.Object;

namespace com.evvonex.spendcatcher
{
    public partial class StartAndEndOdometerFieldHolder : AbstractFieldHolder
    {
        public StartAndEndOdometerFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Android.App.Activity activity)
            : base(parentAdapter, activity)
        { }

        public override View GetView(int position, View convertView, ViewGroup parent, Field @field)
        {
            Field = @field;
            StartAndEndOdometerViewHolder holder = null;

            // Reuses the stored holder whenever both a view and a Tag exist, without checking that
            // the view is the one this holder inflated.
            if (convertView == null || Tag == null)
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.listitemwithstartendodometer, parent, false);
                holder = new StartAndEndOdometerViewHolder(convertView, ParentAdapter);
                convertView.Tag = new JavaObjectHolder<AbstractFieldHolder>(this);
                Tag = holder;
            }
            else
            {
                holder = Tag as StartAndEndOdometerViewHolder;
            }

            holder.BindView(Field as StartAndEndOdometer);

            return convertView;
        }

        /// <summary>
        /// Left empty: editing happens through the click handlers on each reading.
        /// </summary>
        public override void OnListItemClick(object sender, View view, int position, long id)
        {
        }
    }
}
