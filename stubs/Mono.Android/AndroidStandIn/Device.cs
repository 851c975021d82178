// Stand-in for the Android system around the app (ActivityManager, the back stack, the window manager's
// dialogs and toasts, the permission and connectivity state): the small entry point a host program drives.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;

namespace AndroidStandIn
{
	public static partial class Device
	{
		// ---- configuration ----
		/// <summary>The app's assembly (its Resource class, [Application] and activities).</summary>
		public static Assembly AppAssembly { get; set; }
		/// <summary>The app's Resources/ folder (layouts, values, menus, drawables...).</summary>
		public static string ResourcesFolder { get; set; }
		/// <summary>The app's data folder (preferences, files, external storage); default ./appdata.</summary>
		public static string DataFolder { get; set; } = "appdata";
		public static string PackageName { get; set; } = "com.evvonex.spendcatcher";
		/// <summary>Permissions the user refuses (all others are granted).</summary>
		public static readonly HashSet<string> DeniedPermissions = new HashSet<string> ();
		/// <summary>No network when true.</summary>
		public static bool Offline { get; set; }
		/// <summary>The device's serial number (by default one per data folder).</summary>
		public static string Serial {
			get {
				if (serial != null)
					return serial;
				uint h = 2166136261;
				foreach (var c in DataFolderFull)
					h = (h ^ c) * 16777619;
				return "STANDIN" + h.ToString ("X8");
			}
			set => serial = value;
		}
		static string serial;
		/// <summary>The device's position; null means no location.</summary>
		public static (double Latitude, double Longitude)? Location { get; set; }

		internal static string DataFolderFull {
			get {
				var p = Path.GetFullPath (DataFolder ?? "appdata");
				Directory.CreateDirectory (p);
				return p;
			}
		}

		// ---- what the app showed ----
		public static readonly List<Activity> BackStack = new List<Activity> ();
		public static Activity TopActivity => BackStack.LastOrDefault ();
		/// <summary>Dialogs on screen, oldest first.</summary>
		public static readonly List<Dialog> Dialogs = new List<Dialog> ();
		public static Dialog TopDialog => Dialogs.LastOrDefault ();
		public static readonly List<Android.Widget.Toast> Toasts = new List<Android.Widget.Toast> ();
		public static readonly List<Google.Android.Material.Snackbar.Snackbar> Snackbars = new List<Google.Android.Material.Snackbar.Snackbar> ();
		/// <summary>Intents the system would hand to other apps (browser, mail, chooser...), and URLs loaded in web views.</summary>
		public static readonly List<Intent> ExternalIntents = new List<Intent> ();
		public static readonly List<string> OpenedUrls = new List<string> ();
		/// <summary>Other things the app asked of the system ("service", "broadcast", ...), in order.</summary>
		public static readonly List<(string what, object value)> Log = new List<(string, object)> ();
		internal static readonly List<Application.IActivityLifecycleCallbacks> LifecycleCallbacks = new List<Application.IActivityLifecycleCallbacks> ();

		public static Application Application { get; private set; }

		internal static void Record (string what, object value) { lock (Log) Log.Add ((what, value)); }

