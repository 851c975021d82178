using Newtonsoft.Json;

namespace Galrolia.Core.Business
{
    public partial class Expense
    {
        /// <summary>The report the expense is on: the report whose list holds it, or the user's report with its ReportId; null when on none.</summary>
        [JsonIgnore]
        public Report Report => GetModelParent<Expense, Report>() ?? (ReportId == 0 ? null : LoggedUser.Instance.Reports.GetById(ReportId));
    }
}
