using System.Linq;
using System.Threading.Tasks;

namespace Galrolia.Core.Business
{
    /// <summary>The user's reports, the settled ones, and what waits for the user's approval.</summary>
    public partial class LoggedUser
    {
        /// <summary>The report form comes with every cache refresh; the lists when asked for collections.</summary>
        static readonly bool reportsLoader = AddCacheLoader(async (user, refresh) =>
        {
            await ReportForm.LoadAsync().ConfigureAwait(false);
            if (refresh.FetchCollections)
            {
                await Task.WhenAll(
                    Reports.IsTabEnabled ? user.Reports.FetchAsync() : Task.CompletedTask,
                    user.CanShowReportApprovalTab ? user.ReportApprovals.FetchAsync() : Task.CompletedTask,
                    user.CanShowTravelApprovalTab ? user.TravelApprovals.FetchAsync() : Task.CompletedTask).ConfigureAwait(false);
                user.NotifyPropertyChanged(nameof(ApprovalsCount));
            }
        });

        /// <summary>The user's reports that are not settled: drafts, submitted, approved, rejected.</summary>
        public Reports Reports => Collection(() => new Reports(Reports.ReportTypeEnum.OPEN));

        /// <summary>The user's settled reports (loaded when the user asks for them).</summary>
        public Reports SettledReports => Collection(() => new Reports(Reports.ReportTypeEnum.SETTLED));

        /// <summary>Reports of others waiting for the user's decision.</summary>
        public Reports ReportApprovals => Collection(() => new Reports(Reports.ReportTypeEnum.APPROVAL));

        /// <summary>Travel requests waiting for the user's decision.</summary>
        public TravelApprovals TravelApprovals => Collection(() => new TravelApprovals());

        /// <summary>What waits for the user's decision, in the approval tabs the user has.</summary>
        public int ApprovalsCount =>
            (CanShowReportApprovalTab ? ReportApprovals.Count : 0) + (CanShowTravelApprovalTab ? TravelApprovals.Count : 0);

        /// <summary>The report with this id in the list of that type, or null.</summary>
        public Report GetReport(Reports.ReportTypeEnum type, int id)
        {
            switch (type)
            {
                case Reports.ReportTypeEnum.SETTLED:
                    return SettledReports.GetById(id);
                case Reports.ReportTypeEnum.APPROVAL:
                    return ReportApprovals.GetById(id);
                default:
                    return Reports.GetById(id);
            }
        }
    }
}