		// ---- start ----
		/// <summary>Creates the [Application] class (OnCreate), then starts the MainLauncher activity.</summary>
		public static Activity Start ()
		{
			MainThread.Attach ();
			ResourceTable.Load ();
			var appType = AppTypes ().FirstOrDefault (t => typeof (Application).IsAssignableFrom (t) && t.GetCustomAttribute<ApplicationAttribute> () != null);
			Application = appType != null ? (Application) Create (appType) : new Application ();
			Application.SetCurrent (Application);
			Application.OnCreate ();
			MainThread.Pump ();
			var launcher = AppTypes ().FirstOrDefault (t => typeof (Activity).IsAssignableFrom (t) && t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			if (launcher == null)
				throw new InvalidOperationException ("The app has no activity with [Activity (MainLauncher = true)]");
			var intent = new Intent (Intent.ActionMain);
			intent.AddCategory (Intent.CategoryLauncher);
			intent.SetClass (Application, launcher);
			intent.AddFlags (ActivityFlags.NewTask);
			StartActivity (Application, intent, -1, null);
			MainThread.Pump ();
			return TopActivity;
		}

		/// <summary>Makes an Android component as the runtime does: the default constructor, else the (IntPtr, JniHandleOwnership) one.</summary>
		internal static object Create (Type type)
		{
			try {
				var ctor = type.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, System.Type.EmptyTypes, null);
				if (ctor != null)
					return ctor.Invoke (null);
				ctor = type.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new [] { typeof (IntPtr), typeof (Android.Runtime.JniHandleOwnership) }, null);
				if (ctor == null)
					throw new MissingMethodException (type.FullName + " has neither a default nor an (IntPtr, JniHandleOwnership) constructor");
				return ctor.Invoke (new object [] { IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer });
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static IEnumerable<Type> AppTypes ()
		{
			if (AppAssembly == null)
				throw new InvalidOperationException ("Device.AppAssembly is not set");
			try { return AppAssembly.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (t => t != null); }
		}

		internal static string ActivityLabel (Type t)
		{
			var label = t.GetCustomAttribute<ActivityAttribute> ()?.Label;
			if (label != null && label.StartsWith ("@string/", StringComparison.Ordinal))
				label = ResourceTable.ResolveText (label);
			return label ?? t.Name;
		}

		// ---- the back stack ----
		internal static void StartActivity (Context from, Intent intent, int requestCode, AndroidX.Fragment.App.Fragment fragment)
		{
			var type = intent.ComponentType;
			if (type == null) {
				// an intent for another app: the system would show a chooser or that app
				lock (ExternalIntents)
					ExternalIntents.Add (intent);
				var shown = intent.Action == Intent.ActionChooser ? intent.GetParcelableExtra (Intent.ExtraIntent) as Intent ?? intent : intent;
				if (shown.Data != null && shown.Action == Intent.ActionView)
					lock (OpenedUrls)
						OpenedUrls.Add (shown.Data.ToString ());
				if (requestCode >= 0)
					pendingExternal = (from as Activity, requestCode, fragment);
				return;
			}
			MainThread.Run (() => Launch (from as Activity, intent, type, requestCode, fragment));
		}

		static (Activity caller, int requestCode, AndroidX.Fragment.App.Fragment fragment)? pendingExternal;

		/// <summary>Answers the last intent another app was started for with a result (a picked file, a photo taken...).</summary>
		public static bool AnswerExternal (Result resultCode, Intent data)
		{
			if (pendingExternal == null)
				return false;
			var (caller, requestCode, fragment) = pendingExternal.Value;
			pendingExternal = null;
			MainThread.Run (() => {
				if (fragment != null)
					fragment.DeliverActivityResult (requestCode, resultCode, data);
				else
					caller?.DispatchActivityResult (requestCode, resultCode, data);
			});
			MainThread.Pump ();
			return true;
		}

		static void Launch (Activity from, Intent intent, Type type, int requestCode, AndroidX.Fragment.App.Fragment fragment)
		{
			var flags = intent.Flags;
			var launchMode = type.GetCustomAttribute<ActivityAttribute> ()?.LaunchMode ?? LaunchMode.Multiple;
			var previous = TopActivity;
			if (flags.HasFlag (ActivityFlags.NewTask) && flags.HasFlag (ActivityFlags.ClearTask)) {
				foreach (var a in BackStack.ToArray ())
					a.MarkFinishing ();
			} else if (flags.HasFlag (ActivityFlags.ClearTop) || launchMode == LaunchMode.SingleTask || launchMode == LaunchMode.SingleTop && previous?.GetType () == type) {
				var existing = BackStack.LastOrDefault (a => a.GetType () == type);
				if (existing != null && (launchMode == LaunchMode.SingleTask || launchMode == LaunchMode.SingleTop || flags.HasFlag (ActivityFlags.SingleTop) || launchMode == LaunchMode.SingleTop && existing == previous)) {
					foreach (var a in BackStack.Skip (BackStack.IndexOf (existing) + 1).Reverse ().ToArray ())
						Destroy (a, true);
					if (existing.IsResumed)
						existing.PerformPause ();
					existing.PerformNewIntent (intent);
					if (!existing.Started) {
						existing.PerformRestart ();
						existing.PerformStart ();
					}
					existing.PerformResume ();
					return;
				}
				if (existing != null && flags.HasFlag (ActivityFlags.ClearTop))
					foreach (var a in BackStack.Skip (BackStack.IndexOf (existing)).ToArray ())
						a.MarkFinishing ();
			}
			var activity = (Activity) Create (type);
			activity.AttachBase (Application.Context);
			activity.Intent = intent;
			activity.caller = from;
			activity.requestCodeFromCaller = requestCode;
			activity.fragmentCaller = fragment;
			if (previous != null && !previous.IsFinishing && previous.IsResumed)
				previous.PerformPause ();
			BackStack.Add (activity);
			activity.PerformCreate (null);
			foreach (var cb in LifecycleCallbacks.ToArray ())
				cb.OnActivityCreated (activity, null);
			if (activity.IsFinishing) {
				// finished inside OnCreate: never shown (it may have started another one first)
				if (BackStack.Remove (activity)) {
					activity.PerformDestroy ();
					DeliverResult (activity);
				}
				if (previous != null && previous == TopActivity && !previous.IsResumed)
					previous.PerformResume ();
				return;
			}
			activity.PerformStart ();
			activity.PerformResume ();
			if (activity.IsFinishing)
				return;
			activity.BuildOptionsMenu ();
			// the ones left under it stop; those marked by ClearTop/ClearTask go
			foreach (var a in BackStack.Where (x => x != activity).ToArray ()) {
				if (a.IsFinishing)
					Destroy (a, a == previous);
				else if (a == previous && a.Started)
					a.PerformStop ();
			}
		}

		static void Destroy (Activity a, bool wasVisible)
		{
			BackStack.Remove (a);
			a.MarkFinishing ();
			if (a.IsResumed)
				a.PerformPause ();
			if (a.Started)
				a.PerformStop ();
			a.PerformDestroy ();
			foreach (var d in Dialogs.Where (d => d.OwnerActivity == a).ToArray ())
				Dialogs.Remove (d);
		}

		internal static void FinishActivity (Activity activity)
		{
			MainThread.Run (() => {
				if (!BackStack.Contains (activity)) {
					activity.MarkFinishing ();
					return;
				}
				if (activity.IsFinishing && activity != TopActivity)
					return;
				var wasTop = activity == TopActivity;
				activity.MarkFinishing ();
				if (!wasTop) {
					Destroy (activity, false);
					return;
				}
				// finishing while it is still being created: Launch completes the rest (a stopped one, e.g. finishing
				// in OnActivityResult before it restarts, is finished here)
				if (!activity.Started && !activity.WasStarted)
					return;
				if (activity.IsResumed)
					activity.PerformPause ();
				BackStack.Remove (activity);
				var next = TopActivity;
				if (next != null) {
					DeliverResult (activity);
					// one that finished on the result is gone already
					if (!next.IsFinishing) {
						if (!next.Started) {
							next.PerformRestart ();
							next.PerformStart ();
						}
						if (!next.IsResumed)
							next.PerformResume ();
					}
				}
				if (activity.Started)
					activity.PerformStop ();
				activity.PerformDestroy ();
				foreach (var d in Dialogs.Where (d => d.OwnerActivity == activity).ToArray ())
					Dialogs.Remove (d);
				if (next == null)
					DeliverResult (activity);
			});
		}

		static void DeliverResult (Activity finished)
		{
			if (finished.requestCodeFromCaller < 0 || finished.caller == null || !BackStack.Contains (finished.caller))
				return;
			if (finished.fragmentCaller != null)
				finished.fragmentCaller.DeliverActivityResult (finished.requestCodeFromCaller, finished.resultCode, finished.resultData);
			else
				finished.caller.DispatchActivityResult (finished.requestCodeFromCaller, finished.resultCode, finished.resultData);
		}

		internal static void FinishAffinity (Activity activity)
		{
			MainThread.Run (() => {
				var index = BackStack.IndexOf (activity);
				if (index < 0)
					return;
				foreach (var a in BackStack.Take (index + 1).Reverse ().ToArray ())
					Destroy (a, a == TopActivity);
			});
		}

		internal static bool NavigateUpTo (Activity from, Intent upIntent)
		{
			var type = upIntent.ComponentType;
			var target = BackStack.LastOrDefault (a => a.GetType () == type && a != from);
			if (target == null) {
				from.Finish ();
				return false;
			}
			upIntent.AddFlags (ActivityFlags.ClearTop);
			StartActivity (from, upIntent, -1, null);
			return true;
		}

		// ---- permissions ----
		internal static Permission CheckPermission (string permission)
			=> DeniedPermissions.Contains (permission) ? Permission.Denied : Permission.Granted;

		internal static void RequestPermissions (Activity activity, string [] permissions, int requestCode, AndroidX.Fragment.App.Fragment fragment)
		{
			var results = permissions.Select (CheckPermission).ToArray ();
			MainThread.Post (() => {
				if (fragment != null)
					fragment.OnRequestPermissionsResult (requestCode, permissions, results);
				else
					activity.DispatchPermissionsResult (requestCode, permissions, results);
			});
		}

		// ---- reading the screen ----
		/// <summary>The view tree on top: the open dialog's if there is one, else the top activity's.</summary>
		public static View ScreenRoot => (View) TopDialog?.Window?.DecorView ?? TopActivity?.Window.DecorView;

		/// <summary>The name of a resource id ("btn_login"), or null.</summary>
		public static string IdName (int id) => ResourceTable.Name (id);

		/// <summary>The id a name stands for in the app's Resource.Id (0 if none).</summary>
		public static int IdOf (string idName)
		{
			var id = ResourceTable.Id ("id", idName);
			return id != 0 ? id : ResourceTable.Id ("id", "android:" + idName);
		}

		/// <summary>Finds a visible view on screen by id name, or else by its shown text.</summary>
		public static View Find (string idNameOrText)
		{
			var root = ScreenRoot;
			if (root == null)
				return null;
			var id = IdOf (idNameOrText);
			// a name the app and the framework both have ("list", "message") finds either, as the screen shows both by name
			var frameworkId = ResourceTable.Id ("id", "android:" + idNameOrText);
			foreach (var v in Walk (root))
				if (id != 0 && (v.Id == id || v.Id == frameworkId) && v.IsShown)
					return v;
			foreach (var v in Walk (root))
				if (v is Android.Widget.TextView t && t.IsShown && string.Equals (t.Text, idNameOrText, StringComparison.OrdinalIgnoreCase))
					return v;
			return null;
		}

		public static IEnumerable<View> Walk (View root)
		{
			yield return root;
			if (root is ViewGroup g)
				for (int i = 0; i < g.ChildCount; i++)
					foreach (var v in Walk (g.GetChildAt (i)))
						yield return v;
		}

		// ---- acting ----
		/// <summary>Taps a view: raises its click (a dialog button also closes the dialog).</summary>
		public static bool Tap (View view)
		{
			if (view == null || !view.Enabled)
				return false;
			MainThread.Pump ();
			// a finger down and up on the view, through the window's dispatch (the activity's or dialog's DispatchTouchEvent)
			var dialog = Dialogs.LastOrDefault (d => Walk (d.Window.DecorView).Contains (view));
			int [] at = new int [2];
			view.GetLocationOnScreen (at);
			bool handled;
			TouchTarget = view;
			try {
				var down = MotionEvent.Obtain (0, 0, MotionEventActions.Down, at [0], at [1], MetaKeyStates.None);
				var up = MotionEvent.Obtain (0, 0, MotionEventActions.Up, at [0], at [1], MetaKeyStates.None);
				if (dialog != null) {
					dialog.DispatchTouchEvent (down);
					handled = dialog.DispatchTouchEvent (up);
				} else if (TopActivity != null) {
					TopActivity.DispatchTouchEvent (down);
					handled = TopActivity.DispatchTouchEvent (up);
				} else
					handled = view.PerformClick ();
			} finally {
				TouchTarget = null;
			}
			if (!handled) {
				// a view that does not take the click itself passes it up: to a clickable parent (a tab's text to its
				// tab), or a row to its list (AbsListView)
				for (var v = view; v?.Parent is View parent; v = parent) {
					if (parent is Android.Widget.AdapterView list) {
						var position = list.GetPositionForView (v);
						if (position >= 0)
							handled = list.PerformItemClick (v, position, list.GetItemIdAtPosition (position));
						break;
					}
					if (parent.Clickable || parent.HasOnClickListeners) {
						handled = parent.PerformClick ();
						break;
					}
				}
			}
			MainThread.Pump ();
			return handled;
		}

		/// <summary>The view a host tap is going to (windows send the touch events to it).</summary>
		public static View TouchTarget { get; private set; }

		/// <summary>Types text into a text field (replacing what is there), as the keyboard would: an edit field gets only the characters its input type takes.</summary>
		public static void Type (Android.Widget.TextView view, string text)
		{
			view.RequestFocus ();
			view.Text = view is Android.Widget.EditText edit ? edit.Typeable (text) : text;
			MainThread.Pump ();
		}

		/// <summary>Taps row <paramref name="position"/> of a list, grid or spinner.</summary>
		public static bool SelectItem (Android.Widget.AdapterView view, int position)
		{
			var row = view.RealisedRow (position);
			var done = view.PerformItemClick (row, position, view.Adapter?.GetItemId (position) ?? position);
			MainThread.Pump ();
			return done;
		}

		/// <summary>
		/// A finger laid on row <paramref name="position"/> of a list, moved sideways by half the row's width and lifted:
		/// down, moves and up at the row's place on screen, to the list (rows that do not take a touch leave it to their list).
		/// </summary>
		public static void Swipe (Android.Widget.AdapterView list, int position, bool left)
		{
			MainThread.Pump ();
			var rect = new Android.Graphics.Rect ();
			list.RealisedRow (position).GetHitRect (rect);
			int [] at = new int [2];
			list.GetLocationOnScreen (at);
			float x = at [0] + rect.CenterX (), y = at [1] + rect.CenterY (), distance = (left ? -rect.Width () : rect.Width ()) / 2f;
			var dialog = Dialogs.LastOrDefault (d => Walk (d.Window.DecorView).Contains (list));
			TouchTarget = list;
			try {
				for (int step = 0; step <= 5; step++) {
					var action = step == 0 ? MotionEventActions.Down : step == 5 ? MotionEventActions.Up : MotionEventActions.Move;
					var e = MotionEvent.Obtain (0, 0, action, x + distance * Math.Min (step, 4) / 4, y, MetaKeyStates.None);
					if (dialog != null)
						dialog.DispatchTouchEvent (e);
					else
						TopActivity?.DispatchTouchEvent (e);
				}
			} finally {
				TouchTarget = null;
			}
			MainThread.Pump ();
		}

		/// <summary>Sends a broadcast as the system does: each of the app's receivers whose intent filter names the action gets OnReceive with the application context. Returns how many did.</summary>
		public static int Broadcast (string action)
		{
			var receivers = AppTypes ().Where (t => typeof (BroadcastReceiver).IsAssignableFrom (t) && t.GetCustomAttribute<BroadcastReceiverAttribute> () != null
				&& t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions?.Contains (action) == true)).ToArray ();
			foreach (var type in receivers)
				((BroadcastReceiver) Create (type)).OnReceive (Application.ApplicationContext, new Intent (action));
			MainThread.Pump ();
			return receivers.Length;
		}

