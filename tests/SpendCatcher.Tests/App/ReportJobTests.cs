using System;
using System.Linq;
using System.Threading;
using Android.Widget;
using AndroidHost;
using AndroidStandIn;
using com.evvonex.spendcatcher;
using com.evvonex.spendcatcher.Activities;
using Xunit;

namespace SpendCatcher.Tests.App
{
    /// <summary>
    /// The report jobs (reports, approvals, status history) as a person does them from the main
    /// screen, driven by the host's typed commands, with the server in this process.
    /// </summary>
    [Collection("server")]
    public class ReportJobTests : IDisposable
    {
        readonly ServerFixture server;
        // the host makes the test's thread the app's main thread; other tests get theirs back
        readonly SynchronizationContext context = SynchronizationContext.Current;
        HostSession host;

        public ReportJobTests(ServerFixture server)
        {
            this.server = server;
            server.Fresh();
        }

        [Fact]
        public void ReportFromTheToolbarIsNamedDetailedFilledFromADraftAndSubmitted()
        {
            SignIn("anna.berg", "Spring-2026");

            // a new report: pick an expense (rows: date header, expense, divider), name it, fill its details
            Run("menu action_new_report", "item expenses_list 1", "tap expenses_next_button");
            Assert.IsType<NameYourReportActivity>(Device.TopActivity);
            // OK in the name dialog acts as Next: refused without a name, goes on with one
            Run("dialog OK");
            Assert.IsType<NameYourReportActivity>(Device.TopActivity);
            Assert.NotNull(Device.TopDialog);
            Run("dialog OK", "item reportNameList 1", "type EditText Oslo trip", "dialog OK");
            Assert.IsType<EnterReportDetailsActivity>(Device.TopActivity);
            Run("item listView 1", "type EditText Customer visit", "dialog OK", "tap button_next");
            Assert.IsType<ReportDetailsActivity>(Device.TopActivity);
            Assert.Equal("Oslo trip", Text("headerTitle"));
            Assert.Equal("L7623", Text("SubmitLabel"));

            // back on the main screen the report list shows the draft; a second picking goes to that draft
            Run("menu home");
            Assert.Equal("Draft", Text("status"));
            Run("menu action_new_report", "item expenses_list 1", "tap expenses_next_button");
            Assert.IsType<AddExpensesToDraftReportsActivity>(Device.TopActivity);
            Run("item listView 0", "tap button_next");
            Assert.IsType<ReportDetailsActivity>(Device.TopActivity);
            Assert.NotNull(Device.Find("Expense details (2)"));

            Run("tap SubmitButtonLayout");
            Assert.IsType<MainActivity>(Device.TopActivity);
            Assert.Equal("Pending", Text("status"));
            var stored = server.Store.Reports.Single(r => r.Name == "Oslo trip");
            Assert.Equal("PENDING", stored.ApprovalStatus);
            Assert.Equal("Customer visit", (string)stored.Values["Purpose"]);
        }

        [Fact]
        public void ReportNeedsANameAndItsMandatoryDetailsBeforeItIsSent()
        {
            SignIn("anna.berg", "Spring-2026");

            // no name: the name step keeps the user (its message texts are hidden label ids)
            Run("menu action_new_report", "item expenses_list 1", "tap expenses_next_button", "dialog Cancel", "tap nextButtonLayout");
            Assert.IsType<NameYourReportActivity>(Device.TopActivity);
            Assert.NotNull(Device.TopDialog);
            Run("dialog OK", "item reportNameList 1", "type EditText Oslo trip", "dialog OK");

            // the details may stay empty for a draft, but sending asks for the mandatory purpose
            Run("tap button_next", "tap SubmitButtonLayout");
            Assert.IsType<ReportDetailsActivity>(Device.TopActivity);
            Assert.Equal("Purpose of the trip is required.", Text("message"));
            Assert.Equal("Draft", server.Store.Reports.Single(r => r.Name == "Oslo trip").ApprovalStatus);
        }

        [Fact]
        public void NewReportNeedsTheNetwork()
        {
            SignIn("anna.berg", "Spring-2026");
            Device.Offline = true;
            try
            {
                Run("menu action_new_report");
            }
            finally
            {
                Device.Offline = false;
            }
            Assert.Equal("No connection", Text("title"));
            Run("dialog OK");
            // the list stays as it was: a tap on an expense ticks nothing
            Run("item expenses_list 1");
            Assert.Equal("Expenses", Text("titleText"));
            Assert.Null(Device.Find("expenses_next_button"));
        }

