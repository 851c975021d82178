using System;
using System.Linq;
using System.Threading;
using Android.Widget;
using AndroidHost;
using AndroidStandIn;
using com.evvonex.spendcatcher;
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
            Run("type EditText Oslo trip", "dialog OK", "tap nextButtonLayout");
            Assert.IsType<EnterReportDetailsActivity>(Device.TopActivity);
            Run("item listView 1", "type EditText Customer visit", "dialog OK", "tap button_next");
            Assert.IsType<ReportDetailsActivity>(Device.TopActivity);
            Assert.Equal("Oslo trip", Text("headerTitle"));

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
    }
}
