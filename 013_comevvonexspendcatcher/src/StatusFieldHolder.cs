/*
 * Renders a list row with two status lines, approval and receipt control, for either a report
 * status field or an expense item status field, and opens a history screen when an eligible report
 * row is tapped. GetView inflates the row layout once per holder, keeps a private view holder in
 * the holder's Tag and a wrapped reference to the holder in the view's Tag, and rebinds the field
 * on every call. The view holder subscribes to the bound field's FieldChanged event, so later
 * changes repaint the row through RefreshValue. Each status line has a title icon, a title, a
 * value text and a status icon whose glyph and color come from the model's status.
 */
using System;
using Android.Views;
using Android.Widget;
using Android.App;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using com.evvonex.spendcatcher.Activities;
using Android.Graphics;

namespace com.evvonex.spendcatcher
{
	public class StatusFieldHolder : AbstractFieldHolder
	{
		public StatusFieldHolder(Android.Widget.BaseAdapter<WrappedObject> parentAdapter, Activity activity)
			: base(parentAdapter, activity)
		{ }

		public override View GetView(int position, View convertView, ViewGroup parent, Field field)
		{
			this.Field = field;

			StatusFieldViewHolder viewHolder = null;

			// A fresh layout is inflated when the adapter passes no recycled view or when this
			// holder has not cached a view holder yet; otherwise the cached view holder is reused
			// and rebound.
			if (convertView == null || Tag == null)
			{
				convertView = this.mActivity.LayoutInflater.Inflate(Resource.Layout.report_status_view, parent, false);

				//The ViewHolder will buffer the assess to the individual fields of the layout
				viewHolder = new StatusFieldViewHolder(convertView);

				// The view keeps a reference back to this holder, wrapped in JavaObjectHolder
				// because a view's Tag holds a Java object.
				convertView.Tag = new JavaObjectHolder<AbstractFieldHolder>(this);

				//set view holder on convert view using tags
				Tag = viewHolder;
			}
			else
			{
				//Get the ViewHolder back to get fast access to the xml field
				viewHolder = Tag as StatusFieldViewHolder;
			}

			// Binding runs on both the new and the reused path, so a recycled row always shows the
			// current Field.
			viewHolder.BindView(Field);


			return convertView;
		}

		public override void OnListItemClick(object sender, View view, int position, long id)
		{
			// Taps do nothing on read-only fields and on expense item status rows; only other
			// editable fields reach the report lookup.
			if (!this.Field.IsEditable) { return; }
            if (this.Field is ExpenseItemStatus) { return; }

            // The null check means a field without a report model ends the tap with no action.
            Report report = this.Field.GetModel<Report>();
			if (report != null && report.CanShowHistory)
			{
				var intent = new Android.Content.Intent(this.mActivity, typeof(HistoryListActivity));
				// The history screen gets the report id under the extra key defined by
				// SelectableExpensesActivity, so both screens use the same key.
				intent.PutExtra(SelectableExpensesActivity.EXTRA_REPORT_ID, report.Id.Value);
				this.mActivity.StartActivity(intent);
			}

		}

		/// <summary>
		/// Holds the eight views of the two status lines and the bound field; when both mField and
		/// eField are set, a refresh uses the report field.
		/// </summary>
		private class StatusFieldViewHolder : FieldViewHolder<View>
		{
			private ReportMainFieldStatus mField;
            private ExpenseItemStatus eField;

			private ImageView approvalTitleIcon;
			private TextView approvalTitle;
			private TextView approvalValue;
			private ImageView approvalStatusIcon;

			private ImageView controlTitleIcon;
			private TextView controlTitle;
			private TextView controlValue;
			private ImageView controlStatusIcon;


			public StatusFieldViewHolder(View convertView) : base(convertView)
			{
				approvalTitleIcon = convertView.FindViewById<ImageView>(Resource.Id.approvalTitleIcon);
				approvalTitle = convertView.FindViewById<TextView>(Resource.Id.approvalTitle);
				approvalValue = convertView.FindViewById<TextView>(Resource.Id.approvalValue);
				approvalStatusIcon = convertView.FindViewById<ImageView>(Resource.Id.approvalStatusIcon);

				controlTitleIcon = convertView.FindViewById<ImageView>(Resource.Id.controlTitleIcon);
				controlTitle = convertView.FindViewById<TextView>(Resource.Id.controlTitle);
				controlValue = convertView.FindViewById<TextView>(Resource.Id.controlValue);
				controlStatusIcon = convertView.FindViewById<ImageView>(Resource.Id.controlStatusIcon);

                approvalTitle.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                approvalValue.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                controlTitle.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                controlValue.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
            }

