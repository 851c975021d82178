using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Galrolia.Core.Business.Collections;
using Galrolia.Core.Business.Models.User;
using Galrolia.Core.Sync;
using Galrolia.Core.Utils.Settings;
using Galrolia.Core.Web;
using Galrolia.Core.Web.Responses;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// The signed-in user: session and credentials (kept in the data folder, so they survive a
    /// restart), the profile and settings, the cached look-up lists and the business collections.
    /// Other parts of the library add their members in their own <c>LoggedUser.*.cs</c> files:
    /// a business collection through <see cref="Collection{T}"/> (dropped by ResetCollections),
    /// data to load on every cache refresh through <see cref="AddCacheLoader"/>.
    /// </summary>
    public partial class LoggedUser : INotifyPropertyChanged
    {
        const string SessionFile = "session";
        const string ProfileFile = "profile";

        static readonly Lazy<LoggedUser> instance = new Lazy<LoggedUser>(() => new LoggedUser());

        /// <summary>Loaders run by every RefreshCacheAsync (registered by the other parts).</summary>
        static readonly List<Func<LoggedUser, CacheRefresh, Task>> cacheLoaders = new List<Func<LoggedUser, CacheRefresh, Task>>();

        readonly Dictionary<string, object> collections = new Dictionary<string, object>();

        SessionState session = new SessionState();
        ProfileResponse profile;
        UnifiedLogin unifiedInstance = new UnifiedLogin();

        public static LoggedUser Instance => instance.Value;

        LoggedUser()
        {
            RestoreSession();
            ApiClient.Instance.Reauthenticate = RenewSessionAsync;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #region Session

        public string Username
        {
            get { return session.Username; }
            set { session.Username = value; SaveSession(); }
        }

        public string Password
        {
            get { return session.Password; }
            set { session.Password = value; SaveSession(); }
        }

        /// <summary>The session token; null when signed out (PropertyChanged "Token" tells the app).</summary>
        public string Token
        {
            get { return session.Token; }
            set
            {
                session.Token = value;
                ApiClient.Instance.Token = value;
                SaveSession();
                NotifyPropertyChanged(nameof(Token));
            }
        }

        /// <summary>Remember me (on until the user unticks it): the credentials are kept and the session resumes at the next start.</summary>
        public bool AutoLogin
        {
            get { return session.AutoLogin; }
            set { session.AutoLogin = value; SaveSession(); }
        }

        public bool IsSessionActive
        {
            get { return session.IsSessionActive && !string.IsNullOrEmpty(session.Token); }
            set { session.IsSessionActive = value; SaveSession(); }
        }

        /// <summary>True after <see cref="Disconnect"/> until the server sign-out has happened.</summary>
        public bool Disconnected => session.Disconnected;

        /// <summary>The answer of the last sign-in step.</summary>
        public UnifiedLogin UnifiedInstance => unifiedInstance;

        /// <summary>The user who signed in, while acting for another as a deputy; null otherwise.</summary>
        public Employee RealUser => profile?.RealUser;

        /// <summary>The employee the session acts for now (0 before the profile is loaded).</summary>
        public int EmployeeID => profile?.EmployeeID ?? 0;

        public string VUsername => Username;

        public string VEmail => profile?.Email ?? Username;

        public string ForgotPasswordUrl => profile?.ForgotPasswordUrl ?? CoreSettings.ServerUrl + "/web/forgot-password.html";

        public string BrowserLink => profile?.BrowserLink ?? CoreSettings.ServerUrl + "/web/home.html";

        #endregion

        #region Profile, settings and labels

        public Preferences Preferences => Preferences.Instance;

        public Labels Labels => Labels.Instance;

        #endregion

        #region Permissions and deputy flags

        public bool CanCreateTransaction => Preferences.CanCreateTransaction;

        public bool CanCreateOdometer => Preferences.CanCreateOdometer;

        public bool CanShowReportApprovalTab => Preferences.CanApproveReports;

        public bool CanShowTravelApprovalTab => Preferences.CanApproveTravel;

        public bool CanShowApprovalMenu => CanShowReportApprovalTab || CanShowTravelApprovalTab;

        public bool IsSAFTEnable => Preferences.IsSAFTEnable;

        public bool IsSpendCatcherEmailExistAndEnable => Preferences.IsSpendCatcherEmailEnabled && !string.IsNullOrEmpty(Preferences.EmailSpendCatcher);

        /// <summary>The user closed the "acting as a deputy" warning.</summary>
        public bool ShouldHideDeputyWarning { get; set; }

        /// <summary>The user closed the deputy legend card of the accounts list.</summary>
        public bool ShouldHideDeputyLegendCard { get; set; }

        /// <summary>Acting for someone else, and the warning not closed.</summary>
        public bool CanShowDeputyWarning => RealUser != null && !ShouldHideDeputyWarning;

        /// <summary>The user may act for others, and the legend card not closed.</summary>
        public bool CanShowDeputyLegendCard => Deputies.Count > 0 && !ShouldHideDeputyLegendCard;

        #endregion

        #region Collections and cache

        /// <summary>
        /// A business collection of the user, created on first use and dropped by
        /// <see cref="ResetCollections"/> (so it is fetched again): e.g.
        /// <c>public Expenses BusinessExpenses => Collection(() => new Expenses(...));</c>
        /// </summary>
        protected T Collection<T>(Func<T> create, [CallerMemberName] string name = null) where T : class
        {
            lock (collections)
            {
                if (!collections.TryGetValue(name, out object value))
                {
                    collections[name] = value = create();
                }
                return (T)value;
            }
        }

        /// <summary>Drops the business collections; the next use fetches them again.</summary>
        public void ResetCollections()
        {
            lock (collections)
            {
                collections.Clear();
            }
        }

        /// <summary>
        /// Adds a loader to every RefreshCacheAsync, e.g. from a field of another part's file:
        /// <c>static readonly bool productsLoader = AddCacheLoader((user, refresh) => user.Products.FetchAsync());</c>
        /// </summary>
        protected static bool AddCacheLoader(Func<LoggedUser, CacheRefresh, Task> loader)
        {
            lock (cacheLoaders)
            {
                cacheLoaders.Add(loader);
            }
            return true;
        }

        /// <summary>
        /// Reloads the profile and settings, and the labels and look-up lists: all of them when
        /// <paramref name="reload"/> is true, otherwise only those not loaded yet (labels also when
        /// the language changed). <paramref name="fetchCollections"/> is passed to the registered
        /// loaders, which may then fetch their collections too.
        /// </summary>
        public async Task RefreshCacheAsync(bool reload = true, bool fetchCollections = true)
        {
            ProfileResponse fetched = await ApiClient.Instance.GetAsync<ProfileResponse>("session/profile").ConfigureAwait(false);
            ApplyProfile(fetched);
            LocalStore.Write(ProfileFile, fetched);

            var refresh = new CacheRefresh(reload, fetchCollections);
            var tasks = new List<Task>
            {
                Labels.Instance.LoadAsync(reload),
                reload || !Languages.Loaded ? Languages.FetchAsync() : Task.CompletedTask,
                reload || !Countries.Loaded ? Countries.FetchAsync() : Task.CompletedTask,
                reload || !Currencies.Loaded ? Currencies.FetchAsync() : Task.CompletedTask,
                reload || !Deputies.Loaded ? Deputies.FetchAsync() : Task.CompletedTask,
            };
            Func<LoggedUser, CacheRefresh, Task>[] loaders;
            lock (cacheLoaders)
            {
                loaders = cacheLoaders.ToArray();
            }
            foreach (var loader in loaders)
            {
                tasks.Add(loader(this, refresh));
            }
            await Task.WhenAll(tasks).ConfigureAwait(false);
        }

        void ApplyProfile(ProfileResponse fetched)
        {
            profile = fetched;
            Preferences.Load(fetched?.Preferences);
            NotifyPropertyChanged(nameof(RealUser));
        }

        #endregion

        #region Persistence

        /// <summary>Reads the session and the cached data kept in the data folder.</summary>
        public void RestoreSession()
        {
            session = LocalStore.Read<SessionState>(SessionFile) ?? new SessionState();
            ApiClient.Instance.Token = session.Token;
            profile = null;
            Preferences.Reset();
            ProfileResponse stored = LocalStore.Read<ProfileResponse>(ProfileFile);
            if (stored != null)
            {
                ApplyProfile(stored);
            }
            Labels.Instance.Restore();
            Languages.Restore();
            Countries.Restore();
            Currencies.Restore();
            Products.Restore();
            EmployeeCards.Restore();
            Deputies.Restore();
            ResetCollections();
            if (IsSessionActive)
            {
                // a resumed session loads the collections a login loads (the lists above come back from the data folder)
                RefreshCacheAsync(false, true).ContinueWith(t => t.Exception, TaskContinuationOptions.OnlyOnFaulted);
            }
        }

        void SaveSession()
        {
            var stored = new SessionState
            {
                Username = session.Username,
                Password = session.AutoLogin ? session.Password : null,
                Token = session.Token,
                AutoLogin = session.AutoLogin,
                IsSessionActive = session.IsSessionActive,
                Disconnected = session.Disconnected,
                PendingLogoutToken = session.PendingLogoutToken,
            };
            LocalStore.Write(SessionFile, stored);
        }

        /// <summary>Wipes everything the library keeps: session, credentials, cached data.</summary>
        public void ResetData()
        {
            LocalStore.DeleteAll();
            RestoreSession();
            unifiedInstance = new UnifiedLogin();
            ShouldHideDeputyWarning = false;
            ShouldHideDeputyLegendCard = false;
        }

        class SessionState
        {
            public string Username { get; set; }
            public string Password { get; set; }
            public string Token { get; set; }
            public bool AutoLogin { get; set; } = true;
            public bool IsSessionActive { get; set; }
            public bool Disconnected { get; set; }
            public string PendingLogoutToken { get; set; }
        }

        #endregion

        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>What a cache refresh asks of a loader.</summary>
    public class CacheRefresh
    {
        public CacheRefresh(bool reload, bool fetchCollections)
        {
            Reload = reload;
            FetchCollections = fetchCollections;
        }

        /// <summary>Load again even what is loaded already.</summary>
        public bool Reload { get; }

        /// <summary>Also fetch the business collections.</summary>
        public bool FetchCollections { get; }
    }
}
