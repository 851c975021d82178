using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Web;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// The approver's decision on a report: every expense item is accepted unless the approver
    /// rejected it (ExpenseItem.Toggle); the report is approved when all are accepted and rejected
    /// otherwise. A comment is required for a rejection when Preferences.REPApprovalRejectionComment
    /// is mandatory.
    /// </summary>
    public partial class ReportApproval
    {
        readonly Report report;

        public ReportApproval(Report report)
        {
            this.report = report;
        }

        public Report Report => report;

        public string Comment { get; set; }

        IEnumerable<ExpenseItem> Items => report.Expenses.SelectMany(e => e.ExpenseItems);

        public int VNumberOfAccepted => Items.Count(i => i.IsAccepted);

        public int VNumberOfRejected => Items.Count(i => !i.IsAccepted);

        public bool IsAllExpensesAccepted => VNumberOfRejected == 0;

        /// <summary>
        /// Sends the decision. The report then leaves the approver's list and takes its new status;
        /// the expense items rejected are marked so.
        /// </summary>
        public async Task SaveAsync()
        {
            if (!IsAllExpensesAccepted && Preferences.Instance.REPApprovalRejectionComment == PermissionEnum.MANDATORY && string.IsNullOrWhiteSpace(Comment))
            {
                throw new ValidationException(Labels.GetLoggedUserLabel(Labels.LabelEnum.Comments), Labels.GetLoggedUserLabel(Labels.LabelEnum.PLEASE_FILL_THIS_INFO_MSG));
            }
            var request = new ApprovalRequest
            {
                Comment = Comment,
                Items = Items.Select(i => new ItemDecision { ExpenseItemId = i.Id ?? 0, IsAccepted = i.IsAccepted }).ToList(),
            };
            Report stored = await ApiClient.Instance.PostAsync<Report>("reports/" + report.Id + "/approval", request).ConfigureAwait(false);
            report.CopyFrom(stored);
            foreach (ExpenseItem item in Items)
            {
                item.MainStatus = item.IsAccepted ? ExpenseItem.Status.Authorized : ExpenseItem.Status.Rejected;
            }
            LoggedUser.Instance.ReportApprovals.Remove(report);
            LoggedUser.Instance.NotifyPropertyChanged(nameof(LoggedUser.ApprovalsCount));
        }

        class ApprovalRequest
        {
            public string Comment { get; set; }
            public List<ItemDecision> Items { get; set; }
        }

        class ItemDecision
        {
            public int ExpenseItemId { get; set; }
            public bool IsAccepted { get; set; }
        }
    }
}
