/*
 * A list row holder that shows one EmployeeCard as a payment method. The constructor finds the
 * child views once and sets the icon. BindView then applies every per-item value, including the
 * selection highlight, title, masked card key and a funding label chosen by code.
 */
using System;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.ViewHolders
{
    public class PaymentMethodViewHolder : ViewHolder<EmployeeCard>
    {
        private View View;
        private TextView PaymentMethodTitle { get; set; }
        private TextView CardLookupKey { get; set; }
        private TextView CardFunding { get; set; }
        private ImageView TickIcon { get; set; }

        /// <summary>
        /// The character drawn from the bundled icon font for the selection icon.
        /// </summary>
        private readonly string TICK_ICON = "\uF2BC";

        public PaymentMethodViewHolder(View convertView)
        {
            convertView.setSelector();
            View = convertView;

            PaymentMethodTitle = convertView.FindViewById<TextView>(2131362040);
            CardLookupKey = convertView.FindViewById<TextView>(2131361875);
            CardFunding = convertView.FindViewById<TextView>(2131361874);

            TickIcon = convertView.FindViewById<ImageView>(2131362114);
            // The icon is drawn from the IonIcons.ttf font at 24 by 24 in the primary style
            // colour.
            TickIcon.SetImageDrawable(new FontIconDrawable(convertView.Context, TICK_ICON, StyleHelper.Instance.Colors.Primary, 24, 24, "IonIcons.ttf"));
        }

        public override void BindView(EmployeeCard paymentMethod)
        {
            // Selected cards show the icon and a ColorWithAlpha(30) tint of the primary colour.
            // Other cards hide the icon and use a white background.
            TickIcon.Visibility = paymentMethod.IsSelected ? ViewStates.Visible : ViewStates.Gone;
            View.SetBackgroundColor(paymentMethod.IsSelected ? StyleHelper.Instance.Colors.Primary.ColorWithAlpha(30) : Color.White);
            
            PaymentMethodTitle.Text = paymentMethod.PaymentMethodTitle;
            PaymentMethodTitle.SetTextColor(StyleHelper.Instance.Colors.Tertiary);
            PaymentMethodTitle.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);

            // For example, a lookup key of "1234" is shown as "****1234". An empty key clears the
            // text, so a reused row does not keep the previous card's value.
            if (!string.IsNullOrEmpty(paymentMethod.LookupKey))
            {
                CardLookupKey.Text = "****" + paymentMethod.LookupKey;
            }
            else
            {
                CardLookupKey.Text = string.Empty;
            }
            CardLookupKey.SetTextColor(StyleHelper.Instance.Colors.Tertiary);

            // Visibility is reset to Visible before the checks because the row may be reused.
            // CardFunding must be non-null, since Equals is called on it directly.
            CardFunding.Visibility = ViewStates.Visible;
            if (paymentMethod.CardFunding.Equals("COMP"))
            {
                CardFunding.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.PaymentMethodCompany);
            }
            else if (paymentMethod.CardFunding.Equals("PRIV"))
            {
                CardFunding.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.PaymentMethodPersonal);
            }
            else
            {
                // Invisible, rather than Gone, keeps the label's space in the layout when the
                // funding code is neither COMP nor PRIV.
                CardFunding.Visibility = ViewStates.Invisible;
            }
            CardFunding.SetTextColor(StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(77));

            CardLookupKey.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
            CardFunding.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
        }
    }
}
