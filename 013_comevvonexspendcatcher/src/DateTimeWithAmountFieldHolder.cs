/*
 * Renders a row for an allowance segment with its date in a medium typeface followed by its time
 * in a regular one. For a saved segment the row also shows the currency code and amount and hides
 * the title. For a new segment the currency and amount are hidden and the title is shown instead.
 * The view holder is built once per field holder and bound again with each new field.
 */
using Android.App;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;

using Galrolia.Core.Business;
using Galrolia.Core.Utils;


namespace com.evvonex.spendcatcher
{
    public class DateTimeWithAmountFieldHolder : AbstractFieldHolder
    {
        public DateTimeWithAmountFieldHolder(
            BaseAdapter<Helpers.WrappedObject> parentAdapter,
            Activity activity
            )
            : base(parentAdapter, activity)
        {
        }

        public override View GetView(
            int position,
            View convertView,
            ViewGroup parent,
            Field field
            )
        {
            Field = field;

            DateTimeWithAmountViewHolder dateTimeWithAmountViewHolder = null;

            if (convertView == null || Tag == null)
            {
                // Inflate, configure and set convert view and view holder
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.FormDateTimeWithAmountField, parent, false);
                dateTimeWithAmountViewHolder = new DateTimeWithAmountViewHolder(convertView);

                convertView.Tag = new Helpers.JavaObjectHolder<AbstractFieldHolder>(this);
                Tag = dateTimeWithAmountViewHolder;
            }
            else
            {
                // Get convert view holder
                dateTimeWithAmountViewHolder = Tag as DateTimeWithAmountViewHolder;
            }

            // Attach object to its view
            dateTimeWithAmountViewHolder.BindValue(Field);

            return convertView;
        }

        public override void OnListItemClick(
            object sender,
            View view,
            int position,
            long id
            )
        {
        }

        private class DateTimeWithAmountViewHolder : FieldViewHolder<View>
        {
            private Field mField;
            private TextView mDateTimeText;
            private TextView mCurrency;
            private TextView mAmount;
            private TextView mTitle;

            /// <summary>
            /// Abbreviated weekday, two-digit day and abbreviated month.
            /// </summary>
            private const string DATE_FORMAT = "ddd dd MMM";
            /// <summary>
            /// The spaces and bar are added before the device time pattern, so they become part of
            /// the time string and fall into the regular-typeface span after the date.
            /// </summary>
            private readonly string TIME_FORMAT = $"  | {DeviceUtility.Instance.TimeFormatter}";

            public DateTimeWithAmountViewHolder(View convertView) : base(convertView)
            {
                mDateTimeText = convertView.FindViewById<TextView>(Resource.Id.formDateTimeWithAmountText);
                mCurrency = convertView.FindViewById<TextView>(Resource.Id.formDateTimeWithAmountCurrencyText);
                mAmount = convertView.FindViewById<TextView>(Resource.Id.formDateTimeWithAmountAmountText);
                mTitle = convertView.FindViewById<TextView>(Resource.Id.formDateTimeWithAmountTitle);
            }

            public override void BindValue(Field field)
            {
                mField = field;

                mTitle.Text = mField.VTitle;
                FieldHolderFactory.FieldTitleStyle(mTitle);
                setDateTime();

                // The model is read as an AllowanceSegment, and its IsNew flag decides between
                // showing the amount block and showing the title.
                if (!field.GetModel<AllowanceSegment>().IsNew)
                {
                    mCurrency.Visibility = ViewStates.Visible;
                    mAmount.Visibility = ViewStates.Visible;

                    mCurrency.Text = field.GetModel<AllowanceSegment>().Currency.Iso;
                    Helpers.StyleHelper.Instance.SetVisual(mCurrency, Helpers.FontTypeEnum.Regular, 14, Helpers.StyleHelper.Instance.Colors.Tertiary, 1.0f, 20, -0.034f);

                    // The amount is formatted with its default ToString, so its text follows the
                    // current culture.
                    mAmount.Text = field.GetModel<AllowanceSegment>().Amount.ToString();
                    Helpers.StyleHelper.Instance.SetVisual(mAmount, Helpers.FontTypeEnum.Medium, 18, Helpers.StyleHelper.Instance.Colors.Tertiary, 1.0f, 20, -0.068f);

                    mTitle.Visibility = ViewStates.Gone;
                }
                else
                {
                    mCurrency.Visibility = ViewStates.Gone;
                    mAmount.Visibility = ViewStates.Gone;
                    mTitle.Visibility = ViewStates.Visible;
                }
            }

            private void setDateTime()
            {
                // The date part always comes from DateFrom, even for the last segment.
                var dateStr = mField.GetModel<AllowanceSegment>().DateFrom.Value.ToString(DATE_FORMAT);

                // Only the last segment shows its end time; every other segment shows its start
                // time, so the date and time can come from different values.
                var dateTime = mField.GetModel<AllowanceSegment>().IsLast ? mField.GetModel<AllowanceSegment>().DateTo.Value : mField.GetModel<AllowanceSegment>().DateFrom.Value;
                var timeStr = dateTime.ToString(TIME_FORMAT);

                var completeStr = new SpannableString($"{dateStr}{timeStr}");
                var regularFont = Helpers.StyleHelper.Instance.GetTypeface(Helpers.FontTypeEnum.Medium);
                var lightFont = Helpers.StyleHelper.Instance.GetTypeface(Helpers.FontTypeEnum.Regular);

                // The first span covers the characters from 0 up to the length of the date string,
                // and the second covers the rest, which is the separator and the time.
                completeStr.SetSpan(new Helpers.CustomTypefaceSpan("", regularFont), 0, dateStr.Length, 0);
                completeStr.SetSpan(new Helpers.CustomTypefaceSpan("", lightFont), dateStr.Length, completeStr.Length(), 0);

                mDateTimeText.SetText(completeStr, TextView.BufferType.Spannable);
                // Size, color and letter spacing are set after the text, so the spans only change
                // the typeface.
                mDateTimeText.TextSize = 18f;
                mDateTimeText.SetTextColor(Helpers.StyleHelper.Instance.Colors.Tertiary);
                mDateTimeText.LetterSpacing = -0.068f;
            }
        }
    }
}
