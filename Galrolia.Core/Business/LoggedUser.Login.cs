using System.Threading.Tasks;
using Galrolia.Core.Business.Models.User;
using Galrolia.Core.Utils;
using Galrolia.Core.Web;
using Galrolia.Core.Web.Requests;

namespace Galrolia.Core.Business
{
    /// <summary>Sign-in in two steps (login, then password or SSO), sign-out, deputies, scanner licence.</summary>
    public partial class LoggedUser
    {
        /// <summary>
        /// Step 1: asks the server about <see cref="Username"/>. The answer is in
        /// <see cref="UnifiedInstance"/>: OkResponse (ask for the password),
        /// SSORedirectRequiredResponse (sign in at <c>Redirection</c>) or ErrorResponse (with the
        /// server's error number and message). Also loads the labels if none are known yet.
        /// </summary>
        public async Task UnifiedLoginAsync()
        {
            UnifiedLogin answer;
            try
            {
                answer = await ApiClient.Instance.PostAsync<UnifiedLogin>("session/unified", new LoginRequest { Login = Username }).ConfigureAwait(false);
            }
            catch (ServerException e)
            {
                answer = UnifiedLogin.FromError(e, e.ErrorNumber == ErrorNumbers.UnknownUser);
            }
            unifiedInstance = answer;
            if (!Labels.Instance.Loaded)
            {
                await Labels.Instance.LoadAsync(false).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Step 2: checks <see cref="Password"/> for <see cref="Username"/>. On success the session
        /// is open (Token set, IsSessionActive) and UnifiedInstance answers OkResponse with the
        /// MobileToken; otherwise ErrorResponse with the server's error number and message.
        /// </summary>
        public async Task UnifiedLoginVerifyAsync()
        {
            UnifiedLogin previous = unifiedInstance;
            UnifiedLogin answer;
            try
            {
                answer = await ApiClient.Instance.PostAsync<UnifiedLogin>("session/verify", new LoginRequest
                {
                    Login = Username,
                    Password = Password,
                    DeviceUid = DeviceUtility.Instance.DeviceUid,
                }).ConfigureAwait(false);
            }
            catch (ServerException e)
            {
                unifiedInstance = UnifiedLogin.FromError(e, e.ErrorNumber == ErrorNumbers.UnknownUser);
                return;
            }

            answer.FirstName = answer.FirstName ?? previous?.FirstName;
            answer.LastName = answer.LastName ?? previous?.LastName;
            answer.Login = answer.Login ?? previous?.Login ?? Username;
            answer.Database = answer.Database ?? previous?.Database;
            unifiedInstance = answer;

            session.Disconnected = false;
            session.PendingLogoutToken = null;
            session.IsSessionActive = true;
            Token = answer.MobileToken;
            profile = null;
            Deputies.Reset();
            ResetCollections();
            ShouldHideDeputyWarning = false;
        }

        /// <summary>
        /// Ends the session on the server (the current one, or the one left by
        /// <see cref="Disconnect"/>). The local session ends too; credentials stay (see Logout).
        /// </summary>
        public async Task UnifiedLogoutAsync()
        {
            string token = session.Token ?? session.PendingLogoutToken;
            if (!string.IsNullOrEmpty(token))
            {
                ApiClient.Instance.Token = token;
                try
                {
                    await ApiClient.Instance.PostAsync("session/logout", null).ConfigureAwait(false);
                }
                catch (ServerException)
                {
                    // The server no longer knows the session: it has ended anyway.
                }
            }
            session.PendingLogoutToken = null;
            session.Disconnected = false;
            session.IsSessionActive = false;
            Token = null;
        }

        /// <summary>
        /// Ends the session here: no token, no deputy, no cached collections. With
        /// <paramref name="forgetCredentials"/> the stored login and password go too.
        /// </summary>
        public void Logout(bool forgetCredentials = false)
        {
            session.IsSessionActive = false;
            session.Disconnected = false;
            session.Password = null;
            if (forgetCredentials)
            {
                session.Username = null;
            }
            Token = null;
            profile = null;
            LocalStoreDeleteProfile();
            Deputies.Reset();
            ResetCollections();
            unifiedInstance = new UnifiedLogin();
            ShouldHideDeputyWarning = false;
            ShouldHideDeputyLegendCard = false;
            NotifyPropertyChanged(nameof(RealUser));
        }

        /// <summary>
        /// Signs out at once, offline too: the session is inactive and marked
        /// <see cref="Disconnected"/>, and the sign-in screen ends it on the server later
        /// (UnifiedLogoutAsync, then Logout).
        /// </summary>
        public void Disconnect()
        {
            session.PendingLogoutToken = session.Token ?? session.PendingLogoutToken;
            session.Disconnected = true;
            session.IsSessionActive = false;
            SaveSession();
        }

        /// <summary>
        /// Acts for the deputy's principal from now on, or for oneself again when
        /// <paramref name="deputy"/> is null; the profile, settings and labels are reloaded and the
        /// business collections dropped.
        /// </summary>
        public async Task LoginAsDeputy(Deputy deputy)
        {
            await ApiClient.Instance.PostAsync("session/deputy", new { PrincipalUserID = deputy?.PrincipalUserID ?? 0 }).ConfigureAwait(false);
            ResetCollections();
            ShouldHideDeputyWarning = false;
            await RefreshCacheAsync(false, false).ConfigureAwait(false);
        }

        /// <summary>
        /// Opens a new session with the remembered credentials when the server no longer knows
        /// the current one (it restarted, or the session expired). Only with AutoLogin; the
        /// deputy the session acted for is taken up again. Returns whether it worked.
        /// </summary>
        async Task<bool> RenewSessionAsync()
        {
            if (!AutoLogin || !session.IsSessionActive || string.IsNullOrEmpty(Username) || string.IsNullOrEmpty(Password))
            {
                return false;
            }
            UnifiedLogin answer;
            try
            {
                answer = await ApiClient.Instance.PostAsync<UnifiedLogin>("session/verify", new LoginRequest
                {
                    Login = Username,
                    Password = Password,
                    DeviceUid = DeviceUtility.Instance.DeviceUid,
                }).ConfigureAwait(false);
            }
            catch (ServerException)
            {
                return false;
            }
            Token = answer.MobileToken;
            int principal = RealUser != null ? EmployeeID : 0;
            if (principal != 0)
            {
                try
                {
                    await ApiClient.Instance.PostAsync("session/deputy", new { PrincipalUserID = principal }).ConfigureAwait(false);
                }
                catch (ServerException)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>The scanning SDK licence key the server hands out; null when it has none.</summary>
        public async Task<string> GetScanBotLicense()
        {
            var answer = await ApiClient.Instance.GetAsync<ScannerLicence>("session/scanner-licence").ConfigureAwait(false);
            return answer?.LicenseKey;
        }

        void LocalStoreDeleteProfile()
        {
            Sync.LocalStore.Delete(ProfileFile);
            Preferences.Reset();
        }

        class ScannerLicence
        {
            public string LicenseKey { get; set; }
        }
    }
}
