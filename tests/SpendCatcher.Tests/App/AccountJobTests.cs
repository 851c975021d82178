/*
 * Drives the started app through typed text commands to a host session and checks the top screen,
 * view texts, shared preferences, opened links and the in-process server's records. Each test gets
 * reset server data from the constructor, starts a session (often through SignIn), runs command
 * lines in order and asserts against the static Device. Device state such as the offline flag
 * outlives a test, so Dispose puts it back together with the captured synchronization context.
 */
using System;
using System.Linq;
using System.Threading;
using Android.Widget;
using AndroidHost;
using AndroidStandIn;
using com.evvonex.spendcatcher;
using Galrolia.Core;
using Galrolia.Core.Business;
using Xunit;

namespace SpendCatcher.Tests.App
{
    /// <summary>
    /// The account jobs (home, settings, PIN, deputies, web content, forgot password, single sign-on)
    /// as a person does them on the started app, driven by the host's typed commands, with the server
    /// in this process.
    /// </summary>
    [Collection("server")]
    public class AccountJobTests : IDisposable
    {
        readonly ServerFixture server;
        // the host makes the test's thread the app's main thread; other tests get theirs back
        readonly SynchronizationContext context = SynchronizationContext.Current;
        /// <summary>
        /// Null until Start runs. Each Start replaces it, so the PIN tests, which call Start again
        /// after SignIn, drive only the newest session.
        /// </summary>
        HostSession host;

        public AccountJobTests(ServerFixture server)
        {
            this.server = server;
            // xUnit builds a new instance for every test, so this reset runs before each test and
            // every test begins from the same server data.
            server.Fresh();
        }

        [Fact]
        public void HomeDrawerShowsTheReportsAndTheExpenseHistory()
        {
            SignIn("anna.berg", "Spring-2026");

            // The home button opens the drawer and "item" picks a drawer row by index. In these
            // tests 1 is expenses, 2 reports, 4 settings, 5 history and 6 help.
            Run("menu home", "item left_drawer 1");
            Assert.Equal("Expenses", Text("titleText"));
            Assert.Contains("VW Passat (HH-FL 1234)", Texts("txt_expenses_list_item_name"));
            // The taxi expense is missing from the open expenses here but listed in the history
            // further down.
            Assert.DoesNotContain("Black Cab", Texts("txt_expenses_list_item_name"));

            Run("menu home", "item left_drawer 2");
            Assert.Equal("Reports", Text("titleText"));
            Assert.Contains("London supplier audit", Texts("title"));

            // the history also lists the expenses already in reports
            Run("menu home", "item left_drawer 5");
            Assert.Equal("History", Text("titleText"));
            Assert.Contains("Black Cab", Texts("txt_expenses_list_item_name"));
        }

        [Fact]
        public void SettingsKeepTheScannerSensitivityAndAChosenLanguageReloadsTheLabels()
        {
            SignIn("anna.berg", "Spring-2026");
            Run("menu home", "item left_drawer 4");
            Assert.Equal("English", Text("textView1"));

            // Typing 60 into the seek bar shows as "60%" and is stored as the fraction 0.6,
            // compared below to three decimal places.
            Run("type sensativity_seek_bar 60");
            Assert.Equal("60%", Text("sensativity_value"));
            Assert.Equal(0.6f, AndroidXUtils.GetDefaultSharedPreferences().GetFloat(AppExtensionSharedKeys.SCANBOT_SENSITIVITY_KEY, -1), 3);

            // Row 1 of the settings list opens the language chooser in a separate activity.
            // Picking row 1 there returns to the main screen with German labels, which shows the
            // labels were reloaded.
            Run("item list 1");
            Assert.IsType<CommonActivity>(Device.TopActivity);
            Run("item listView 1");

            Assert.IsType<MainActivity>(Device.TopActivity);
            Assert.Equal("Einstellungen", Text("titleText"));
            Assert.Equal("Abmelden", Text("logoutbuttonText"));
            Assert.Equal("Deutsch", Text("textView1"));
        }

        [Fact]
        public void HelpAndPrivacyPolicyOpenTheCompanyPages()
        {
            // before sign-in the policy is downloaded and handed to a viewer
            Start();
            Run("tap btnViewTerms");
            // The download lands under the fixture's data folder, in external/GALROLIAFolder,
            // before its path is handed on as a URL.
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine(server.DataFolder, "external", "GALROLIAFolder", "PrivacyPolicy.html")));
            Assert.Contains("PrivacyPolicy.html", Device.OpenedUrls.Last());