			public override void BindValue(Field field)
			{
                // Unsubscribing from the previously bound fields stops a recycled holder from
                // repainting for a field it no longer shows, and avoids duplicate handlers when
                // the same field is bound again.
                if (eField != null) { this.eField.FieldChanged -= StatusFieldChanged; }
                if (mField != null) { this.mField.FieldChanged -= StatusFieldChanged; }
                
				// A field of neither status type subscribes to nothing, but RefreshValue still
				// runs with whatever fields were bound earlier.
				if (field is ReportMainFieldStatus)
				{
					mField = (ReportMainFieldStatus)field;
                    this.mField.FieldChanged += StatusFieldChanged;
				}
				else if (field is ExpenseItemStatus)
				{
					eField = (ExpenseItemStatus)field;
                    this.eField.FieldChanged += StatusFieldChanged;
				}


				this.RefreshValue();
			}

            /// <summary>
            /// Runs on each FieldChanged of the bound field and repaints the whole row, including
            /// titles and icons.
            /// </summary>
            private void StatusFieldChanged(object sender, EventArgs e)
            {
                RefreshValue();
            }

            private void ConfigureExpenseItemStatusField()
            {
                // Titles get a ": " suffix, so a title "Approval" shows as "Approval: " in front
                // of the value text.
                this.approvalTitle.Text = this.eField.ApprovalTitle + ": ";
                this.controlTitle.Text = this.eField.ControlTitle + ": ";

                // The expense item values are converted with ToString, while the report variant
                // assigns its values directly as strings.
                this.approvalValue.Text = this.eField.ApprovalValue.ToString();
                this.controlValue.Text = this.eField.ControlValue.ToString();
            }

            private void ConfigureExpenseItemApprovalStatus()
			{

				string iconCode = string.Empty;
                var color = Color.White;

				// Precondition: the field's model must be an ExpenseItem, because the as cast
				// yields null otherwise and reading MainStatus would throw.
				var expenseItem = (this.eField.Model as ExpenseItem);

				// Branches are tried in the order Authorized, Rejected, Submitted or Processing,
				// then Pending; a status that matches none keeps the empty icon code and the white
				// color set above.
				if (expenseItem.MainStatus.Equals(ExpenseItem.Status.Authorized))
				{
					iconCode = "\uf14a";

                    color = Color.ParseColor("#66BC48");
				}
				else if (expenseItem.MainStatus.Equals(ExpenseItem.Status.Rejected))
				{
					iconCode = "\uf14e";

                    color = Color.ParseColor("#DC0435");
                }
				else if (expenseItem.MainStatus.Equals(ExpenseItem.Status.Submitted) ||
                          expenseItem.MainStatus.Equals(ExpenseItem.Status.Processing))
                {
					iconCode = "\uf2DB";

                    color = StyleHelper.Instance.Colors.Primary;
                }
                else if (expenseItem.MainStatus.Equals(ExpenseItem.Status.Pending))
                {
					iconCode = "\uf403";

                    color = StyleHelper.Instance.Colors.Secondary;
                }



                // The value text uses the same color as the status icon, so the word and the icon
                // agree.
                StyleHelper.Instance.SetVisual(this.approvalValue, FontTypeEnum.Regular, 16, color, 1f, 20f, -0.068f);

                var drawable = new FontIconDrawable(approvalStatusIcon.Context, iconCode, color, 16, 16, "IonIcons.ttf");
                this.approvalStatusIcon.SetImageDrawable(drawable);
            }

			private void ConfigureExpenseItemReceiptControlStatus()
			{
				string iconCode = string.Empty;
				var color = Color.White;

                var expenseItem = (this.eField.Model as ExpenseItem);

				// Same mapping as the approval line, but driven by ReceiptStatus and painted onto
				// the control value and control icon.
				if (expenseItem.ReceiptStatus.Equals(ExpenseItem.Status.Authorized))
				{
					iconCode = "\uf14a";

					color = Color.ParseColor("#66BC48");
                }
                else if (expenseItem.ReceiptStatus.Equals(ExpenseItem.Status.Rejected))
                {
					iconCode = "\uf14e";

                    color = Color.ParseColor("#DC0435");
                }
                else if (expenseItem.ReceiptStatus.Equals(ExpenseItem.Status.Submitted) ||
                          expenseItem.ReceiptStatus.Equals(ExpenseItem.Status.Processing))
                {
					iconCode = "\uf2DB";

					color = StyleHelper.Instance.Colors.Primary;
                }
                else if (expenseItem.ReceiptStatus.Equals(ExpenseItem.Status.Pending))
                {
					iconCode = "\uf403";

                    color = StyleHelper.Instance.Colors.Secondary;
                }

                StyleHelper.Instance.SetVisual(this.controlValue, FontTypeEnum.Regular, 16, color, 1f, 20f, -0.068f);

                var drawable = new FontIconDrawable(controlStatusIcon.Context, iconCode, color, 16, 16, "IonIcons.ttf");
                this.controlStatusIcon.SetImageDrawable(drawable);
            }




