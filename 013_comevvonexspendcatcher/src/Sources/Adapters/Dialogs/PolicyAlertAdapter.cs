/*
 * Fills a dialog list with policy alerts, one row per DialogPolicyAlert, each row showing a
 * coloured icon, a numbered title and the alert's tip text. GetView inflates a PolicyAlertRow only
 * when no tagged view can be reused, keeps a PolicyAlertViewHolder in the view's Tag and passes
 * the item to BindView. The holder's position field carries the 1-based row number shown in the
 * title, so GetView refreshes it each time a view is reused.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using Galrolia.Core.Business;
using com.evvonex.spendcatcher.Helpers;
using Android.Graphics;

namespace com.evvonex.spendcatcher.Sources.Adapters.Dialogs
{
    class PolicyAlertAdapter : Android.Widget.BaseAdapter<DialogPolicyAlert>
    {
        private Android.App.Activity mActivity;
        private List<DialogPolicyAlert> sourceList;

        public PolicyAlertAdapter(Android.App.Activity activity, List<DialogPolicyAlert> sourceList)
        {
            this.mActivity = activity;
            this.sourceList = sourceList;
        }

        /// <summary>
        /// A null source list reads as empty: the indexer gives null and Count gives 0.
        /// </summary>
        public override DialogPolicyAlert this[int position]
        {
            get
            {
                if (this.sourceList != null)
                    return this.sourceList[position];
                else
                    return null;
            }
        }

        public override int Count
        {
            get
            {
                if (this.sourceList != null)
                    return this.sourceList.Count;
                else
                    return 0;
            }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder<DialogPolicyAlert> viewHolder = null;
            DialogPolicyAlert item = this[position];

            if (convertView == null || convertView.Tag == null)
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.PolicyAlertRow, parent, false);
                // Row numbers are 1-based, so list position 0 is shown as number 1 in the title.
                viewHolder = new PolicyAlertViewHolder(convertView, position + 1);
                convertView.Tag = viewHolder;
            }
            else
            {
                // A reused holder still carries the number of the row it last showed, so the
                // number is overwritten before binding.
                viewHolder = convertView.Tag as PolicyAlertViewHolder;
                ((PolicyAlertViewHolder)viewHolder).position = position + 1;
            }
            viewHolder.BindView(item);

            return convertView;
        }

        private class PolicyAlertViewHolder : ViewHolder<DialogPolicyAlert>
        {
            private ImageView imageView;
            private TextView titleTextView;
            private TextView tipTextView;

            /// <summary>
            /// 1-based row number appended to the title text.
            /// </summary>
            internal int position;

            public PolicyAlertViewHolder(View convertView, int position)
            {
                this.position = position;
                imageView = convertView.FindViewById<ImageView>(Resource.Id.imageViewAdd);
                titleTextView = convertView.FindViewById<TextView>(Resource.Id.textViewTitle);
                tipTextView = convertView.FindViewById<TextView>(Resource.Id.textViewTip);
            }

            public override void BindView(DialogPolicyAlert policyAlert)
            {
                // Violation and Warning differ in glyph, colour and icon height (18 against 15).
                // Both titles use the same label followed by the number, so a holder at list
                // position 2 shows the label and then " 3". For any other rule the switch sets
                // nothing, and only the styling below runs.
                switch (policyAlert.PolicyRule)
                {
                    case ExpenseItem.PolicyRules.Violation:
                        FontIconDrawable fontIconDrawable_violation = new FontIconDrawable(imageView.Context, "\uF276", Color.Red, 15, 18, "IonIcons.ttf");
                        imageView.SetImageDrawable(fontIconDrawable_violation);
                        imageView.SetScaleType(ImageView.ScaleType.Center);
                        titleTextView.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.DOCUMENT_FORM_1) + " " + position.ToString();
                        titleTextView.SetTextColor(Color.Red);

                        tipTextView.SetTextColor(StyleHelper.Instance.Colors.Tertiary);
                        tipTextView.Text = policyAlert.PolicyTip;
                        break;
                    case ExpenseItem.PolicyRules.Warning:
                        FontIconDrawable fontIconDrawable_warning = new FontIconDrawable(imageView.Context, "\uF3A5", Color.Orange, 15, 15, "IonIcons.ttf");
                        imageView.SetImageDrawable(fontIconDrawable_warning);
                        imageView.SetScaleType(ImageView.ScaleType.Center);
                        titleTextView.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.DOCUMENT_FORM_1) + " " + position.ToString();
                        titleTextView.SetTextColor(Color.Orange);

                        tipTextView.Text = policyAlert.PolicyTip;
                        tipTextView.SetTextColor(StyleHelper.Instance.Colors.Tertiary);
                        break;
                }

                // Styling runs after the switch and repeats its colours: Warning gets an orange
                // title, every other rule a red one, and the tip always takes the tertiary colour.
                StyleHelper.Instance.SetVisual(titleTextView, FontTypeEnum.Regular, 15, policyAlert.PolicyRule == ExpenseItem.PolicyRules.Warning ? Color.Orange : Color.Red, 1f, 20f, -0.034f);
                StyleHelper.Instance.SetVisual(tipTextView, FontTypeEnum.Regular, 15, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);

            }
        }
    }
}
