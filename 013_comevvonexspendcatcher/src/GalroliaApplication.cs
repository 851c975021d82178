using System;
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Galrolia.Core.Business;
using Galrolia.Core.Services;
using Galrolia.Core.Utils;
using Galrolia.Core.Utils.Settings;
using com.evvonex.spendcatcher.Service;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// The application: sets up Galrolia.Core (server, data folder, file service, reporting tool)
    /// at start, keeps the activity in the foreground and the state shared between screens.
    /// </summary>
    [Application]
    public class GalroliaApplication : Application, Application.IActivityLifecycleCallbacks
    {
        public static GalroliaApplication Instance { get; private set; }

        /// <summary>
        /// Server base URL given by whoever starts the app (the host's --server); when null the
        /// app's server_url string resource is used.
        /// </summary>
        public static string ServerUrlOverride { get; set; }

        /// <summary>The activity in the foreground (the last one resumed).</summary>
        public Activity mCurrentActivity { get; private set; }

        /// <summary>Whether the main screen last showed the reports tab.</summary>
        public bool IsReportTabSelected { get; set; }

        /// <summary>The lookup field a LookUpActivity is opened for.</summary>
        public LookupField LookupFieldList { get; set; }

        /// <summary>The title of the lookup LookUpActivity shows.</summary>
        public string LookupFieldTitle { get; set; }

        public GalroliaApplication()
        {
        }

        protected GalroliaApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            Instance = this;

            CoreSettings.ServerUrl = string.IsNullOrEmpty(ServerUrlOverride) ? GetString(Resource.String.server_url) : ServerUrlOverride;
            CoreSettings.DataFolder = DataDir.AbsolutePath;
            FileServiceBase.Instance = new AndroidFileService();
            DravavexUtils.Instance = new DravavexDroidUtils();
            DravavexUtils.Instance.InitializeDravavex();

            RegisterActivityLifecycleCallbacks(this);
            LoggedUser.Instance.PropertyChanged -= LoggedUser_PropertyChanged;
            LoggedUser.Instance.PropertyChanged += LoggedUser_PropertyChanged;
        }

        /// <summary>
        /// A session the user ended (Disconnect, then the token dropped: the drawer's log out) sends
        /// the app back to the login, which signs out on the server (EXTRA_DISCONNECT).
        /// </summary>
        static void LoggedUser_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(LoggedUser.Token) && LoggedUser.Instance.Token == null && LoggedUser.Instance.Disconnected && Instance != null)
            {
                var intent = new Intent(Instance, typeof(NewLoginActivity));
                intent.PutExtra(NewLoginActivity.EXTRA_DISCONNECT, true);
                intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                Instance.StartActivity(intent);
            }
        }

        /// <summary>The device id saved at the first login; empty when none is saved.</summary>
        public static string GetSavedDeviceId()
        {
            ISharedPreferences prefs = AndroidXUtils.GetDefaultSharedPreferences();
            return prefs.GetString("DeviceUid", string.Empty);
        }

        #region IActivityLifecycleCallbacks

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            mCurrentActivity = activity;
        }

        public void OnActivityDestroyed(Activity activity)
        {
            if (mCurrentActivity == activity)
            {
                mCurrentActivity = null;
            }
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivityResumed(Activity activity)
        {
            mCurrentActivity = activity;
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
        }

        public void OnActivityStopped(Activity activity)
        {
        }

        #endregion
    }
}
