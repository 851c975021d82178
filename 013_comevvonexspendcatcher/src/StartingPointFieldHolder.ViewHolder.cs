/*
 * Binds the starting-point row of a mileage form. For the V5 mileage template it shows a letter
 * taken from the item's extra info and uses a 15 dp title margin. For any other template it shows
 * a pickup-location icon and uses a 23 dp margin. Title and value text and their styles are then
 * set the same way in both cases.
 */
using System;

using Android.Widget;
using Android.Views;
using Android.Content.Res;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Android.Util;

namespace com.evvonex.spendcatcher
{
    public partial class StartingPointFieldHolder
    {
        // Helper class for holding references to the controls in our list view.
        private class StartingPointViewHolder : ViewHolder<StartPointC>
        {
            private View mConvertView = null;
            /// <summary>
            /// Used only to reach its activity's display metrics for the dp conversions.
            /// </summary>
            private StartingPointFieldHolder startingPointFieldHolder;
            private TextView startingPointAlpha;
            private TextView startingPointTitle;
            private ImageView startingPointIcon;
            private TextView startingPoint;

            public StartingPointViewHolder(View convertView, StartingPointFieldHolder startingPointFieldHolder)
            {
                mConvertView = convertView;
                this.startingPointFieldHolder = startingPointFieldHolder;

                startingPointAlpha = mConvertView.FindViewById<TextView>(Resource.Id.starting_point_alpha);
                startingPointTitle = mConvertView.FindViewById<TextView>(Resource.Id.starting_point_title_inhorizontal);
                startingPointIcon = mConvertView.FindViewById<ImageView>(Resource.Id.starting_point_icon);
                startingPoint = mConvertView.FindViewById<TextView>(Resource.Id.starting_point_inhorizontal);
                // The letter color is set once per inflated row, not on each bind.
                startingPointAlpha.SetTextColor(Helpers.StyleHelper.Instance.Colors.Primary);
            }

            public override void BindView(StartPointC startPoint)
            {
                int leftMargin = 0;

                // Exact, case-sensitive match on V5.
                if (Preferences.Instance.MILTemplate.Equals("V5"))
                {
                    startingPointIcon.Visibility = ViewStates.Gone;
                    startingPointAlpha.Visibility = ViewStates.Visible;
                    // Converts dp to pixels for this screen; e.g. at density 2.0, 15 dp is 30 px
                    // and the 23 dp below is 46 px. The int cast drops any fraction.
                    leftMargin = (int)(TypedValue.ApplyDimension(ComplexUnitType.Dip, 15, startingPointFieldHolder.mActivity.Resources.DisplayMetrics));
                    // Without the key, the letter text is not set on this bind.
                    if (startPoint.extraInfo.ContainsKey("CharASCII"))
                    {
                        startingPointAlpha.Text = ((char)startPoint.extraInfo["CharASCII"]).ToString();
                    }
                    Helpers.StyleHelper.Instance.SetVisual(startingPointAlpha, Helpers.FontTypeEnum.Light, 14, Helpers.StyleHelper.Instance.Colors.Primary, 1, 20, -0.034f);
                }
                else
                {
                    startingPointIcon.Visibility = ViewStates.Visible;
                    startingPointAlpha.Visibility = ViewStates.Gone;
                    leftMargin = (int)(TypedValue.ApplyDimension(ComplexUnitType.Dip, 23, startingPointFieldHolder.mActivity.Resources.DisplayMetrics));
                    // Looks up the drawable id by name through reflection on each bind; if no such
                    // field exists, GetField returns null.
                    startingPointIcon.SetImageResource((int)typeof(Resource.Drawable).GetField("pickup_location").GetValue(null));
                    startingPointIcon.SetScaleType(ImageView.ScaleType.Center);
                }
                // Changes the existing layout params in place; the cast requires them to be
                // LinearLayout params.
                Android.Widget.LinearLayout.LayoutParams layoutParams = (Android.Widget.LinearLayout.LayoutParams)startingPointTitle.LayoutParameters;
                layoutParams.LeftMargin = leftMargin;
                startingPointTitle.Text = startPoint.Title;
                startingPoint.Text = startPoint.VValue;
                FieldHolderFactory.FieldTitleStyle(startingPointTitle);
                FieldHolderFactory.FieldValueStyle(startingPoint, false);
            }
        }
    }
}