		/// <summary>The back key: closes the top dialog (if cancelable) or calls OnBackPressed on the top activity.</summary>
		public static void Back ()
		{
			MainThread.Pump ();
			var dialog = TopDialog;
			if (dialog != null) {
				if (dialog.Cancelable)
					dialog.Cancel ();
			} else
				TopActivity?.OnBackPressed ();
			MainThread.Pump ();
		}

		/// <summary>Chooses an options-menu item (or the home/up arrow for "home") of the top activity.</summary>
		public static bool Menu (int itemId)
		{
			var activity = TopActivity;
			if (activity == null)
				return false;
			MainThread.Pump ();
			IMenuItem item = activity.OptionsMenu?.FindItem (itemId);
			if (item == null && itemId == Android.Resource.Id.Home)
				item = new MenuItemImpl (null, itemId, "home");
			if (item == null || !item.IsVisible || !item.IsEnabled)
				return false;
			var handled = activity.OnMenuItemSelected (0, item);
			if (!handled && activity is AndroidX.Fragment.App.FragmentActivity fa)
				handled = fa.SupportFragmentManager.DispatchOptionsItemSelected (item);
			MainThread.Pump ();
			return handled;
		}

		/// <summary>Taps the dialog button whose text is given (or "positive"/"negative"/"neutral").</summary>
		public static bool DialogButton (string text)
		{
			var dialog = TopDialog;
			if (dialog == null)
				return false;
			var button = dialog.FindButton (text);
			if (button == null) {
				var v = Find (text);
				if (v == null)
					return false;
				return Tap (v);
			}
			return Tap (button);
		}

