/*
 * Fills the placeholder row shown when a list has nothing to display. The caller sets ListType,
 * and IsItemAttachmentEnabled for business expenses, before calling BindView. BindView picks the
 * image and label texts for that type, then applies top and bottom margins converted from dp to
 * pixels. Label fonts and colors are set once in the constructor, so later binds change only
 * texts, images and margins. The entity argument of BindView is not read.
 */
using System;
using Android.App;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Android.Content;
using Android.Views;
using static Galrolia.Core.Business.Labels;

namespace com.evvonex.spendcatcher.ViewHolders
{
    class EmptyListViewHolder : ViewHolder<string>
    {
        static readonly string EXPENSE_LIST_IMAGE = "my_expenses_with_attach";
        static readonly string EXPENSE_LIST_NO_ATTACH_IMAGE = "my_expenses_no_attach";
        static readonly string PRIAVTE_EXPENSE_LIST_IMAGE = "my_private_expense";
        static readonly string REPORT_LIST_IMAGE = "my_reports";
        static readonly string APPROVAL_REPORT_LIST_IMAGE = "my_approvals_reports";
        static readonly string APPROVAL_TRAVEL_LIST_IMAGE = "my_approvals_travel";
		static string Empty_REPORT_ICON = "\uF234";

		/// <summary>
		/// Margins in dp around mainLayout. Three types use LAYOUT_ADJUSTED_MARGINS (50) for both
		/// instead. The value 70 of LAYOUT_DEFAULT_BOTTOM is also passed as an alpha for the info
		/// text color and the empty-report icon.
		/// </summary>
		private const int LAYOUT_DEFAULT_TOP = 85;
		private const int LAYOUT_DEFAULT_BOTTOM = 70;
		private const int LAYOUT_ADJUSTED_MARGINS = 50;

        TextView topLabel;
        LinearLayout mainLayout;
        ImageView emptyImageView;
        TextView titleLabel;
        TextView infoLabel;
        TextView firstBottomLabel;
        TextView secondBottomLabel;

        /// <summary>
        /// Picks the branch in BindView. A value matching no case leaves the texts and image from
        /// the previous bind and applies the default 85 and 70 dp margins.
        /// </summary>
        public EmptyCellType ListType
        {
            get;
            set;
        }

        /// <summary>
        /// Read only for TYPE_BUSINESS_EXPENSE, where it picks between the attachment and
        /// no-attachment image and info text.
        /// </summary>
        public bool IsItemAttachmentEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Used only for its display metrics when converting margins from dp to pixels.
        /// </summary>
        private Activity Activity;

        public EmptyListViewHolder(View convertView, Activity activity)
        {
            Activity = activity;
            topLabel = convertView.FindViewById<TextView>(Resource.Id.toptextLabel);
            mainLayout = convertView.FindViewById<LinearLayout>(Resource.Id.mainLinearLayout);
            emptyImageView = convertView.FindViewById<ImageView>(Resource.Id.emptyImageView);
            titleLabel = convertView.FindViewById<TextView>(Resource.Id.titleTextView);
            infoLabel = convertView.FindViewById<TextView>(Resource.Id.infoTextView);
            firstBottomLabel = convertView.FindViewById<TextView>(Resource.Id.firstButtomLabel);
            secondBottomLabel = convertView.FindViewById<TextView>(Resource.Id.secondButtomLabel);
            StyleHelper.Instance.SetVisual(topLabel, FontTypeEnum.Regular, 18, StyleHelper.Instance.Colors.Tertiary, charSpacing: StyleHelper.DEFAULT_CHAR_SPACING);
            StyleHelper.Instance.SetVisual(titleLabel, FontTypeEnum.Regular, 25, StyleHelper.Instance.Colors.Tertiary, charSpacing: StyleHelper.DEFAULT_CHAR_SPACING);
            StyleHelper.Instance.SetVisual(infoLabel, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(EmptyListViewHolder.LAYOUT_DEFAULT_BOTTOM), charSpacing: StyleHelper.DEFAULT_CHAR_SPACING);
            StyleHelper.Instance.SetVisual(firstBottomLabel, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary, charSpacing: StyleHelper.DEFAULT_CHAR_SPACING);
            // The second bottom label is the only one that uses the primary color.
            StyleHelper.Instance.SetVisual(secondBottomLabel, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Primary, charSpacing: StyleHelper.DEFAULT_CHAR_SPACING);
        }

