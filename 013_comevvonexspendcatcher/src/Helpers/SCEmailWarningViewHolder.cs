/*
 * Shows the email-receipt status row. When receipts are queued, `BindView` shows a label with
 * their count. Otherwise it shows a pending label and, on the next line, a warning label in bold.
 * The constructor finds the views, sets the icon and text style, and wires a tap on the row to
 * raise `OnViewClicked`.
 */
using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using AsyncTask = System.Threading.Tasks.Task;
using Galrolia.Core.Business;
using com.evvonex.spendcatcher;

namespace com.evvonex.spendcatcher.Helpers
{
    public class SCEmailWarningViewHolder : ViewHolder<string>
    {
        private ImageView EmailImage;
        private TextView SCEmailWarningText;
        private LinearLayout SCEmailWarningLayout;

        /// <summary>
        /// Starts as an empty delegate, so a tap with no subscribers does nothing.
        /// </summary>
        public event EventHandler OnViewClicked = (a, b) => { };
        public SCEmailWarningViewHolder(View convertView)
        {
            EmailImage = convertView.FindViewById<ImageView>(Resource.Id.emailIcon);
            SCEmailWarningText = convertView.FindViewById<TextView>(Resource.Id.textSCEmailWarning);
            SCEmailWarningLayout = convertView.FindViewById<LinearLayout>(Resource.Id.SCEmailWarningLayout);
            EmailImage.SetBackgroundResource(Resource.Drawable.ic_email_warning);

            StyleHelper.Instance.SetVisual(SCEmailWarningText, FontTypeEnum.NunitoSansRegular, 14, StyleHelper.Instance.Colors.Secondary, 1f, 20f, -0.034f);

            GradientDrawable borders = new GradientDrawable();
            borders.SetShape(ShapeType.Rectangle);
            borders.SetCornerRadius(4f * Android.App.Application.Context.Resources.DisplayMetrics.Density);
            borders.SetColor(StyleHelper.Instance.Colors.Primary);
            borders.SetStroke((int)Android.App.Application.Context.Resources.DisplayMetrics.Density, StyleHelper.Instance.Colors.Primary);

            // The whole row layout is the tap target, not just the text.
            SCEmailWarningLayout.Click += (sender, e) =>
            {
                OnViewClicked?.Invoke(this, null);
            };
        }

        /// <summary>
        /// The string argument is ignored; all text comes from `LoggedUser` and labels.
        /// </summary>
        public override void BindView(string empty)
        {
            // A null receipt list makes the comparison false, so it is treated like an empty list
            // and shows the pending message.
            if (LoggedUser.Instance.EmailReceipts?.Count > 0)
            {
                // For example, 3 queued receipts show the sending label followed by " (3)".
                SCEmailWarningText.Text = $"{Labels.GetLoggedUserLabel(Labels.LabelEnum.SENDINGEMAILS)} ({LoggedUser.Instance.EmailReceipts.Count})";

            }
            else
            {
                Typeface boldTF = StyleHelper.Instance.GetTypeface(FontTypeEnum.NunitoSansBold);
                // The added 1 skips the newline, so the bold range covers exactly the second line.
                // For example, if the pending label has 7 characters, bold starts at index 8 and
                // runs for the length of the warning label.
                int startIndex = Labels.GetLoggedUserLabel(Labels.LabelEnum.SENDING_EMAIl_PENDING).Length + 1;

                string editedText = Labels.GetLoggedUserLabel(Labels.LabelEnum.SENDING_EMAIl_PENDING) + "\n" + Labels.GetLoggedUserLabel(Labels.LabelEnum.SENDING_EMAIl_WARNING)  ;

                if (startIndex > 0 && !string.IsNullOrEmpty(editedText))
                {
                    SpannableStringBuilder stringBuilder = new SpannableStringBuilder();
                    SpannableString editableText = new SpannableString(editedText);
                    editableText.SetSpan(new CustomTypefaceSpan("", boldTF), startIndex, startIndex + Labels.GetLoggedUserLabel(Labels.LabelEnum.SENDING_EMAIl_WARNING).Length, SpanTypes.ExclusiveExclusive);
                    stringBuilder.Append(editableText);
                    SCEmailWarningText.SetText(stringBuilder, TextView.BufferType.Normal);
                }
            }


        }
    }
}
