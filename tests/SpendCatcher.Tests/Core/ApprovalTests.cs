/*
 * Checks the approver side of the core library against the test server. It covers which reports
 * and travel requests wait for the signed-in approver, and how saving an approval sets a report's
 * status when every expense is accepted or when one is rejected. It also covers how travel
 * requests are accepted or rejected. Every test signs in first and then works through
 * LoggedUser.Instance, a static shared by all tests. For that reason the class joins the "server"
 * collection, whose tests share one ServerFixture and run one after another. Reports are opened
 * through OpenApprovalAsync so their details are loaded before report.Approval or report.Expenses
 * is read.
 */
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Business;
using Xunit;

namespace SpendCatcher.Tests.Core
{
    /// <summary>The approval rules: the approver's lists and count, approve or reject a report per expense, decide on travel requests.</summary>
    [Collection("server")]
    public class ApprovalTests
    {
        readonly ServerFixture server;

        public ApprovalTests(ServerFixture server)
        {
            this.server = server;
            // xUnit builds a new instance for every test, so Fresh is called before each test
            // rather than once per class.
            server.Fresh();
        }

        static LoggedUser User => LoggedUser.Instance;

        /// <summary>
        /// Takes the report from the approval list by id and awaits its details before returning,
        /// so callers can read the approval and the expenses straight away.
        /// </summary>
        async Task<Report> OpenApprovalAsync(int id)
        {
            Report report = User.GetReport(Reports.ReportTypeEnum.APPROVAL, id);
            await report.GetDetailsAsync();
            return report;
        }

        [Fact]
        public async Task TheApproverSeesWhatWaitsForThemOnly()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");

            Assert.Equal(new[] { 8002, 8005 }, User.ReportApprovals.Select(r => r.Id.Value).OrderBy(i => i));
            Assert.Equal(new[] { 9001, 9002 }, User.TravelApprovals.Select(t => t.Travel.Id).OrderBy(i => i));
            // Four is the two waiting reports plus the two waiting travel requests checked just
            // above.
            Assert.Equal(4, User.ApprovalsCount);
        }

        [Fact]
        public async Task AcceptingEveryExpenseApprovesTheReport()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            Report report = await OpenApprovalAsync(8002);
            // Nothing has been toggled yet, so all three expenses count as accepted, and the save
            // below needs no comment.
            Assert.True(report.Approval.IsAllExpensesAccepted);
            Assert.Equal(3, report.Approval.VNumberOfAccepted);

            await report.Approval.SaveAsync();

            Assert.Equal(Report.ApprovalStatusEnum.APPROVED, report.ApprovalStatus);
            // An approved report also has its receipts marked NOT_FORWARDED, leaves the approver's
            // list, and gains a history entry naming the approver.
            Assert.Equal(Report.ReceiptStatusEnum.NOT_FORWARDED, report.ReceiptStatus);
            Assert.DoesNotContain(report, User.ReportApprovals);
            Assert.Equal("Anna Berg", server.Store.GetReport(8002).History.Last().EmployeeName);
        }

        [Fact]
        public async Task ARejectedExpenseRejectsTheReportWithAComment()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            Report report = await OpenApprovalAsync(8002);
            // Toggling the first item of expense 5103 turns it into a rejection, and while a
            // rejection has no comment, SaveAsync throws.
            report.Expenses.Single(e => e.Id == 5103).ExpenseItems.First().Toggle();
            Assert.Equal(1, report.Approval.VNumberOfRejected);

            await Assert.ThrowsAsync<ValidationException>(() => report.Approval.SaveAsync());
            report.Approval.Comment = "The dinner is not a business meal.";
            await report.Approval.SaveAsync();

            Assert.Equal(Report.ApprovalStatusEnum.Rejected, report.ApprovalStatus);
            Assert.Equal("Rejected", server.Store.Expenses.Single(e => e.Id == 5103).ExpenseItems[0].MainStatus);

            // Signs in as the report's owner to see the result: the report is back among their
            // open reports, its expenses can be managed, and it carries the approver's comment.
            await server.SignInAsync("jonas.keller", "Harbour-77");
            Report mine = User.GetReport(Reports.ReportTypeEnum.OPEN, 8002);
            Assert.True(mine.CanManageExpenses);
            Assert.Equal("The dinner is not a business meal.", mine.ApprovalComment);
        }

        [Fact]
        public async Task AnApprovalOnlyUserApprovesTheirEmployeesReports()
        {
            await server.SignInAsync("lars.olsen", "Lighthouse-5");
            // This user has no reports tab and no receipt email, yet can still open and approve
            // report 8004.
            Assert.False(Reports.IsTabEnabled);
            Assert.False(User.IsSpendCatcherEmailExistAndEnable);
            Report report = await OpenApprovalAsync(8004);

            await report.Approval.SaveAsync();

            Assert.Equal("APPROVED", server.Store.GetReport(8004).ApprovalStatus);
        }

        [Fact]
        public async Task ATravelRequestIsApprovedOrRejectedWithAComment()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            TravelApproval fair = User.TravelApprovals.Single(t => t.Travel.Id == 9001);
            TravelApproval workshop = User.TravelApprovals.Single(t => t.Travel.Id == 9002);
            // The first request shows flight and stay but not car rental.
            Assert.True(fair.Travel.CanShowFlight && fair.Travel.CanShowStay && !fair.Travel.CanShowCarRental);

            fair.AcceptedStatus = true;
            await fair.SubmitAsync();
            workshop.AcceptedStatus = false;
            // As with reports, a rejection without a comment is refused, while the accepted
            // request needed none.
            await Assert.ThrowsAsync<ValidationException>(() => workshop.SubmitAsync());
            workshop.Comment = "Please join online.";
            await workshop.SubmitAsync();

            Assert.Equal("APPROVED", server.Store.TravelRequests.Single(t => t.Id == 9001).Status);
            Assert.Equal("REJECTED", server.Store.TravelRequests.Single(t => t.Id == 9002).Status);
            // With both requests decided, nothing is left in the travel approvals list.
            Assert.Empty(User.TravelApprovals);
        }
    }
}
