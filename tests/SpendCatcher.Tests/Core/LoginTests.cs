/*
 * Checks sign-in and session handling of the core library's LoggedUser against the test server. It
 * covers accepted and refused passwords, unknown and single-sign-on users, logout, acting as a
 * deputy, changing language, and restoring or renewing a remembered session. Most tests go through
 * the fixture's SignInAsync. Others set Username and call UnifiedLoginAsync directly, so only the
 * first step runs. LoggedUser.Instance and Preferences.Instance are shared statics, so the class
 * joins the "server" collection and its tests run one at a time.
 */
using System.Threading.Tasks;
using Galrolia.Core.Business;
using Galrolia.Core.Services;
using Xunit;

namespace SpendCatcher.Tests.Core
{
    /// <summary>The sign-in rules and their error paths, through Galrolia.Core's LoggedUser against the replacement server.</summary>
    [Collection("server")]
    public class LoginTests
    {
        readonly ServerFixture server;

        public LoginTests(ServerFixture server)
        {
            this.server = server;
            // A new instance is built for each test, so Fresh runs before each of them.
            server.Fresh();
        }

        static LoggedUser User => LoggedUser.Instance;

        Task SignInAsync(string login, string password) => server.SignInAsync(login, password);

        [Fact]
        public async Task RightPasswordOpensTheSessionAndLoadsTheProfile()
        {
            await SignInAsync("anna.berg", "Spring-2026");

            // A correct sign-in gives an OK response, an active session and the employee's name in
            // Preferences.
            Assert.Equal(UnifiedLogin.ResponseTypeEnum.OkResponse, User.UnifiedInstance.ResponseType);
            Assert.True(User.IsSessionActive);
            Assert.Equal("Anna Berg", Preferences.Instance.EmployeeName);
        }

        [Fact]
        public async Task WrongPasswordIsRefusedWithNumberAndMessage()
        {
            await SignInAsync("anna.berg", "not-her-password");

            Assert.Equal(UnifiedLogin.ResponseTypeEnum.ErrorResponse, User.UnifiedInstance.ResponseType);
            // A wrong password is refused with error -202 and a message, and no session is opened.
            Assert.Equal(-202, User.UnifiedInstance.ErrorNumber);
            Assert.False(string.IsNullOrEmpty(User.UnifiedInstance.ErrorMessage));
            Assert.False(User.IsSessionActive);
        }

        [Fact]
        public async Task UnknownUserIsRefusedAtTheFirstStep()
        {
            User.Username = "nobody.here";
            // With only a user name set, the first unified step alone refuses the unknown login
            // with -201 and marks it as an invalid user.
            await User.UnifiedLoginAsync();

            Assert.Equal(UnifiedLogin.ResponseTypeEnum.ErrorResponse, User.UnifiedInstance.ResponseType);
            Assert.Equal(-201, User.UnifiedInstance.ErrorNumber);
            Assert.True(User.UnifiedInstance.IsInvalidUser);
        }

        [Fact]
        public async Task SsoUserIsSentToTheSingleSignOnPage()
        {
            User.Username = "mia.lund";
            await User.UnifiedLoginAsync();

            Assert.Equal(UnifiedLogin.ResponseTypeEnum.SSORedirectRequiredResponse, User.UnifiedInstance.ResponseType);
            // The redirect starts with the server's URL followed by the company's SSO path.
            Assert.StartsWith(server.Url + server.Store.Company.SsoUrl, User.UnifiedInstance.Redirection);
        }

        [Fact]
        public async Task LogoutEndsTheSessionOnTheServer()
        {
            await SignInAsync("anna.berg", "Spring-2026");
            // Both the server-side logout and the local Logout are run; afterwards the store holds
            // no session and a cache refresh fails with ServerException.
            await User.UnifiedLogoutAsync();
            User.Logout();

            Assert.False(User.IsSessionActive);
            Assert.Empty(server.Store.Sessions);
            await Assert.ThrowsAsync<ServerException>(() => User.RefreshCacheAsync());
        }

        [Fact]
        public async Task DeputyActsForThePrincipalAndBack()
        {
            await SignInAsync("jonas.keller", "Harbour-77");
            // Deputies must be fetched before SearchWith can find the principal to act for.
            await SystemService.Instance.FetchDeputyAsync();
            var anna = User.Deputies.SearchWith("berg")[0];

            // While acting as deputy, Preferences show the principal's login and RealUser keeps
            // the signed-in user; passing null returns to the real user and clears RealUser.
            await User.LoginAsDeputy(anna);
            Assert.Equal("anna.berg", Preferences.Instance.EmployeeLogin);
            Assert.Equal("jonas.keller", User.RealUser.EmployeeLogin);
            Assert.True(anna.IsLoggedIn);

            await User.LoginAsDeputy(null);
            Assert.Null(User.RealUser);
            Assert.Equal("jonas.keller", Preferences.Instance.EmployeeLogin);
        }

        [Fact]
        public async Task LanguageChangeReloadsTheLabels()
        {
            await SignInAsync("anna.berg", "Spring-2026");
            string before = Labels.GetLoggedUserLabel(Labels.LabelEnum.Settings);

            await SystemService.Instance.UpdateEmployeeLanguageByEmployeeID(User.Languages.SearchWith("Deutsch")[0]);
            // The label is read again after RefreshCacheAsync(true, false), and by then it is in
            // the chosen language: Settings becomes Einstellungen and the language name becomes
            // DE.
            await User.RefreshCacheAsync(true, false);

            Assert.Equal("Settings", before);
            Assert.Equal("Einstellungen", Labels.GetLoggedUserLabel(Labels.LabelEnum.Settings));
            Assert.Equal("DE", User.Language.LanguageName);
        }

        [Fact]
        public async Task RememberedSessionSurvivesARestartUntilResetData()
        {
            // With AutoLogin on, RestoreSession brings back the session, the password and the
            // profile; after ResetData it restores nothing and Username is null.
            User.AutoLogin = true;
            await SignInAsync("anna.berg", "Spring-2026");

            User.RestoreSession();
            Assert.True(User.IsSessionActive);
            Assert.Equal("Spring-2026", User.Password);
            Assert.Equal("Anna Berg", Preferences.Instance.EmployeeName);

            User.ResetData();
            User.RestoreSession();
            Assert.False(User.IsSessionActive);
            Assert.Null(User.Username);
        }

        [Fact]
        public async Task RememberedCredentialsRenewASessionTheServerForgot()
        {
            User.AutoLogin = true;
            await SignInAsync("anna.berg", "Spring-2026");
            // Clearing the store's sessions makes the server forget the login; the remembered
            // credentials let RefreshCacheAsync sign in again, leaving exactly one session.
            server.Store.Sessions.Clear();

            await User.RefreshCacheAsync();

            Assert.Single(server.Store.Sessions);
            Assert.Equal("anna.berg", Preferences.Instance.EmployeeLogin);
        }
    }
}
