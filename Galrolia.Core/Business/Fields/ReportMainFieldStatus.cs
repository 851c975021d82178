/*
 * Shows a report's approval and receipt-check states as two title and value pairs, turning each
 * status enum into a label in the signed-in user's language. The constructor subscribes to the
 * report's PropertyChanged. The handler raises FieldChanged only when ApprovalStatus or
 * ReceiptStatus changes, so the screen knows to read the texts again. VValue returns the approval
 * text.
 */
using System;
using System.ComponentModel;

namespace Galrolia.Core.Business
{
    /// <summary>The approval and receipt-check statuses of a stored report (read-only; a tap opens its history).</summary>
    public partial class ReportMainFieldStatus : Field
    {
        public ReportMainFieldStatus(Report report)
            : base(report, nameof(Report.ApprovalStatus), Labels.GetLoggedUserLabel(Labels.LabelEnum.History), FieldTypeEnum.Status, FieldPermissionEnum.Optional, () => report.ApprovalStatus, null)
        {
            // A handler is attached for each field built, so building several of these fields on
            // one report attaches several handlers.
            report.PropertyChanged += OnReportChanged;
        }

        /// <summary>Raised when one of the statuses changed.</summary>
        public event EventHandler FieldChanged;

        /// <summary>Tappable whenever the report's history can be shown.</summary>
        public override bool IsEditable => GetModel<Report>().CanShowHistory;

        public string ApprovalTitle => Labels.GetLoggedUserLabel(Labels.LabelEnum.Approve);

        /// <summary>The approval state as the user reads it.</summary>
        public string ApprovalValue
        {
            get
            {
                Report report = GetModel<Report>();
                // Presubmission takes precedence over whatever the approval status is.
                if (report.IsPresubmitted) return Labels.GetLoggedUserLabel(Labels.LabelEnum.REPORT_STATUS_PRESUBMITTED_6790);
                switch (report.ApprovalStatus)
                {
                    case Report.ApprovalStatusEnum.PENDING:
                        return Labels.GetLoggedUserLabel(Labels.LabelEnum.REPORT_STATUS_PENDING_527);
                    case Report.ApprovalStatusEnum.APPROVED:
                        return Labels.GetLoggedUserLabel(Labels.LabelEnum.Accepted);
                    case Report.ApprovalStatusEnum.REJECTED:
                        return Labels.GetLoggedUserLabel(Labels.LabelEnum.Rejected);
                    case Report.ApprovalStatusEnum.SETTLED:
                        return Labels.GetLoggedUserLabel(Labels.LabelEnum.REPORT_STATUS_ADMIN_APPROVED_433);
                    // Any approval status not listed above, including ones added later to the
                    // enum, reads as draft.
                    default:
                        return Labels.GetLoggedUserLabel(Labels.LabelEnum.DRAFT_348);
                }
            }
        }

        public string ControlTitle => Labels.GetLoggedUserLabel(Labels.LabelEnum.Receipts);

        /// <summary>The receipt check as the user reads it.</summary>
        public string ControlValue
        {
            get
            {
                switch (GetModel<Report>().ReceiptStatus)
                {
                    // A submitted receipt check reads as pending, the same label as a pending
                    // approval.
                    case Report.ReceiptStatusEnum.Submitted:
                        return Labels.GetLoggedUserLabel(Labels.LabelEnum.REPORT_STATUS_PENDING_527);
                    case Report.ReceiptStatusEnum.CHECKED_IN:
                        return Labels.GetLoggedUserLabel(Labels.LabelEnum.REPORT_STATUS_CHECKED_IN_153);
                    case Report.ReceiptStatusEnum.NOT_FORWARDED:
                        return Labels.GetLoggedUserLabel(Labels.LabelEnum.REPORT_STATUS_NOT_CHECKED_IN_154);
                    // VERIFIED and APPROVED share the admin-approved label.
                    case Report.ReceiptStatusEnum.VERIFIED:
                    case Report.ReceiptStatusEnum.APPROVED:
                        return Labels.GetLoggedUserLabel(Labels.LabelEnum.REPORT_STATUS_ADMIN_APPROVED_433);
                    default:
                        return Labels.GetLoggedUserLabel(Labels.LabelEnum.DRAFT_348);
                }
            }
        }

        public override string VValue => ApprovalValue;

        void OnReportChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes to other properties are ignored. The event carries no detail, so listeners
            // read both values again.
            if (e.PropertyName == nameof(Report.ApprovalStatus) || e.PropertyName == nameof(Report.ReceiptStatus))
            {
                // With no subscriber, nothing happens.
                FieldChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
