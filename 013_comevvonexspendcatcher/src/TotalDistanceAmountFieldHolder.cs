/*
 * Renders the total amount row of a distance total field: a title, a currency code, the amount in
 * large bold type and, in some cases, an italic tax message below it. GetView inflates the layout
 * once per holder, keeps the view holder in the holder's Tag and a wrapped reference to the holder
 * in the view's Tag, and binds the current field on each call. Taps on the row do nothing.
 */
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;

using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher
{
    class TotalDistanceAmountFieldHolder : AbstractFieldHolder
    {
        public TotalDistanceAmountFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Android.App.Activity activity) : base(parentAdapter, activity)
        {

        }

        public override View GetView(int position, View convertView, ViewGroup parent, Field field)
        {
            Field = field;

            TotalDistanceAmountViewHolder viewHolder = null;

            // Inflation happens only when there is no recycled view or this holder has no cached
            // view holder; otherwise the cached one is rebound.
            if (convertView == null || Tag == null)
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.total_amount_report, parent, false);
                viewHolder = new TotalDistanceAmountViewHolder(convertView, this);
                convertView.Tag = new JavaObjectHolder<AbstractFieldHolder>(this);
                Tag = viewHolder;
            }
            else
            {
                viewHolder = Tag as TotalDistanceAmountViewHolder;
            }

            // Precondition: the field must be a TotalDistanceAmount, because the cast throws
            // InvalidCastException otherwise.
            viewHolder.BindView((TotalDistanceAmount)Field);

            return convertView;
        }

        public override void OnListItemClick(object sender, View view, int position, long id)
        {
        }

        class TotalDistanceAmountViewHolder : ViewHolder<TotalDistanceAmount>
        {
            /// <summary>
            /// This hex color is used both for the row background and for the plain text color of
            /// the tax line.
            /// </summary>
            private static readonly string NORMAL_BG_COLOR = "#F7F8FA";
            private View convertView;
            private TextView totalDistanceAmountTitle;
            private TextView totalDistanceAmountCurrency;
            private TextView totalDistanceAmount;
            private TextView tax;

            public TotalDistanceAmountViewHolder(View convertView, TotalDistanceAmountFieldHolder totalDistanceAmountFieldHolder)
            {
                this.convertView = convertView;
                totalDistanceAmountTitle = convertView.FindViewById<TextView>(Resource.Id.total_amount_title);
                totalDistanceAmountCurrency = convertView.FindViewById<TextView>(Resource.Id.total_amount_currency);
                totalDistanceAmount = convertView.FindViewById<TextView>(Resource.Id.total_amount_text);
                tax = convertView.FindViewById<TextView>(Resource.Id.total_amount_tax);

                // These colors persist across binds, because the constructor runs once per
                // inflated layout.
                this.convertView.SetBackgroundColor(Color.ParseColor(NORMAL_BG_COLOR));
                totalDistanceAmountCurrency.SetTextColor(StyleHelper.Instance.Colors.Primary);
                totalDistanceAmount.SetTextColor(StyleHelper.Instance.Colors.Primary);
                // The tax text's plain color matches the background; its visible color comes from
                // the ForegroundColorSpan applied in setTaxStyle.
                tax.SetTextColor(Color.ParseColor(NORMAL_BG_COLOR));
            }

            public override void BindView(TotalDistanceAmount totalDistanceAmount)
            {
                // The currency is the mileage's VIsoName when the model is a Mileage, and the
                // logged user's currency ISO code for any other model.
                string currency = totalDistanceAmount.Model is Mileage ? (totalDistanceAmount.Model as Mileage).VIsoName : LoggedUser.Instance.Currency.Iso;

                totalDistanceAmountTitle.Text = totalDistanceAmount.Title;
                StyleHelper.Instance.SetVisual(totalDistanceAmountTitle, FontTypeEnum.Regular, 18, Color.ParseColor("#4A4A4A"), 1f, 20f, -0.034f);

                totalDistanceAmountCurrency.Text = currency;
                StyleHelper.Instance.SetVisual(totalDistanceAmountCurrency, FontTypeEnum.Regular, 18, StyleHelper.Instance.Colors.Primary, 1f, 20f, -0.034f);

                // The parameter has the same name as the amount TextView field, so this. is needed
                // to reach the view.
                this.totalDistanceAmount.Text = totalDistanceAmount.VValue;
                // This call must follow the text assignment, because the style method rebuilds its
                // spans from the view's current text.
                setTotalDistanceAmountStyle();

                // The tax message shows only when extraInfo holds a "TaxableValueMsg" entry and
                // the mileage has not been edited. When that key is present, the model must be a
                // Mileage, since the as cast gives null otherwise.
                if (totalDistanceAmount.extraInfo.ContainsKey("TaxableValueMsg") && !(totalDistanceAmount.Model as Mileage).IsEdited)
                {
                    tax.Visibility = ViewStates.Visible;
                    // A non-string entry becomes null text, which setTaxStyle then skips.
                    tax.Text = totalDistanceAmount.extraInfo["TaxableValueMsg"] as string;
                    setTaxStyle();
                }
                else { tax.Visibility = ViewStates.Gone; }
            }

            /// <summary>
            /// Each span covers the whole text; for example "12.50" gets spans from 0 to 5, making
            /// it bold, 24 dip in size and primary-colored in the regular typeface. Empty text is
            /// left unchanged.
            /// </summary>
            public void setTotalDistanceAmountStyle()
            {
                if (!string.IsNullOrEmpty(totalDistanceAmount.Text))
                {
                    var typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                    var str = new SpannableString(totalDistanceAmount.Text);
                    str.SetSpan(new CustomTypefaceSpan("", typeface), 0, totalDistanceAmount.Text.Length, 0);
                    str.SetSpan(new StyleSpan(TypefaceStyle.Bold), 0, totalDistanceAmount.Text.Length, 0);
                    str.SetSpan(new AbsoluteSizeSpan(24, true), 0, totalDistanceAmount.Text.Length, 0);
                    str.SetSpan(new ForegroundColorSpan(StyleHelper.Instance.Colors.Primary), 0, totalDistanceAmount.Text.Length, 0);
                    totalDistanceAmount.SetText(str, TextView.BufferType.Spannable);
                }
            }

            /// <summary>
            /// Applies italic style, a 12 dip size and the tertiary color over the whole tax text,
            /// and skips empty text.
            /// </summary>
            public void setTaxStyle()
            {
                if (!string.IsNullOrEmpty(tax.Text))
                {
                    var typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                    var str = new SpannableString(tax.Text);
                    str.SetSpan(new CustomTypefaceSpan("", typeface), 0, tax.Text.Length, 0);
                    str.SetSpan(new StyleSpan(TypefaceStyle.Italic), 0, tax.Text.Length, 0);
                    str.SetSpan(new AbsoluteSizeSpan(12, true), 0, tax.Text.Length, 0);
                    str.SetSpan(new ForegroundColorSpan(StyleHelper.Instance.Colors.Tertiary), 0, tax.Text.Length, 0);
                    tax.SetText(str, TextView.BufferType.Spannable);
                }
            }
        }
    }
}
