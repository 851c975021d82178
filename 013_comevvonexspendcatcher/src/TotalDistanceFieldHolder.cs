/*
 * Shows one total-distance field as a list row. GetView inflates a row or reuses the one it made
 * before, keeps one TotalDistanceViewHolder per field holder in Tag, and has it bind the
 * TotalDistanceC field. Binding sets the title, which for odometer mileage shows a date range, and
 * the distance with the preferred unit. When the field has an error, the row also shows an orange
 * badge, the message and a reset button. Clicking reset clears the mileage distance on the model
 * and makes the parent adapter redraw. ColorExtentions separately lightens, darkens or re-alphas a
 * colour per channel.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Galrolia.Core.Business;
using Galrolia.Core.Utils;
using com.evvonex.spendcatcher.Helpers;

namespace com.evvonex.spendcatcher
{
    internal class TotalDistanceFieldHolder : AbstractFieldHolder
    {
        public TotalDistanceFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Activity activity) : base(parentAdapter, activity) { }

        /// <summary>
        /// Row this holder last inflated; comparing convertView against it stops a recycled row
        /// from another holder being bound through this holder's cached ViewHolder.
        /// </summary>
        private View mHolderView;

        public override View GetView(int position, View convertView, ViewGroup parent, Field field)
        {
            Field = field;

            TotalDistanceViewHolder holder = null;

            // A row is inflated only when there is no view to recycle or this holder has no cached
            // ViewHolder built on that view. Otherwise the cached ViewHolder is reused and only rebound.
            if (convertView == null || this.Tag == null || convertView != mHolderView)
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.NoDataShareListItemLayout, parent, false);
                holder = new TotalDistanceViewHolder(convertView, this);

                // Row Tag points back to this field holder while this.Tag keeps the ViewHolder;
                // both are set together with mHolderView so the reuse check sees a matching trio.
                convertView.Tag = new JavaObjectHolder<AbstractFieldHolder>(this);
                this.Tag = holder;
                mHolderView = convertView;
            }
            else
            {
                // Reached only when convertView is the very row this holder inflated, so the
                // cached ViewHolder already points at its children.
                holder = this.Tag as TotalDistanceViewHolder;
            }

            // bind component        
            holder.BindView((TotalDistanceC)Field);

            return convertView;
        }
        /// <summary>
        /// Row taps do nothing here; the only interaction is the reset view's Click handler.
        /// </summary>
        public override void OnListItemClick(object sender, View view, int position, long id)
        {
        }

        /// <summary>
        /// Finds the child views once and applies fixed colours, icons and typefaces in the
        /// constructor. BindView then re-applies the per-field text, visibility and error state
        /// each time the row is shown.
        /// </summary>
        private class TotalDistanceViewHolder : ViewHolder<TotalDistanceC>
        {
            private static readonly string MAP_ICON = "\uF1BD";
            private static readonly string RESET_ICON = "\uF4C7";
            private static readonly string NORMAL_BG_COLOR = "#F7F8FA";
            private static readonly string TOTAL_BG_COLOR = "#1A4A4A4A";
           
            private LinearLayout mainView;
            private LinearLayout distanceView;
            private ImageView mapIcon;
            private TextView totalDistanceTitle;
            private TextView totalDistance;
            private LinearLayout errorView;
            private TextView error;
            private LinearLayout resetView;
            private TextView resetTitle;
            private ImageView resetIcon;

            private View mConvertView;
            /// <summary>
            /// Back-reference the reset click uses to reach the parent adapter.
            /// </summary>
            private TotalDistanceFieldHolder totalDistanceFieldHolder;

            /// <summary>
            /// Field from the last BindView; the reset click reads its model.
            /// </summary>
            private TotalDistanceC totalDistanceC;

            public TotalDistanceViewHolder(View convertView, TotalDistanceFieldHolder totalDistanceFieldHolder)
            {
                mConvertView = convertView;
                this.totalDistanceFieldHolder = totalDistanceFieldHolder;

                mainView = mConvertView.FindViewById<LinearLayout>(Resource.Id.totalMileageListItemView);
                distanceView = mConvertView.FindViewById<LinearLayout>(Resource.Id.noDataListItemView);
                mapIcon = mConvertView.FindViewById<ImageView>(Resource.Id.imgIcon);
                totalDistanceTitle = mConvertView.FindViewById<TextView>(Resource.Id.txvTitle);
                totalDistance = mConvertView.FindViewById<TextView>(Resource.Id.txvDescription);
                errorView = mConvertView.FindViewById<LinearLayout>(Resource.Id.errorItemView);
                error = mConvertView.FindViewById<TextView>(Resource.Id.txtError);
                resetView = mConvertView.FindViewById<LinearLayout>(Resource.Id.resetItemView);
                resetTitle = mConvertView.FindViewById<TextView>(Resource.Id.txvReset);
                resetIcon = mConvertView.FindViewById<ImageView>(Resource.Id.imgReset);
 
                // Backgrounds set once; per bind, only the distance badge's inner layer colour
                // changes.
                mainView.SetBackgroundColor(Color.ParseColor(NORMAL_BG_COLOR));
                errorView.SetBackgroundColor(Color.ParseColor(NORMAL_BG_COLOR));
                resetView.SetBackgroundColor(Color.ParseColor(NORMAL_BG_COLOR));
                distanceView.SetBackgroundColor(Color.ParseColor(TOTAL_BG_COLOR));

                // Icons are glyphs from the bundled icon font, drawn in the primary colour at 24
                // and 15 units.
                mapIcon.SetImageDrawable(new FontIconDrawable(mapIcon.Context, MAP_ICON, StyleHelper.Instance.Colors.Primary, 24, 24, "IonIcons.ttf"));
                resetIcon.SetImageDrawable(new FontIconDrawable(resetIcon.Context, RESET_ICON, StyleHelper.Instance.Colors.Primary, 15, 15, "IonIcons.ttf"));

                mapIcon.SetScaleType(ImageView.ScaleType.Center);
                resetIcon.SetScaleType(ImageView.ScaleType.Center);

                error.SetTextColor(Color.Orange);
                resetTitle.SetTextColor(StyleHelper.Instance.Colors.Primary);
                totalDistance.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                totalDistanceTitle.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                resetTitle.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
            }

            /// <summary>
            /// Returns the row to its no-error look: black distance text, a transparent badge
            /// layer, and empty, hidden error and reset views. Dropping the Click handler matters
            /// because BindView adds it on every error bind. Without the removal, a reused row
            /// would stack handlers and one tap would run the reset several times.
            /// </summary>
            private void resetViewHolder()
            {
                //background
                totalDistance.SetTextColor(Color.Black);
                // The distance TextView's background must be a LayerDrawable with a
                // GradientDrawable layer of id number_progresslayer, or these casts throw.
                LayerDrawable layer = (LayerDrawable)totalDistance.Background;
                GradientDrawable drawable = (GradientDrawable)layer.FindDrawableByLayerId(Resource.Id.number_progresslayer);
                drawable.SetColor((int)Color.Transparent);

                error.Text = resetTitle.Text = string.Empty;
                errorView.Visibility = resetView.Visibility = ViewStates.Gone;

                resetView.Click -= ResetView_Click;
            }

            public override void BindView(TotalDistanceC totalDistanceC)
            {
                this.totalDistanceC = totalDistanceC;

                // Reset first so an earlier field's error colour or reset handler does not carry
                // into this bind.
                resetViewHolder();
                
                // Odometer mileage shows a date range in the title in place of the map icon, from
                // the previous reading's date (the odometer date).
                if (this.totalDistanceC != null && this.totalDistanceC.GetModel<Mileage>().IsOdometerMileage)
                {
                    // The three lines leave room for the title's line break before the date range.
                    mapIcon.Visibility = ViewStates.Gone;
                    totalDistance.SetMaxLines(3);
                    // OdometerDate is joined in its own default string form, while the end Date
                    // must hold a value and is written day/month/year.
                    totalDistanceTitle.Text = this.totalDistanceC.Title + " " + Labels.GetLoggedUserLabel(Labels.LabelEnum.ReportTotalMileFromToLabel) +
                        " from" +  System.Environment.NewLine + this.totalDistanceC.GetModel<Mileage>().OdometerDate +
                        " to " + this.totalDistanceC.GetModel<Mileage>().Date.Value.ToString("dd/MM/yyyy");
                }
                else
                {
                    // Shown again because the odometer branch may have hidden it on an earlier
                    // bind of this row.
                    mapIcon.Visibility = ViewStates.Visible;
                    totalDistanceTitle.Text = this.totalDistanceC.Title;
                }


                // Restyles the whole title with spans, replacing the plain text just set.
                setDistanceTitleStyle(totalDistanceTitle);

                // Raw VValue, a space, then the unit string from preferences; VValue 12.5 gives
                // "12.5 " followed by the unit.
                totalDistance.Text = this.totalDistanceC.VValue + " " + Preferences.Instance.MilUnit.GetString();

                // Only a non-empty Error switches the row to error mode; otherwise the defaults
                // from resetViewHolder stand.
                if (!string.IsNullOrEmpty(this.totalDistanceC.Error))
                {
                    errorView.Visibility = ViewStates.Visible;

                    //total distance
                    totalDistance.SetTextColor(Color.White);
                    LayerDrawable layer = (LayerDrawable)totalDistance.Background;
                    GradientDrawable drawable = (GradientDrawable)layer.FindDrawableByLayerId(Resource.Id.number_progresslayer);
                    // Counterpart of resetViewHolder, which turns this same layer back to
                    // transparent.
                    drawable.SetColor((int)Color.Orange);

                    error.Text = this.totalDistanceC.Error;
                    setErrorStyle(error);

                    //reset button
                    resetView.Visibility = ViewStates.Visible;
                    resetTitle.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.ReportResetMileageLabel);
                    setResetStyle(resetTitle);

                    // Exactly one handler is attached after each bind, because resetViewHolder
                    // removed any earlier one.
                    resetView.Click += ResetView_Click;
                }
            }

            /// <summary>
            /// Wraps the whole text in typeface, 18-dip size and grey colour spans; empty text is
            /// left as it is.
            /// </summary>
            public void setDistanceTitleStyle(TextView textview)
            {
                if (!string.IsNullOrEmpty(textview.Text))
                {
                    Typeface typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                    SpannableString spannable = new SpannableString(textview.Text);
                    spannable.SetSpan(new CustomTypefaceSpan("", typeface), 0, textview.Text.Length, 0);
                    spannable.SetSpan(new AbsoluteSizeSpan(18, true), 0, textview.Text.Length, 0);
                    spannable.SetSpan(new ForegroundColorSpan(Color.ParseColor("#4A4A4A")), 0, textview.Text.Length, 0);

                    textview.SetText(spannable, TextView.BufferType.Spannable);
                }
            }

            /// <summary>
            /// Same span pattern as the title, but italic, 14 dip and orange for the error message.
            /// </summary>
            public void setErrorStyle(TextView textview)
            {
                if (!string.IsNullOrEmpty(textview.Text))
                {
                    Typeface typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                    SpannableString spannable = new SpannableString(textview.Text);
                    spannable.SetSpan(new CustomTypefaceSpan("", typeface), 0, textview.Text.Length, 0);
                    spannable.SetSpan(new StyleSpan(TypefaceStyle.Italic), 0, textview.Text.Length, 0);
                    spannable.SetSpan(new AbsoluteSizeSpan(14, true), 0, textview.Text.Length, 0);
                    spannable.SetSpan(new ForegroundColorSpan(Color.Orange), 0, textview.Text.Length, 0);

                    textview.SetText(spannable, TextView.BufferType.Spannable);
                }
            }

            /// <summary>
            /// Same span pattern again, at 14 dip in the primary colour for the reset label.
            /// </summary>
            public void setResetStyle(TextView textview)
            {
                if (!string.IsNullOrEmpty(textview.Text))
                {
                    Typeface typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                    SpannableString spannable = new SpannableString(textview.Text);
                    spannable.SetSpan(new CustomTypefaceSpan("", typeface), 0, textview.Text.Length, 0);
                    spannable.SetSpan(new AbsoluteSizeSpan(14, true), 0, textview.Text.Length, 0);
                    spannable.SetSpan(new ForegroundColorSpan(StyleHelper.Instance.Colors.Primary), 0, textview.Text.Length, 0);

                    textview.SetText(spannable, TextView.BufferType.Spannable);
                }
            }

            /// <summary>
            /// Acts only when the bound model is a Mileage. It clears that model's distance field,
            /// restores the no-error look at once, then notifies the adapter so rows rebind from
            /// the changed model.
            /// </summary>
            void ResetView_Click(object sender, System.EventArgs e)
            {
                Mileage mileage = totalDistanceC.Model as Mileage;
                if (mileage != null)
                {
                    mileage.ResetMileageDistancefield();
                    resetViewHolder();
                    totalDistanceFieldHolder.ParentAdapter.NotifyDataSetChanged();
                }
            }
        }
    }

    /// <summary>
    /// Colour helpers that work on RGB channels while keeping the alpha channel.
    /// </summary>
    public static class ColorExtentions
    {
        /// <summary>
        /// Scales each RGB channel up by fraction and caps it at 255. A channel of 100 with
        /// fraction 0.5 becomes 150, while 200 gives 300 and is capped to 255. A zero channel stays
        /// 0, so pure black never lightens.
        /// </summary>
        public static int LighterColor(this Color color, double fraction)
        {
            int red = Color.GetRedComponent(color);
            int green = Color.GetGreenComponent(color);
            int blue = Color.GetBlueComponent(color);

            red = LightenColor(red, fraction);
            green = LightenColor(green, fraction);
            blue = LightenColor(blue, fraction);

            int alpha = Color.GetAlphaComponent(color);
            return Color.Argb(alpha, red, green, blue);
        }

        /// <summary>
        /// The int cast truncates: 101 with fraction 0.1 gives 111.1, which becomes 111.
        /// </summary>
        static int LightenColor(int color, double fraction)
        {
            return (int)Math.Min(color + (color * fraction), 255);
        }

        /// <summary>
        /// Scales each RGB channel down by fraction and floors it at 0. Channel 200 with fraction
        /// 0.25 becomes 150; any fraction of 1 or more turns every channel to 0.
        /// </summary>
        public static int DarkerColor(this Color color, double fraction)
        {
            int red = Color.GetRedComponent(color);
            int green = Color.GetGreenComponent(color);
            int blue = Color.GetBlueComponent(color);

            red = DarkenColor(red, fraction);
            green = DarkenColor(green, fraction);
            blue = DarkenColor(blue, fraction);

            int alpha = Color.GetAlphaComponent(color);

            return Color.Argb(alpha, red, green, blue);
        }

        static int DarkenColor(int color, double fraction)
        {
            return (int)Math.Max(color - (color * fraction), 0);
        }

        /// <summary>
        /// Keeps R, G and B and replaces alpha with the given value on Color.Argb's 0–255 scale.
        /// </summary>
        public static Color ColorWithAlpha(this Color color, int alpha = 1)
        {
            color = Color.Argb(alpha, color.R, color.G, color.B);
            return color;
        }
    }
}
