using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// View holder of a field row: the title view (id Title), the value view (id Value, of type
    /// T) and, where the layout has one, a secondary value view (id SecondaryValue). The value
    /// views sit in a RelativeLayout, so their LayoutParameters are RelativeLayout.LayoutParams.
    /// BindView sets the title and calls BindValue, which subclasses override to draw the value.
    /// </summary>
    public class FieldViewHolder<T> : ViewHolder<Field> where T : View
    {
        protected TextView mTitleView;
        protected T mValueView;
        protected T mSecondaryValueView;

        public FieldViewHolder(View convertView)
        {
            mTitleView = convertView.FindViewById<TextView>(Resource.Id.Title);
            mValueView = convertView.FindViewById<T>(Resource.Id.Value);
            mSecondaryValueView = convertView.FindViewById<T>(Resource.Id.SecondaryValue);
        }

        public override void BindView(Field field)
        {
            if (mTitleView != null)
            {
                mTitleView.Text = field.VTitle;
                FieldHolderFactory.FieldTitleStyle(mTitleView);
            }

            BindValue(field);
        }

        /// <summary>Shows the value as text when the value view is a TextView.</summary>
        public virtual void BindValue(Field field)
        {
            TextView valueView = mValueView as TextView;
            if (valueView != null)
            {
                valueView.Text = field.VValue;
                FieldHolderFactory.FieldValueStyle(valueView, false);
            }
        }
    }
}
