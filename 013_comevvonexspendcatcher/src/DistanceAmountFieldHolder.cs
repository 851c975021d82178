/*
 * Shows a mileage summary row with a title, a distance, a currency code and an amount, and opens
 * MileageCalculationActivity when the row is tapped. GetView inflates the row once per field
 * holder and rebinds the cached view holder each time. BindView takes the currency from a Mileage
 * model, or else from the logged-in user. It draws the amount through a SpannableString, so the
 * typeface, bold style, size and color cover the whole text.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.InputMethodServices;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using Java.Lang;

namespace com.evvonex.spendcatcher
{
    class DistanceAmountFieldHolder : AbstractFieldHolder
    {
        public DistanceAmountFieldHolder(Android.Widget.BaseAdapter<com.evvonex.spendcatcher.Helpers.WrappedObject> parentAdapter,
                                         Android.App.Activity activity)
            : base(parentAdapter, activity)
        {
        }

        /// <summary>
        /// A row is inflated only when convertView or Tag is missing; unlike the other holders, any
        /// Field type is bound.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent, Field field)
        {
            Field = field;
            DistanceAmountViewHolder mHolder = null;
            if (convertView == null || Tag == null)
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.mileage_amount_field_holder, parent, false);
                mHolder = new DistanceAmountViewHolder(convertView, this);
                convertView.Tag = new JavaObjectHolder<AbstractFieldHolder>(this);
                Tag = mHolder;
            }
            else
            {
                mHolder = Tag as DistanceAmountViewHolder;
            }
            mHolder.BindView(Field);
            return convertView;

        }

        /// <summary>
        /// The field's Mileage, which is null for other models, goes through a static property, and
        /// IsFromField is sent as true; no IsEditable check is made.
        /// </summary>
        public override void OnListItemClick(object sender, View view, int position, long id)
        {
            MileageCalculationActivity.Mileage = Field.Model as Mileage;
            Intent intent = new Intent(mActivity, typeof(MileageCalculationActivity));
            intent.PutExtra(MileageCalculationActivity.IsFromField, true);
            mActivity.StartActivity(intent);
        }

        private class DistanceAmountViewHolder : ViewHolder<Field>
        {
            private View mConvertView;
            private TextView distanceAmountTitle;
            private TextView distance;
            private TextView distanceAmountCurrency;
            private TextView distanceAmount;

            /// <summary>
            /// The text colors are set to tertiary once here; BindView sets them again through
            /// SetVisual together with font and size.
            /// </summary>
            public DistanceAmountViewHolder(View convertView,
                DistanceAmountFieldHolder distanceAmountFieldHolder)
            {
                mConvertView = convertView;
                distanceAmountTitle = (TextView)mConvertView.FindViewById(Resource.Id.mileage_date_amount_title);
                distance = (TextView)mConvertView.FindViewById(Resource.Id.mileage_date_amount_distance);
                distanceAmountCurrency = (TextView)mConvertView.FindViewById(Resource.Id.mileage_date_amount_currency);
                distanceAmount = (TextView)mConvertView.FindViewById(Resource.Id.mileage_date_amount);

                distanceAmountTitle.SetTextColor(StyleHelper.Instance.Colors.Tertiary);
                distance.SetTextColor(StyleHelper.Instance.Colors.Tertiary);
                distanceAmountCurrency.SetTextColor(StyleHelper.Instance.Colors.Tertiary);
            }

            public override void BindView(Field distanceAmountField)
            {
                // The currency code is VIsoName when the model is a Mileage; otherwise it is the
                // ISO code of the logged-in user's currency.
                string isoName = distanceAmountField.Model is Mileage ? (distanceAmountField.Model as Mileage).VIsoName : LoggedUser.Instance.Currency.Iso;
                distanceAmountTitle.Text = distanceAmountField.Title;
                StyleHelper.Instance.SetVisual(distanceAmountTitle, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary);

                // Distance is a preformatted string from extraInfo. The text changes only when the
                // key exists, and "as string" yields null, shown as empty text, for a non-string
                // value.
                if (distanceAmountField.extraInfo.ContainsKey("Distance"))
                    distance.Text = distanceAmountField.extraInfo["Distance"] as string;
                StyleHelper.Instance.SetVisual(distance, FontTypeEnum.Regular, 18, StyleHelper.Instance.Colors.Tertiary);

                distanceAmountCurrency.Text = isoName;
                StyleHelper.Instance.SetVisual(distanceAmountCurrency, FontTypeEnum.Regular, 14, StyleHelper.Instance.Colors.Tertiary);

                distanceAmount.Text = distanceAmountField.VValue;
                setDistanceAmountStyle(distanceAmount);
            }
            /// <summary>
            /// Null or empty text is left as is. Otherwise four spans cover the whole text, 0 to
            /// Length, such as 0 to 6 for "123.45": the regular typeface, bold style, size 18 with
            /// true meaning dip units, and the tertiary color. Each span gets flag 0.
            /// </summary>
            public void setDistanceAmountStyle(TextView textview)
            {
                if (!string.IsNullOrEmpty(textview.Text))
                {
                    Typeface tf = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);

                    SpannableString span = new SpannableString(textview.Text);
                    span.SetSpan(new CustomTypefaceSpan("", tf), 0, textview.Text.Length, 0);
                    span.SetSpan(new StyleSpan(TypefaceStyle.Bold), 0, textview.Text.Length, 0);
                    span.SetSpan(new Android.Text.Style.AbsoluteSizeSpan(18, true), 0, textview.Text.Length, 0);
                    span.SetSpan(new ForegroundColorSpan(StyleHelper.Instance.Colors.Tertiary), 0, textview.Text.Length, 0);
                    // BufferType.Spannable makes the TextView keep the text as a Spannable, so the
                    // spans stay attached.
                    textview.SetText(span, TextView.BufferType.Spannable);
                }
            }
        }
    }
}