		/// <summary>Presses the keyboard's action key (Done, Go, Search, Next) in a text field.</summary>
		public static void EditorAction (Android.Widget.TextView view, Android.Views.InputMethods.ImeAction action)
		{
			view.OnEditorAction (action);
			MainThread.Pump ();
		}

		/// <summary>Whether a text view shows a link (ClickableSpan) whose text is given.</summary>
		public static bool HasLink (Android.Widget.TextView view, string linkText)
		{
			if (!(view.TextFormatted is Android.Text.SpannedText spanned))
				return false;
			var text = spanned.ToString ();
			return spanned.Spans.Any (s => s.what is Android.Text.Style.ClickableSpan && string.Equals (text.Substring (s.start, s.end - s.start), linkText, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>Taps the link (ClickableSpan) of a text view whose text is given.</summary>
		public static bool TapLink (Android.Widget.TextView view, string linkText)
		{
			if (!(view.TextFormatted is Android.Text.SpannedText spanned))
				return false;
			var text = spanned.ToString ();
			foreach (var s in spanned.Spans)
				if (s.what is Android.Text.Style.ClickableSpan link && string.Equals (text.Substring (s.start, s.end - s.start), linkText, StringComparison.OrdinalIgnoreCase)) {
					link.OnClick (view);
					MainThread.Pump ();
					return true;
				}
			return false;
		}

		/// <summary>The screen as text (see AndroidStandIn.Screen).</summary>
		public static string ScreenText () => Screen.Describe ();

		/// <summary>Runs the main queue until nothing more is due now.</summary>
		public static void Pump () => MainThread.Pump ();

		/// <summary>Runs the main queue for the given time (background work finishing and posting back).</summary>
		public static void Wait (int millis) => MainThread.Wait (millis);

		/// <summary>Forgets every activity, dialog and record (for a fresh start in the same process).</summary>
		public static void Reset ()
		{
			foreach (var a in BackStack.ToArray ().Reverse ())
				try { Destroy (a, a == TopActivity); } catch { }
			BackStack.Clear ();
			Dialogs.Clear ();
			Toasts.Clear ();
			Snackbars.Clear ();
			ExternalIntents.Clear ();
			OpenedUrls.Clear ();
			Log.Clear ();
			LifecycleCallbacks.Clear ();
			pendingExternal = null;
			MainThread.RemoveCallbacks (null);
			SharedPreferencesFile.Forget ();
		}
	}
}