        [Fact]
        public void ApproverRejectsAnExpenseOfAPendingReportWithAComment()
        {
            SignIn("anna.berg", "Spring-2026");

            // the approvals page from the drawer after a visit to the reports tab shows its rows; the badge counts 2 reports, 2 travels
            Run("tap Reports", "tap Expenses", "menu home", "tap Approve");
            Assert.NotNull(Device.Find("Reports (2)"));
            Assert.Equal(new[] { "Berlin logistics summit", "Bergen port visit" }, Texts("title"));
            Assert.Contains("4", Texts("approvalCount"));
            // Jonas's pending report: its status row opens no history (that screen knows the user's own reports only); it opens on its expenses
            Run("item list_view 0", "item listView 1");
            Assert.IsType<ReportDetailsActivity>(Device.TopActivity);
            Run("tap Expense details (2)");
            Assert.Equal("Berlin logistics summit", Text("headerTitle"));

            // the first expense's box unticked rejects it; a rejection needs a comment
            Run("tap checkbox_expenses_list_item", "tap SubmitButtonLayout");
            Assert.IsType<ReportApprovalActivity>(Device.TopActivity);
            Assert.Equal("1", Text("RejectedCountLabel"));
            Run("tap submitButtonLayout");
            Assert.Equal("Please fill in this information.", Text("message"));
            Run("dialog OK", "type CommentEditText Receipt missing", "tap submitButtonLayout");

            // back on the approvals page without the report
            Assert.IsType<MainActivity>(Device.TopActivity);
            Assert.NotNull(Device.Find("Reports (1)"));
            Assert.Equal(new[] { "Bergen port visit" }, Texts("title"));
            Run("menu home");
            Assert.Contains("3", Texts("approvalCount"));
            var stored = server.Store.Reports.Single(r => r.Id == 8002);
            Assert.Equal("REJECTED", stored.ApprovalStatus);
            Assert.Equal("Receipt missing", stored.ApprovalComment);
        }

        [Fact]
        public void TravelFromTheApprovalsPageIsApprovedAndAnotherSentBackWithAComment()
        {
            SignIn("anna.berg", "Spring-2026");

            // a tap on a travel opens its details: the travel, then a tab each for its flights and its stays
            Run("menu action_settings", "tap Travel (2)", "item list_view 0");
            Assert.IsType<TravelDetailsActivity>(Device.TopActivity);
            Assert.Contains("Frankfurt trade fair", Texts("value"));
            Run("item tabLayout 1");
            Assert.Equal(new[] { "HAM - FRA", "FRA - HAM" }, Texts("label"));
            Run("tap approve_button", "tap submit_button_layout");

            Assert.IsType<MainActivity>(Device.TopActivity);
            Assert.NotNull(Device.Find("Travel (1)"));
            Assert.Equal(new[] { "Zurich workshop" }, Texts("title"));

            // the other, with a car rental, is rejected with a comment
            Run("item list_view 0", "item tabLayout 1");
            Assert.Equal(new[] { "Compact car, Zurich airport" }, Texts("label"));
            Run("tap reject_button", "type extra_cost_explanation Too expensive", "tap submit_button_layout");

            Assert.IsType<MainActivity>(Device.TopActivity);
            Assert.NotNull(Device.Find("Travel (0)"));
            Assert.Equal(new[] { "No travel requests to approve" }, Texts("titleTextView"));
            Assert.Equal("APPROVED", server.Store.TravelRequests.Single(t => t.Name == "Frankfurt trade fair").Status);
            var stored = server.Store.TravelRequests.Single(t => t.Name == "Zurich workshop");
            Assert.Equal("Too expensive", stored.Comment);
            Assert.Equal("REJECTED", stored.Status);
        }

        [Fact]
        public void StatusHistoryOfASettledReportOpensFromItsStatusRow()
        {
            SignIn("jonas.keller", "Harbour-77");

            // settled reports load under the open ones (rows: draft, pending, section header, settled)
            Run("tap Reports", "tap footer_view", "item list_view 3");
            Assert.Equal("Oslo kick-off", Text("headerTitle"));

            // the summary's status row (below the header row) opens the history
            Run("item listView 1");
            Assert.IsType<HistoryListActivity>(Device.TopActivity);
            Assert.Equal(new[] { "Jonas Keller", "Jonas Keller", "Anna Berg", "Anna Berg" }, Texts("value"));
            Assert.StartsWith("Draft  2026-09-01", Texts("label")[0]);

            Run("back");
            Assert.IsType<ReportDetailsActivity>(Device.TopActivity);
        }

        public void Dispose()
        {
            SynchronizationContext.SetSynchronizationContext(context);
        }

        void SignIn(string login, string password)
        {
            host = new HostSession(new HostOptions { DataFolder = server.DataFolder, ServerUrl = server.Url });
            host.Start();
            Run("type loginTxtUsername " + login, "tap loginBtnUsername", "type loginTxtPassword " + password, "tap loginBtnPassword");
            Assert.IsType<MainActivity>(Device.TopActivity);
        }

        void Run(params string[] lines)
        {
            foreach (var line in lines)
                host.Execute(line);
        }

        static string Text(string idName) => (Device.Find(idName) as TextView)?.Text;

        static string[] Texts(string idName) =>
            Device.Walk(Device.ScreenRoot).Where(v => v.IsShown && v.Id == Device.IdOf(idName)).OfType<TextView>().Select(t => t.Text).ToArray();
    }
}
