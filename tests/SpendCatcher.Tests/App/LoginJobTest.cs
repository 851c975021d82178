using System;
using System.Threading;
using Android.Widget;
using AndroidHost;
using AndroidStandIn;
using com.evvonex.spendcatcher;
using Galrolia.Core.Business;
using Xunit;

namespace SpendCatcher.Tests.App
{
    /// <summary>
    /// The login job as a person does it on the started app, driven by the host's typed commands
    /// (the console host's own code), with the server in this process.
    /// </summary>
    [Collection("server")]
    public class LoginJobTest : IDisposable
    {
        readonly ServerFixture server;
        // the host makes the test's thread the app's main thread; other tests get theirs back
        readonly SynchronizationContext context = SynchronizationContext.Current;

        public LoginJobTest(ServerFixture server)
        {
            this.server = server;
            server.Fresh();
        }

        [Fact]
        public void LoginFromTheStartReachesTheMainScreenAndLogoutReturnsToLogin()
        {
            var options = new HostOptions { DataFolder = server.DataFolder, ServerUrl = server.Url };
            var host = new HostSession(options);

            host.Start();
            Assert.IsType<NewLoginActivity>(Device.TopActivity);

            host.Execute("type loginTxtUsername ");
            Assert.False(Device.Find("loginBtnUsername").Enabled);

            host.Execute("type loginTxtUsername nobody.here");
            host.Execute("tap loginBtnUsername");
            Assert.Equal("No account is known for \"nobody.here\".", Text("txtUserNameError"));

            host.Execute("type loginTxtUsername anna.berg");
            host.Execute("tap loginBtnUsername");
            Assert.NotNull(Device.Find("loginTxtPassword"));

            host.Execute("type loginTxtPassword wrong");
            host.Execute("tap loginBtnPassword");
            Assert.StartsWith("The password is not correct.", Text("txtForgotPassword"));

            host.Execute("type loginTxtPassword Spring-2026");
            host.Execute("tap loginBtnPassword");
            Assert.IsType<MainActivity>(Device.TopActivity);
            Assert.Equal("Anna Berg", Text("profileLoginId"));

            // a restart: a new process reads the session from the same data folder
            LoggedUser.Instance.RestoreSession();
            host = new HostSession(options);
            host.Start();
            Assert.IsType<MainActivity>(Device.TopActivity);

            // an update: Android tells the app's upgrade receiver, and the next start asks to sign in again
            host.Execute("broadcast android.intent.action.MY_PACKAGE_REPLACED");
            LoggedUser.Instance.RestoreSession();
            host = new HostSession(options);
            host.Start();
            Assert.IsType<NewLoginActivity>(Device.TopActivity);
            host.Execute("type loginTxtUsername anna.berg");
            host.Execute("tap loginBtnUsername");
            host.Execute("type loginTxtPassword Spring-2026");
            host.Execute("tap loginBtnPassword");
            Assert.IsType<MainActivity>(Device.TopActivity);

            host.Execute("menu home");
            host.Execute("tap LogoutFooterButtonLayout");
            Assert.IsType<NewLoginActivity>(Device.TopActivity);
        }

        public void Dispose()
        {
            SynchronizationContext.SetSynchronizationContext(context);
        }

        static string Text(string idName) => (Device.Find(idName) as TextView)?.Text;
    }
}