        /// <summary>
        /// Each case sets or clears all five labels and the image, so a recycled view never shows
        /// leftovers from another type.
        /// </summary>
        public override void BindView(string entity = "")
        {
			// The margins are held in dp through the switch and converted to pixels after it.
			int topMargin = LAYOUT_DEFAULT_TOP;
			int btMargin = LAYOUT_DEFAULT_BOTTOM;
			switch (ListType)
            {
                case EmptyCellType.TYPE_BUSINESS_EXPENSE:
                    topLabel.Text = string.Empty;
                    titleLabel.Text = LoggedUser.Instance.Labels.GetLabel(LabelEnum.NO_EXPENSES_IN_THIS_VIEW_TITLE);

                    // Only the image and info text depend on attachments, and the title is the
                    // same in both.
                    if (IsItemAttachmentEnabled)
                    {
                        this.setImage(EmptyListViewHolder.EXPENSE_LIST_IMAGE);
                        infoLabel.Text = LoggedUser.Instance.Labels.GetLabel(LabelEnum.NO_EXPENSES_IN_THIS_VIEW_INFO);
                    }
                    else
                    {
                        this.setImage(EmptyListViewHolder.EXPENSE_LIST_NO_ATTACH_IMAGE);
                        infoLabel.Text = LoggedUser.Instance.Labels.GetLabel(LabelEnum.NO_EXPENSES_IN_THIS_VIEW_NO_ATTACHMENT_INFO);
                    }

                    firstBottomLabel.Text = string.Empty;
                    secondBottomLabel.Text = string.Empty;
                    break;
                case EmptyCellType.TYPE_PRIVATE_EXPENSE:
                    topLabel.Text = string.Empty;
                    titleLabel.Text = string.Empty;
                    firstBottomLabel.Text = string.Empty;
                    secondBottomLabel.Text = string.Empty;
                    // Private expenses show only the image and the info text.
                    this.setImage(EmptyListViewHolder.PRIAVTE_EXPENSE_LIST_IMAGE);
                    infoLabel.Text = LoggedUser.Instance.Labels.GetLabel(LabelEnum.PRIVATE_EXPENSES_LIST_EMPTY_TITLE);
                    break;
                case EmptyCellType.TYPE_REPORT:
                    topLabel.Text = string.Empty;
                    firstBottomLabel.Text = string.Empty;
                    secondBottomLabel.Text = string.Empty;
                    this.setImage(EmptyListViewHolder.REPORT_LIST_IMAGE);
                    titleLabel.Text = LoggedUser.Instance.Labels.GetLabel(LabelEnum.NO_REPORTS_IN_THIS_VIEW_TITLE);
                    infoLabel.Text = LoggedUser.Instance.Labels.GetLabel(LabelEnum.NO_REPORTS_IN_THIS_VIEW_INFO);
                    break;
                case EmptyCellType.TYPE_APPROVAL_REPORT:
					// Approval and travel-report placeholders use 50 dp above and below instead of
					// 85 and 70.
					topMargin = LAYOUT_ADJUSTED_MARGINS;
					btMargin = LAYOUT_ADJUSTED_MARGINS;
					topLabel.Text = string.Empty;
                    firstBottomLabel.Text = string.Empty;
                    secondBottomLabel.Text = string.Empty;
                    this.setImage(EmptyListViewHolder.APPROVAL_REPORT_LIST_IMAGE);
                    titleLabel.Text = LoggedUser.Instance.Labels.GetLabel(LabelEnum.REPORT_APPROVAL_EMPTY_VIEW_TITLE);
                    infoLabel.Text = LoggedUser.Instance.Labels.GetLabel(LabelEnum.REPORT_APPROVAL_EMPTY_VIEW_INFO);
                    break;
                case EmptyCellType.TYPE_APPROVAL_TRAVEL:
					topMargin = LAYOUT_ADJUSTED_MARGINS;
					btMargin = LAYOUT_ADJUSTED_MARGINS;
					topLabel.Text = string.Empty;
                    firstBottomLabel.Text = string.Empty;
                    secondBottomLabel.Text = string.Empty;
                    this.setImage(EmptyListViewHolder.APPROVAL_TRAVEL_LIST_IMAGE);
                    titleLabel.Text = LoggedUser.Instance.Labels.GetLabel(LabelEnum.APPROVAL_TRAVEL_EMPTY_VIEW_TITLE);
                    infoLabel.Text = LoggedUser.Instance.Labels.GetLabel(LabelEnum.APPROVAL_TRAVEL_EMPTY_VIEW_INFO);
                    break;
				case EmptyCellType.TYPE_EMPTY_TRAVEL_REPORT:
					topMargin = LAYOUT_ADJUSTED_MARGINS;
					btMargin = LAYOUT_ADJUSTED_MARGINS;
					topLabel.Text = string.Empty;
					firstBottomLabel.Text = string.Empty;
					secondBottomLabel.Text = string.Empty;
					// Uses a font icon drawable instead of a bitmap. SetAlpha takes 0 to 255, so
					// 70 makes the icon partly transparent.
					FontIconDrawable emptyIconBackground = new FontIconDrawable(emptyImageView.Context, EmptyListViewHolder.Empty_REPORT_ICON, StyleHelper.Instance.Colors.Tertiary, 10, 20);
					emptyIconBackground.SetAlpha(EmptyListViewHolder.LAYOUT_DEFAULT_BOTTOM);
					emptyImageView.SetImageDrawable(emptyIconBackground);
					this.emptyImageView.SetScaleType(ImageView.ScaleType.FitXy);
					// Upper-cases only the first character and keeps the rest, e.g. "abc" becomes
					// "Abc". An empty label makes Substring(0,1) throw.
					string emptyCardLabelUppCase = LoggedUser.Instance.Labels.GetLabel(LabelEnum.REPORTS_WITH_NO_CARD_ASSIGNED).Substring(0,1).ToUpperInvariant()+LoggedUser.Instance.Labels.GetLabel(LabelEnum.REPORTS_WITH_NO_CARD_ASSIGNED).Substring(1);
					titleLabel.Text = emptyCardLabelUppCase;
					infoLabel.Text = string.Empty;
					break;
            }

			// Converts dp to pixels with the screen metrics, e.g. 85 dp at density 2.0 gives 170
			// px. The int cast drops any fraction.
			topMargin = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, topMargin, Activity.Resources.DisplayMetrics);
			btMargin = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, btMargin, Activity.Resources.DisplayMetrics);
			// The cast requires the parent of mainLayout to be a RelativeLayout.
			RelativeLayout.LayoutParams paramsMainLayout = (RelativeLayout.LayoutParams)mainLayout.LayoutParameters;
			paramsMainLayout.TopMargin = topMargin;
			paramsMainLayout.BottomMargin = btMargin;
			// Setting the params back makes the view request a new layout with the changed
			// margins.
			mainLayout.LayoutParameters = paramsMainLayout;
        }

        private void setImage(string imagePath)
        {

            // Resolves the drawable id by name through reflection. There is no fallback, so an
            // unknown name makes GetValue on the null field throw.
            var imageId = (int)typeof(Resource.Drawable).GetField(imagePath).GetValue(null);
            // The resource must be a bitmap drawable for the cast to succeed.
            BitmapDrawable bitDrawable = (BitmapDrawable)AndroidX.Core.Content.ContextCompat.GetDrawable(emptyImageView.Context, imageId);
            emptyImageView.SetImageBitmap(bitDrawable.Bitmap);
            emptyImageView.SetScaleType(ImageView.ScaleType.FitXy);
        }

        /// <summary>
        /// Splits one label at its first 'f'. The first label gets the text before it, and the
        /// second gets a space plus the rest, e.g. "Tap for more" gives "Tap " and " for more".
        /// With no 'f', IndexOf returns -1 and Substring throws.
        /// </summary>
        private void setBottomLabelText()
        {
            var commaIndex = LoggedUser.Instance.Labels.GetLabel(LabelEnum.NO_EXPENSES_IN_THIS_VIEW_NO_ATTACHMENT_BOTTOM).IndexOf('f');
            this.firstBottomLabel.Text = LoggedUser.Instance.Labels.GetLabel(LabelEnum.NO_EXPENSES_IN_THIS_VIEW_NO_ATTACHMENT_BOTTOM).Substring(0, commaIndex);
            this.secondBottomLabel.Text = " " + LoggedUser.Instance.Labels.GetLabel(LabelEnum.NO_EXPENSES_IN_THIS_VIEW_NO_ATTACHMENT_BOTTOM).Substring(commaIndex);
        }

    }
}
