/*
 * A list row holder that shows one DialogPolicyAlert. It shows an optional cap badge coloured by
 * the alert's rule, the policy tip as the title, and a rule-specific icon.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.ViewHolders
{
    public class PolicyAlertViewHolder : ViewHolder<DialogPolicyAlert>
    {
        private ImageView imageView;
        private TextView titleTextView;
        private TextView tipTextView;
        private ImageView capImageView;
        private LinearLayout capLayout;

        public PolicyAlertViewHolder(View convertView)
        {
            imageView = convertView.FindViewById<ImageView>(2131363090);
            titleTextView = convertView.FindViewById<TextView>(2131363091);
            tipTextView = convertView.FindViewById<TextView>(2131363093);
            capImageView = convertView.FindViewById<ImageView>(2131361872);
            capLayout = convertView.FindViewById<LinearLayout>(2131361873);
        }

        public override void BindView(DialogPolicyAlert policyAlert)
        {
            // When the cap rule is on, the badge shows a white icon-font glyph on a coloured
            // background. When it is off, the badge layout is hidden.
            if (policyAlert.CapRuleEnabled)
            {
                FontIconDrawable capImageDrawable = new FontIconDrawable(capImageView.Context, "\uF2DE", Color.White, 20, 20, "IonIcons.ttf");
                capImageView.SetImageDrawable(capImageDrawable);
                capImageView.SetBackgroundColor(Color.Transparent);

                capLayout.Visibility = ViewStates.Visible;
                // capLayout's background must be a GradientDrawable; otherwise the cast gives null
                // and the next call throws.
                GradientDrawable drawable = capLayout.Background as GradientDrawable;
                // WARNING gives an orange badge, and every other rule gives a red one. The stroke
                // is set to zero width.
                drawable.SetColor(policyAlert.PolicyRule == ExpenseItem.PolicyRules.WARNING ? Color.Orange : Color.Red);
                drawable.SetStroke(0, Color.Transparent);
            }
            else
            {
                capLayout.Visibility = ViewStates.Gone;
            }

            // The separate tip view is always hidden, and the tip text is shown in the title
            // instead.
            tipTextView.Visibility = ViewStates.Gone;
            titleTextView.Text = policyAlert.PolicyTip;
            StyleHelper.Instance.SetVisual(titleTextView, FontTypeEnum.Regular, 15, StyleHelper.Instance.Colors.Tertiary, 1f, 20, -0.034f);

            // VIOLATION draws a red icon and WARNING an orange one. Any other rule leaves the
            // image as it was.
            switch (policyAlert.PolicyRule)
            {
                case ExpenseItem.PolicyRules.VIOLATION:
                    FontIconDrawable errorCirlceDrawable = new FontIconDrawable(imageView.Context, "\uF276", Color.Red, 15, 18, "IonIcons.ttf");
                    imageView.SetImageDrawable(errorCirlceDrawable);
                    imageView.SetScaleType(ImageView.ScaleType.Center);
                    break;
                case ExpenseItem.PolicyRules.WARNING:
                    FontIconDrawable helpCircleDrawable = new FontIconDrawable(imageView.Context, "\uF3A5", Color.Orange, 15, 15, "IonIcons.ttf");
                    imageView.SetImageDrawable(helpCircleDrawable);
                    imageView.SetScaleType(ImageView.ScaleType.Center);
                    break;
            }
        }
    }
}
