// Stand-in for Android.Content.Context (Android platform): resources from the app's Resources/ folder, files and
// preferences under the host's data folder, system services as plain objects, StartActivity through the host's back stack.
using System;
using System.IO;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object
	{
		public const string InputMethodService = "input_method";
		public const string LayoutInflaterService = "layout_inflater";
		public const string WindowService = "window";
		public const string ClipboardService = "clipboard";
		public const string LocationService = "location";
		public const string ConnectivityService = "connectivity";
		public const string TelephonyService = "phone";
		public const string VibratorService = "vibrator";
		public const string NotificationService = "notification";
		public const string AudioService = "audio";

		protected Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Resources Resources => Resources.Instance;
		public virtual Android.Content.Res.AssetManager Assets => Android.Content.Res.AssetManager.Instance;
		public virtual ContentResolver ContentResolver => ContentResolver.Instance;
		public virtual PackageManager PackageManager => PackageManager.Instance;
		public virtual Context ApplicationContext => Android.App.Application.Context;
		public virtual string PackageName => AndroidStandIn.Device.PackageName;
		/// <summary>
		/// Each read builds a new Theme; Android returns the context's one theme.
		/// </summary>
		public virtual Resources.Theme Theme => new Resources.Theme ();
		public virtual Android.Content.PM.ApplicationInfo ApplicationInfo => new Android.Content.PM.ApplicationInfo (PackageName);

		public string GetString (int resId) => Resources.GetString (resId);
		public string GetString (int resId, params Java.Lang.Object [] formatArgs) => Resources.GetString (resId, formatArgs);
		public Java.Lang.ICharSequence GetText (int resId) => new Java.Lang.String (Resources.GetString (resId));
		public Android.Graphics.Color GetColor (int id) => Resources.GetColor (id, null);
		public Android.Graphics.Drawables.Drawable GetDrawable (int id) => Resources.GetDrawable (id, null);

		public virtual Java.Lang.Object GetSystemService (string name) => AndroidStandIn.Services.Get (this, name);

		public virtual void StartActivity (Intent intent) => AndroidStandIn.Device.StartActivity (this, intent, -1, null);
		public virtual void StartActivity (Type type) => StartActivity (new Intent (this, type));
		/// <summary>
		/// The options bundle is ignored.
		/// </summary>
		public virtual void StartActivity (Intent intent, Android.OS.Bundle options) => StartActivity (intent);
		/// <summary>
		/// No service runs: the intent is only recorded, and null is returned, as Android does for
		/// a service that does not exist.
		/// </summary>
		public virtual ComponentName StartService (Intent service) { AndroidStandIn.Device.Record ("service", service); return null; }
		/// <summary>
		/// Only recorded; no receiver is called.
		/// </summary>
		public virtual void SendBroadcast (Intent intent) => AndroidStandIn.Device.Record ("broadcast", intent);

		public virtual Permission CheckSelfPermission (string permission) => AndroidStandIn.Device.CheckPermission (permission);

		public virtual Java.IO.File FilesDir => Dir ("files");
		public virtual Java.IO.File CacheDir => Dir ("cache");
		/// <summary>
		/// Always a folder here; Android gives null when external storage is unavailable.
		/// </summary>
		public virtual Java.IO.File ExternalCacheDir => Dir ("external/cache");
		public virtual Java.IO.File GetExternalFilesDir (string type) => Dir (type == null ? "external/files" : "external/files/" + type);
		public virtual Java.IO.File GetDir (string name, FileCreationMode mode) => Dir ("app_" + name);
		public virtual Java.IO.File GetDatabasePath (string name) => new Java.IO.File (Dir ("databases"), name);
		public virtual Java.IO.File DataDir => Dir ("");

		static Java.IO.File Dir (string relative)
		{
			var path = Path.Combine (AndroidStandIn.Device.DataFolderFull, relative);
			Directory.CreateDirectory (path);
			return new Java.IO.File (path);
		}

		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => AndroidStandIn.SharedPreferencesFile.Get (name);

		public virtual Stream OpenFileInput (string name) => File.OpenRead (Path.Combine (FilesDir.AbsolutePath, name));
		public virtual Stream OpenFileOutput (string name, FileCreationMode mode)
			=> mode == FileCreationMode.Append ? new FileStream (Path.Combine (FilesDir.AbsolutePath, name), FileMode.Append) : File.Create (Path.Combine (FilesDir.AbsolutePath, name));
		public virtual bool DeleteFile (string name)
		{
			var p = Path.Combine (FilesDir.AbsolutePath, name);
			if (!File.Exists (p))
				return false;
			File.Delete (p);
			return true;
		}
	}
}
