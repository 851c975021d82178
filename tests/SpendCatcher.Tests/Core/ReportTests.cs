/*
 * Checks report behaviour end to end: each test signs in through the shared server fixture, works
 * on reports through Galrolia.Core's single logged-in session, and then asserts both the client
 * objects and the server's data store. The constructor resets the server from its seed and clears
 * the session before every test. Tests therefore depend only on seed data, such as expense 5010,
 * exactly one draft report and settled report 8003, and never on each other's changes.
 */
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Business;
using Galrolia.Core.Services;
using Xunit;

namespace SpendCatcher.Tests.Core
{
    /// <summary>The report rules: create with expenses, name and fields required, submit to the approver, settled list, history.</summary>
    [Collection("server")]
    public class ReportTests
    {
        readonly ServerFixture server;

        public ReportTests(ServerFixture server)
        {
            this.server = server;
            // xUnit builds a new instance of this class for every test while the fixture is shared
            // by the whole collection, so calling Fresh here gives each test a new seeded server
            // and no session.
            server.Fresh();
        }

        /// <summary>
        /// Every access reads the same process-wide session, so after a second SignInAsync with
        /// another login it reflects that user.
        /// </summary>
        static LoggedUser User => LoggedUser.Instance;

        [Fact]
        public async Task SavingANewReportTakesTheExpensesOffTheBusinessList()
        {
            await server.SignInAsync("jonas.keller", "Harbour-77");
            Expense train = User.BusinessExpenses.Single(e => e.Id == 5010);

            Report report = Report.NewInstance();
            report.Name = "Munich fair";
            report.Expenses.Add(train);
            // Passing false saves without submitting, so the report stays a draft; the checks
            // below expect expense 5010 to leave the business list and the store to record the new
            // report id on it.
            await report.SaveAsync(false);

            Assert.True(report.IsDraft);
            Assert.Equal(1, report.NumberOfExpenses);
            // The precision of 2 compares values rounded to two decimals, so the single train
            // expense's 89.9 must make up the whole total.
            Assert.Equal(89.9, report.Amount, 2);
            Assert.Same(report, User.GetReport(Reports.ReportTypeEnum.OPEN, report.Id.Value));
            Assert.DoesNotContain(train, User.BusinessExpenses);
            Assert.Equal(report.Id.Value, server.Store.Expenses.Single(e => e.Id == 5010).ReportId);
        }

        [Fact]
        public async Task AReportNeedsAName()
        {
            await server.SignInAsync("jonas.keller", "Harbour-77");
            Report report = Report.NewInstance();
            report.Name = "  ";

            // A whitespace-only name must be rejected, and the report must not get an Id.
            await Assert.ThrowsAsync<ValidationException>(() => report.SaveAsync(false));
            Assert.Null(report.Id);
        }

        [Fact]
        public async Task SubmittingNeedsTheMandatoryFields()
        {
            await server.SignInAsync("jonas.keller", "Harbour-77");
            Report report = Report.NewInstance();
            report.Name = "No purpose";
            report.Expenses.Add(User.BusinessExpenses.Single(e => e.Id == 5010));

            // Passing true submits the report; with no Purpose value this save must fail, while
            // the deputy test sets Values["Purpose"] and succeeds.
            await Assert.ThrowsAsync<ValidationException>(() => report.SaveAsync(true));
        }

        [Fact]
        public async Task SubmittingSendsTheDraftToTheApprover()
        {
            await server.SignInAsync("jonas.keller", "Harbour-77");
            Report draft = User.Reports.DraftReports.Single();
            await draft.GetDetailsAsync();

            await draft.SaveAsync(true);

            Assert.Equal(Report.ApprovalStatusEnum.PENDING, draft.ApprovalStatus);
            Assert.Equal(Report.ReceiptStatusEnum.Submitted, draft.ReceiptStatus);
            Assert.False(draft.CanManageExpenses);
            await draft.History.FetchAsync();
            Assert.Equal(Report.ApprovalStatusEnum.Submitted, draft.History.Last().Status);

            // Signing in as the approver replaces the session, so ReportApprovals is that user's
            // list, and the submitted draft must appear in it as approvable.
            await server.SignInAsync("anna.berg", "Spring-2026");
            Assert.Contains(User.ReportApprovals, r => r.Id == draft.Id && r.IsApprovable);
        }