            SignIn("anna.berg", "Spring-2026");

            Run("menu home", "item left_drawer 6");
            Assert.IsType<WebViewActivity>(Device.TopActivity);
            Assert.EndsWith("/web/help.html", Device.OpenedUrls.Last());

            // "back" leaves the help web view before the settings row is used.
            Run("back", "menu home", "item left_drawer 4", "tap ButtonPrivacyPolicy");
            Assert.IsType<WebViewActivity>(Device.TopActivity);
            Assert.EndsWith("/web/privacy-policy.html", Device.OpenedUrls.Last());

            // the settings' help row opens the company's site in the browser
            Run("back", "item list 2");
            Assert.IsType<MainActivity>(Device.TopActivity);
            // The expected link is read from the signed-in user singleton rather than written out,
            // so it follows whatever the server sent.
            Assert.Equal(LoggedUser.Instance.BrowserLink, Device.OpenedUrls.Last());
        }

        [Fact]
        public void ForgotPasswordSendsAResetOnlyForAKnownLogin()
        {
            Start();
            Run("type loginTxtUsername anna.berg", "tap loginBtnUsername", "tap Forgot your password?");
            Assert.IsType<ForgotPasswordActivity>(Device.TopActivity);

            Run("type forgotPassword_login_edittext nobody.here", "tap next_button");
            // An unknown login gets an error dialog that quotes it. Its OK must be pressed before
            // the field can be retyped.
            Assert.Equal("No account is known for \"nobody.here\".", Text("message"));

            Run("dialog OK", "type forgotPassword_login_edittext anna.berg", "tap next_button");
            Assert.NotNull(Device.TopDialog);
            // The fixture's store records each login a reset was sent for.
            Assert.Contains("anna.berg", server.Store.PasswordResets);

            // the sent reset is told, and its OK closes the screen
            Run("dialog OK");
            Assert.IsType<NewLoginActivity>(Device.TopActivity);
        }

        [Fact]
        public void AStoredPinIsAskedAtTheStartAndThreeWrongOnesLeadToTheClassicLogin()
        {
            SignIn("anna.berg", "Spring-2026");
            // Commit writes synchronously, so the passcode is already stored when the next Start
            // reads the preferences.
            AndroidXUtils.GetDefaultSharedPreferences().Edit().PutString(AppExtensionSharedKeys.USER_PASSCODE_KEY, "1234").Commit();

            Start();
            Assert.IsType<PasscodeActivity>(Device.TopActivity);

            // the up button offers the accounts instead
            Run("menu home");
            Assert.IsType<AddAccountActivity>(Device.TopActivity);
            Assert.Equal("Anna Berg", Text("accountName"));
            Run("back");

            // Each round taps button5 four times, a four-digit entry that differs from the stored
            // 1234. The third wrong entry raises a dialog whose OK leads to the classic login.
            for (int attempt = 0; attempt < 3; attempt++)
                Run("tap button5", "tap button5", "tap button5", "tap button5");
            Run("dialog OK");

            Assert.IsType<LoginActivity>(Device.TopActivity);
            // The null default tells a missing key apart from the empty string the failed attempts
            // leave behind.
            Assert.Equal(string.Empty, AndroidXUtils.GetDefaultSharedPreferences().GetString(AppExtensionSharedKeys.USER_PASSCODE_KEY, null));

            // the classic login page signs in again
            Run("type username_edit anna.berg", "type password_edit Spring-2026", "tap loginButton");
            Assert.IsType<MainActivity>(Device.TopActivity);
        }

        [Fact]
        public void TheStoredPinTypedAtTheStartOpensTheMainScreen()
        {
            SignIn("anna.berg", "Spring-2026");
            AndroidXUtils.GetDefaultSharedPreferences().Edit().PutString(AppExtensionSharedKeys.USER_PASSCODE_KEY, "1234").Commit();

            Start();
            // Four taps matching the stored 1234 open the main screen without a password.
            Run("tap button1", "tap button2", "tap button3", "tap button4");
            Assert.IsType<MainActivity>(Device.TopActivity);
        }

        [Fact]
        public void ADeputyActsForAnotherEmployeeAndGoesBackToTheOwnAccount()
        {
            SignIn("jonas.keller", "Harbour-77");
            Run("menu home", "tap deputySwitcAccountText");
            Assert.IsType<AddAccountActivity>(Device.TopActivity);

            // Before any search every deputy account is listed after the two rows for the own
            // account.
            Assert.Equal(new[] { "Jonas Keller", "Jonas Keller", "Anna Berg", "Lars Olsen" }, Texts("accountName"));

            // rows: deputy notice, "My account", own account, "Deputy accounts", then the ones found
            Run("type searchAccounts anna");
            // The search keeps only matching deputy accounts and leaves the own-account rows in
            // place.
            Assert.Equal(new[] { "Jonas Keller", "Jonas Keller", "Anna Berg" }, Texts("accountName"));
            // Counting rows from 0 (notice 0, "My account" 1, own account 2, "Deputy accounts" 3),
            // index 4 is the first account found.
            Run("item royalBlocksListView 4");
            Assert.IsType<MainActivity>(Device.TopActivity);
            Assert.Equal("Anna Berg", Text("profileLoginId"));
            Assert.NotNull(Device.Find("deputylabelText"));
            // While acting for someone else the deputy label is shown and the logout footer is
            // absent. Going back to row 2, the own account, brings the footer back.
            Assert.Null(Device.Find("LogoutFooterButtonLayout"));

            Run("menu home", "tap deputySwitcAccountText", "item royalBlocksListView 2");
            Assert.IsType<MainActivity>(Device.TopActivity);
            Assert.Equal("Jonas Keller", Text("profileLoginId"));
            Assert.NotNull(Device.Find("LogoutFooterButtonLayout"));
        }

        [Fact]
        public void ASingleSignOnUserIsSentToTheCompanySignInPage()
        {
            Start();
            Run("type loginTxtUsername mia.lund", "tap loginBtnUsername");

            Assert.IsType<NewLoginActivity>(Device.TopActivity);
            // After the username step a single sign-on login gets no password field and is sent to
            // the sign-on page instead.
            Assert.Null(Device.Find("loginTxtPassword"));
            Assert.Contains("/web/sso.html", Device.OpenedUrls.Last());
        }

        [Fact]
        public void WithoutAConnectionTheLanguageListAndTheHelpAreNotOpened()
        {
            SignIn("anna.berg", "Spring-2026");
            // The flag is static on Device, which is why Dispose turns it off again.
            Device.Offline = true;

            Run("menu home", "item left_drawer 4", "item list 1");
            Assert.IsType<MainActivity>(Device.TopActivity);
            Assert.Equal("No connection", Text("title"));

            Run("dialog OK", "menu home", "item left_drawer 6");
            Assert.IsType<MainActivity>(Device.TopActivity);
            Assert.Equal("No connection", Text("title"));
            // The check covers every URL this test opened, so help must not have been opened at
            // any point.
            Assert.DoesNotContain(Device.OpenedUrls, url => url.EndsWith("/web/help.html"));
        }

        public void Dispose()
        {
            SynchronizationContext.SetSynchronizationContext(context);
            Device.Offline = false;
        }

        void Start()
        {
            // Each session points at the fixture's data folder and URL, so it sees the data reset
            // in the constructor.
            host = new HostSession(new HostOptions { DataFolder = server.DataFolder, ServerUrl = server.Url });
            host.Start();
        }

        void SignIn(string login, string password)
        {
            Start();
            Run("type loginTxtUsername " + login, "tap loginBtnUsername", "type loginTxtPassword " + password, "tap loginBtnPassword");
            // Sign-in takes two steps, username then password, and the test fails at once unless
            // the main screen ends up on top.
            Assert.IsType<MainActivity>(Device.TopActivity);
        }

        void Run(params string[] lines)
        {
            // Commands run strictly in the given order, so each one acts on the screen the
            // previous one left.
            foreach (var line in lines)
                host.Execute(line);
        }

        /// <summary>
        /// Gives null when no view has that id or the view is not a TextView, so an Equal assertion
        /// fails instead of throwing.
        /// </summary>
        static string Text(string idName) => (Device.Find(idName) as TextView)?.Text;

        /// <summary>
        /// Walks the whole tree from the screen root and keeps only shown text views with that id,
        /// in walk order. The deputy test's array comparisons rely on that order. It gives an empty
        /// array when none match.
        /// </summary>
        static string[] Texts(string idName) =>
            Device.Walk(Device.ScreenRoot).Where(v => v.IsShown && v.Id == Device.IdOf(idName)).OfType<TextView>().Select(t => t.Text).ToArray();
    }
}