            private void ConfigureReportStatusField()
            {
                this.approvalTitle.Text = this.mField.ApprovalTitle + ": ";
                this.controlTitle.Text = this.mField.ControlTitle + ": ";

                this.approvalValue.Text = this.mField.ApprovalValue;
                this.controlValue.Text = this.mField.ControlValue;
            }

            private void ConfigureReportApprovalStatus()
			{

				string iconCode = string.Empty;
				var color = Color.White;

                var report = (this.mField.Model as Report);

                // Checks run in order, so a report whose formatted status is Authorized, Rejected
                // or Pending gets that icon even when IsPresubmitted is true. Only otherwise does
                // IsPresubmitted or a Submitted status pick the primary-color icon. Each branch
                // calls GetFormattedApprovalStatus again.
                if (report.GetFormattedApprovalStatus().Equals(Report.ApprovalStatusEnum.Authorized))
				{
					iconCode = "\uf14a";

					color = Color.ParseColor("#66BC48");
                }
                else if (report.GetFormattedApprovalStatus().Equals(Report.ApprovalStatusEnum.Rejected))
                {
					iconCode = "\uf14e";

					color = Color.ParseColor("#DC0435");
				}
                else if (report.GetFormattedApprovalStatus().Equals(Report.ApprovalStatusEnum.Pending))
                {
					iconCode = "\uf403";

					color = StyleHelper.Instance.Colors.Secondary;
				}
                else if (report.IsPresubmitted || report.GetFormattedApprovalStatus().Equals(Report.ApprovalStatusEnum.Submitted))
                {
					iconCode = "\uf2DB";

					color = StyleHelper.Instance.Colors.Primary;
                }

                StyleHelper.Instance.SetVisual(this.approvalValue, FontTypeEnum.Regular, 16, color, 1f, 20f, -0.068f);

                var drawable = new FontIconDrawable(approvalStatusIcon.Context, iconCode, color, 16, 16, "IonIcons.ttf");
                this.approvalStatusIcon.SetImageDrawable(drawable);
            }

            private void ConfigureReceiptControlStatus()
            {
				string iconCode = string.Empty;
				var color = Color.White;

				var report = (this.mField.Model as Report);

                // Here ReceiptStatus Pending and Submitted share the secondary-color icon, unlike
                // the expense item mapping, where Submitted uses the primary color.
                if (report.ReceiptStatus == Report.ReceiptStatusEnum.Authorized)
                {
					iconCode = "\uf14a";

					color = Color.ParseColor("#66BC48");
				}
                else if (report.ReceiptStatus == Report.ReceiptStatusEnum.Rejected)
                {
					iconCode = "\uf14e";

					color = Color.ParseColor("#DC0435");
				}
                else if (report.ReceiptStatus == Report.ReceiptStatusEnum.Pending ||
                          report.ReceiptStatus == Report.ReceiptStatusEnum.Submitted)
                {
					iconCode = "\uf403";

					color = StyleHelper.Instance.Colors.Secondary;
				}
				else if (report.IsPresubmitted || report.ApprovalStatus == Report.ApprovalStatusEnum.Submitted)
				{
					iconCode = "\uf2DB";

					color = StyleHelper.Instance.Colors.Primary;
				}

				StyleHelper.Instance.SetVisual(this.controlValue, FontTypeEnum.Regular, 16, color, 1f, 20f, -0.068f);

				var drawable = new FontIconDrawable(controlStatusIcon.Context, iconCode, color, 16, 16, "IonIcons.ttf");
				this.controlStatusIcon.SetImageDrawable(drawable);
            }
            



            private void RefreshValue()
        	{
                // The two title icons are fixed glyphs from the IonIcons font in the tertiary
                // color, redrawn on each refresh.
                approvalTitleIcon.SetImageDrawable(new FontIconDrawable(approvalTitleIcon.Context, "\uF345", StyleHelper.Instance.Colors.Tertiary, 20, 20, "IonIcons.ttf"));
                controlTitleIcon.SetImageDrawable(new FontIconDrawable(controlTitleIcon.Context, "\uF4A5", StyleHelper.Instance.Colors.Tertiary, 20, 20, "IonIcons.ttf"));

                // When both fields are set the report field wins; when neither is set, only the
                // title icons and the title styling below are applied.
                if (mField != null)
                {
                    ConfigureReportStatusField();
                    ConfigureReportApprovalStatus();
                    ConfigureReceiptControlStatus();
                }
                else if (eField != null)
                {
                    ConfigureExpenseItemStatusField();
                    ConfigureExpenseItemApprovalStatus();
                    ConfigureExpenseItemReceiptControlStatus();
                }

                // Title styling runs after the Configure methods have set the title text, and
                // gives both titles the tertiary color.
                StyleHelper.Instance.SetVisual(this.approvalTitle, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.068f);
                StyleHelper.Instance.SetVisual(this.controlTitle, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.068f);
            }
        }

    }
}