        [Fact]
        public async Task AReportADeputySubmitsIsPresubmitted()
        {
            await server.SignInAsync("jonas.keller", "Harbour-77");
            await SystemService.Instance.FetchDeputyAsync();
            await User.LoginAsDeputy(User.Deputies.SearchWith("berg")[0]);
            // The business list is fetched again after switching, so it holds the deputy session's
            // expenses, including 5001.
            await User.BusinessExpenses.FetchAsync();

            Report report = Report.NewInstance();
            report.Name = "Hamburg taxis";
            report.Values["Purpose"] = "Customer visit";
            report.Expenses.Add(User.BusinessExpenses.Single(e => e.Id == 5001));
            await report.SaveAsync(true);

            Assert.True(report.IsPresubmitted);
            // This reads the server's own record of the report, not only the client flag.
            Assert.Equal(1004, server.Store.GetReport(report.Id.Value).ApproverId);
        }

        [Fact]
        public async Task TakingAnExpenseOffADraftReturnsItToTheBusinessList()
        {
            await server.SignInAsync("jonas.keller", "Harbour-77");
            Report draft = User.Reports.DraftReports.Single();
            await draft.GetDetailsAsync();
            Expense taxi = draft.Expenses.Single();

            await draft.Expenses.RemoveReportExpenseAsync(taxi);

            Assert.Equal(0, draft.NumberOfExpenses);
            Assert.Contains(User.BusinessExpenses, e => e.Id == taxi.Id);
            // In the store, a ReportId of 0 marks an expense that belongs to no report.
            Assert.Equal(0, server.Store.Expenses.Single(e => e.Id == taxi.Id).ReportId);
        }

        [Fact]
        public async Task SettledReportsAreListedApart()
        {
            await server.SignInAsync("jonas.keller", "Harbour-77");

            // Settled report 8003 is absent from the main list, which only flags that settled
            // reports exist; they are loaded separately through SettledReports.FetchAsync.
            Assert.DoesNotContain(User.Reports, r => r.Id == 8003);
            Assert.True(User.Reports.IsSettledReportExists);

            await User.SettledReports.FetchAsync();
            Report settled = User.GetReport(Reports.ReportTypeEnum.SETTLED, 8003);
            Assert.Equal(Report.ApprovalStatusEnum.Authorized, settled.GetFormattedApprovalStatus());
            Assert.False(settled.CanManageExpenses);
        }

        [Fact]
        public async Task ChoosingATemplateShowsItsSplit()
        {
            await server.SignInAsync("jonas.keller", "Harbour-77");
            Report report = Report.NewInstance();
            Assert.True(report.TemplatePresent);

            // The combo field is found by the property's name, and the fetch on the next line
            // passes that property's value to load the chosen template's split.
            report.GetAllFields().OfType<ComboField>().Single(f => f.Name == nameof(Report.ReportAllocationTemplateLinkID)).Value = new ComboChoice(1, "Sales and marketing");
            await report.TemplateAllocationDimentions.FetchAsync(report.ReportAllocationTemplateLinkID);

            var split = report.GetAllFields().OfType<ReportFieldTemplateAllocationDimension>().ToList();
            Assert.Equal(new[] { "Sales", "Marketing" }, split.Select(d => d.DepartmentName));
            // Percentages come back as formatted text, so the first department's share is compared
            // as "60 %".
            Assert.Equal("60 %", split[0].Percentage);
        }
    }
}
