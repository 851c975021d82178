using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Web;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// A list of reports: the user's open reports (drafts and those on their way), the settled
    /// ones, or those waiting for the user's approval. Which one is <see cref="ReportType"/>; every
    /// report loaded into the list takes that type (screens pass it on to find the report again
    /// with LoggedUser.GetReport).
    /// </summary>
    public partial class Reports : SGCollection<Report>
    {
        /// <summary>Which list a report comes from (its number travels in intents).</summary>
        public enum ReportTypeEnum
        {
            /// <summary>The user's own reports that are not settled yet.</summary>
            OPEN = 0,
            /// <summary>The user's settled (paid) reports.</summary>
            SETTLED = 1,
            /// <summary>Reports of others waiting for the user's approval.</summary>
            APPROVAL = 2,
        }

        public Reports()
        {
        }

        public Reports(ReportTypeEnum type)
        {
            ReportType = type;
        }

        public ReportTypeEnum ReportType { get; set; }

        /// <summary>The reports tab is shown: the user does more than approve.</summary>
        public static bool IsTabEnabled => !Preferences.Instance.ApprovalOnly;

        /// <summary>The server holds settled reports of the user (they are loaded on demand).</summary>
        public bool IsSettledReportExists { get; private set; }

        /// <summary>The drafts of the list (reports not submitted yet), a new list.</summary>
        public Reports DraftReports
        {
            get
            {
                var drafts = new Reports(ReportType) { Loaded = Loaded };
                foreach (Report report in this.Where(r => r.IsDraft && !r.IsNew))
                {
                    drafts.Add(report);
                }
                return drafts;
            }
        }

        public int DraftReportsCount => this.Count(r => r.IsDraft && !r.IsNew);

        /// <summary>The server's list for this kind.</summary>
        string FetchPath
        {
            get
            {
                switch (ReportType)
                {
                    case ReportTypeEnum.SETTLED:
                        return "reports?type=settled";
                    case ReportTypeEnum.APPROVAL:
                        return "reports/approvals";
                    default:
                        return "reports?type=open";
                }
            }
        }

        protected override async Task<IEnumerable<Report>> OnFetchAsync()
        {
            ReportList fetched = await ApiClient.Instance.GetAsync<ReportList>(FetchPath).ConfigureAwait(false) ?? new ReportList();
            List<Report> reports = fetched.Reports ?? new List<Report>();
            foreach (Report report in reports)
            {
                report.ReportType = ReportType;
                report.AcceptChanges();
            }
            IsSettledReportExists = fetched.SettledCount > 0;
            return reports;
        }

        /// <summary>The report with this id, or null.</summary>
        public Report GetById(int id) => this.FirstOrDefault(r => r.Id == id);

        public new Reports SearchWith(string text) => Search<Reports>(text);

        protected override bool Matches(Report item, string lowerText)
        {
            return Contains(item.Name, lowerText) || Contains(item.EmployeeName, lowerText);
        }

        /// <summary>What the server answers for a list.</summary>
        class ReportList
        {
            public List<Report> Reports { get; set; }

            /// <summary>How many settled reports the user has.</summary>
            public int SettledCount { get; set; }
        }
    }
}
