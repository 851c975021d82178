using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Galrolia.Core.Web;

namespace Galrolia.Core.Business
{
    /// <summary>The status changes of a report (its owner), oldest first.</summary>
    public partial class ReportHistory : SGCollection<ReportHistoryItem>
    {
        public ReportHistory()
        {
        }

        public ReportHistory(Model owner) : base(owner)
        {
        }

        protected override async Task<IEnumerable<ReportHistoryItem>> OnFetchAsync()
        {
            if (Owner == null || Owner.IsNew) return new List<ReportHistoryItem>();
            return await ApiClient.Instance.GetAsync<List<ReportHistoryItem>>("reports/" + Owner.Id + "/history").ConfigureAwait(false) ?? new List<ReportHistoryItem>();
        }
    }

    /// <summary>One step of a report's way: when, to which status, by whom, with what comment.</summary>
    public class ReportHistoryItem
    {
        public DateTime Date { get; set; }

        /// <summary>The report's approval status after the step.</summary>
        public Report.ApprovalStatusEnum Status { get; set; }

        /// <summary>Who took the step.</summary>
        public string EmployeeName { get; set; }

        public string Comment { get; set; }

        /// <summary>The status as the user reads it.</summary>
        public string VStatus
        {
            get
            {
                switch (Status)
                {
                    case Report.ApprovalStatusEnum.PENDING:
                        return Labels.GetLoggedUserLabel(Labels.LabelEnum.REPORT_STATUS_PENDING_527);
                    case Report.ApprovalStatusEnum.APPROVED:
                        return Labels.GetLoggedUserLabel(Labels.LabelEnum.Accepted);
                    case Report.ApprovalStatusEnum.REJECTED:
                        return Labels.GetLoggedUserLabel(Labels.LabelEnum.Rejected);
                    case Report.ApprovalStatusEnum.SETTLED:
                        return Labels.GetLoggedUserLabel(Labels.LabelEnum.REPORT_STATUS_ADMIN_APPROVED_433);
                    default:
                        return Labels.GetLoggedUserLabel(Labels.LabelEnum.DRAFT_348);
                }
            }
        }

        public string VDate => Date.ToString("yyyy-MM-dd HH:mm", System.Globalization.CultureInfo.InvariantCulture);
    }
}
