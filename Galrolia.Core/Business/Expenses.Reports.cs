using System.Threading.Tasks;

namespace Galrolia.Core.Business
{
    /// <summary>A report's expenses (the list's owner is the report).</summary>
    public partial class Expenses
    {
        /// <summary>Takes an expense off the report that owns the list (on the server when the report is stored).</summary>
        public Task RemoveReportExpenseAsync(Expense expense)
        {
            return Owner is Report report ? report.RemoveExpenseAsync(expense) : Task.CompletedTask;
        }
    }
}
