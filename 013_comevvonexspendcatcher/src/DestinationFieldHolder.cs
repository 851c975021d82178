/*
 * Shows a mileage destination row made of a title, a value and a marker. The marker is a single
 * character when the MILTemplate preference equals "V5" and a location icon otherwise. GetView
 * inflates the row once per field holder and rebinds the cached view holder. Tapping an editable
 * row passes the field's Mileage to MileageMapActivity through a static property and starts that
 * activity.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Android.Graphics;

namespace com.evvonex.spendcatcher
{
    public class DestinationFieldHolder : AbstractFieldHolder
    {
        public DestinationFieldHolder(Android.Widget.BaseAdapter<com.evvonex.spendcatcher.Helpers.WrappedObject> parentAdapter,
                                         Android.App.Activity activity)
            : base(parentAdapter, activity)
        {
        }

        /// <summary>
        /// A row is inflated only when convertView or Tag is missing; the field passed in must be a
        /// DestinationC.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent, Field field)
        {
            Field = field;
            DistinationViewHolder mHolder = null;
            if (convertView == null || Tag == null)
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.destination_field_holder, parent, false);
                mHolder = new DistinationViewHolder(convertView, this);
                convertView.Tag = new JavaObjectHolder<AbstractFieldHolder>(this);
                Tag = mHolder;
            }
            else
            {
                mHolder = Tag as DistinationViewHolder;
            }
            mHolder.BindView((DestinationC)Field);
            return convertView;

        }

        /// <summary>
        /// Non-editable rows ignore taps. Mileage is null when the model is not a Mileage, and the
        /// IsCreationFlow extra is sent as false.
        /// </summary>
        public override void OnListItemClick(object sender, View view, int position, long id)
        {
            if (!Field.IsEditable) return;

            MileageMapActivity.Mileage = Field.Model as Mileage;
            Intent intent = new Intent(mActivity, typeof(MileageMapActivity));
            intent.PutExtra("IsCreationFlow", false);
            mActivity.StartActivity(intent);
        }

        private class DistinationViewHolder : ViewHolder<DestinationC>
        {
            private TextView destinationAlpha;
            private TextView destinationPointTitle;
            private ImageView destinationPointIcon;
            private TextView destinationPoint;
            private View mConvertView;
            private DestinationFieldHolder destinationFieldHolder;

            public DistinationViewHolder(View convertView,
                DestinationFieldHolder destinationFieldHolder)
            {
                mConvertView = convertView;
                this.destinationFieldHolder = destinationFieldHolder;
                destinationAlpha = (TextView)mConvertView.FindViewById(Resource.Id.destination_point_alpha);
                destinationPointTitle = (TextView)mConvertView.FindViewById(Resource.Id.destination_point_title);
                destinationPointIcon = (ImageView)mConvertView.FindViewById(Resource.Id.destination_point_icon);
                destinationPoint = (TextView)mConvertView.FindViewById(Resource.Id.destination_point);
                destinationAlpha.SetTextColor(StyleHelper.Instance.Colors.Primary);
            }

            public override void BindView(DestinationC destinationC)
            {
                int iconMarginLeft = 0;
                if (Preferences.Instance.MILTemplate.Equals("V5"))
                {
                    destinationPointIcon.Visibility = ViewStates.Gone;
                    destinationAlpha.Visibility = ViewStates.Visible;
                    // ApplyDimension converts dp to pixels for the current screen. At density 2.0,
                    // 15dp gives 30 px here and 23dp gives 46 px in the icon branch; the result
                    // becomes the title's left margin.
                    iconMarginLeft = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 15, destinationFieldHolder.mActivity.Resources.DisplayMetrics);
                    // The unboxing cast requires the stored value to be a boxed char; without the
                    // key, the letter keeps the text it already had.
                    if (destinationC.extraInfo.ContainsKey("CharASCII"))
                        destinationAlpha.Text = ((char)destinationC.extraInfo["CharASCII"]).ToString();

                    StyleHelper.Instance.SetVisual(destinationAlpha, FontTypeEnum.Light, 14, StyleHelper.Instance.Colors.Primary);
                }
                else
                {
                    destinationPointIcon.Visibility = ViewStates.Visible;
                    destinationAlpha.Visibility = ViewStates.Gone;
                    iconMarginLeft = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 23, destinationFieldHolder.mActivity.Resources.DisplayMetrics);
                    // The drawable id is read by name through reflection on Resource.Drawable;
                    // GetValue(null) works because the generated ids are static fields.
                    destinationPointIcon.SetImageResource((int)typeof(Resource.Drawable).GetField("destination_location").GetValue(null));
                    destinationPointIcon.SetScaleType(ImageView.ScaleType.Center);
                }
                // The title's current LayoutParams object is changed in place, and the cast
                // requires the title's parent to be a LinearLayout.
                var destinationPointsLayoutParams = (LinearLayout.LayoutParams)destinationPointTitle.LayoutParameters;
                destinationPointsLayoutParams.LeftMargin = iconMarginLeft;

                destinationPointTitle.Text = destinationC.Title;
                destinationPoint.Text = destinationC.VValue;
                FieldHolderFactory.FieldTitleStyle(destinationPointTitle);
                FieldHolderFactory.FieldValueStyle(destinationPoint, false);
            }
        }
    }
}
