// Stand-in for Android.App.Activity (Android platform): one screen of the host's back stack. The host runs
// its lifecycle (OnCreate(null), OnStart, OnResume, OnPause, OnStop, OnDestroy), its content is a view tree
// in a headless Window, its options menu is built from the app's menu XML.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : ContextThemeWrapper
	{
		Intent intent;
		Window window;
		string title;
		internal Result resultCode = Result.Canceled;
		internal Intent resultData;
		internal int requestCodeFromCaller = -1;
		internal Activity caller;
		internal AndroidStandIn.MenuImpl optionsMenu;
		internal AndroidX.Fragment.App.Fragment fragmentCaller;
		internal bool Started;
		bool finishing, destroyed;

		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Intent Intent { get => intent; set => intent = value; }
		public Application Application => (Application) Application.Context;
		public virtual Window Window => window ??= new Window (this);
		public virtual IWindowManager WindowManager => (IWindowManager) AndroidStandIn.Services.Get (this, WindowService);
		public virtual LayoutInflater LayoutInflater => LayoutInflater.From (this);
		public virtual MenuInflater MenuInflater => new MenuInflater (this);
		public virtual View CurrentFocus => window?.DecorView.FindFocus ();
		public bool IsFinishing => finishing;
		public bool IsDestroyed => destroyed;
		public string LocalClassName => GetType ().FullName.StartsWith (PackageName + ".", StringComparison.Ordinal) ? GetType ().FullName.Substring (PackageName.Length + 1) : GetType ().FullName;
		public ComponentName ComponentName => new ComponentName (PackageName, GetType ().FullName);
		public virtual Activity Parent => null;
		public ComponentName CallingActivity => caller == null || requestCodeFromCaller < 0 ? null : caller.ComponentName;
		public virtual bool IsTaskRoot => AndroidStandIn.Device.BackStack.IndexOf (this) == 0;

		public virtual string Title {
			get => title ?? (AndroidStandIn.Device.ActivityLabel (GetType ()));
			set { title = value; OnTitleChanged (value); }
		}
		public Java.Lang.ICharSequence TitleFormatted { get => new Java.Lang.String (Title); set => Title = value?.ToString (); }
		protected virtual void OnTitleChanged (string newTitle) { }
		public void SetTitle (int titleId) => Title = GetString (titleId);

		// content
		public virtual void SetContentView (int layoutResID)
		{
			var content = Window.ContentFrame;
			content.RemoveAllViews ();
			LayoutInflater.Inflate (layoutResID, content, true);
			OnContentChanged ();
		}
		public virtual void SetContentView (View view) => SetContentView (view, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
		public virtual void SetContentView (View view, ViewGroup.LayoutParams @params)
		{
			var content = Window.ContentFrame;
			content.RemoveAllViews ();
			content.AddView (view, @params);
			OnContentChanged ();
		}
		public virtual void AddContentView (View view, ViewGroup.LayoutParams @params) => Window.ContentFrame.AddView (view, @params);
		public virtual void OnContentChanged () { }
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);
		public virtual View FindViewById (int id) => window?.DecorView.FindViewById (id);
		/// <summary>
		/// Always true with no effect here; Android reports whether the feature is supported.
		/// </summary>
		public bool RequestWindowFeature (WindowFeatures featureId) => true;

		// lifecycle, run by the host
		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnPostCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnRestart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPostResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnNewIntent (Intent intent) { }
		protected virtual void OnSaveInstanceState (Bundle outState) { }
		protected virtual void OnRestoreInstanceState (Bundle savedInstanceState) { }
		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, [GeneratedEnum] Permission [] grantResults) { }
		public virtual void OnWindowFocusChanged (bool hasFocus) { }
		public virtual void OnAttachedToWindow () { }
		public virtual void OnUserInteraction () { }
		public virtual void OnLowMemory () { }

		internal virtual void PerformCreate (Bundle state) { OnCreate (state); OnPostCreate (state); }
		internal virtual void PerformStart () { Started = true; WasStarted = true; OnStart (); }
		/// <summary>Started at least once (so no longer being created).</summary>
		internal bool WasStarted;
		internal void PerformRestart () => OnRestart ();
		internal virtual void PerformResume () { IsResumed = true; OnResume (); OnPostResume (); }
		internal bool IsResumed;
		internal virtual void PerformPause () { IsResumed = false; OnPause (); }
		internal virtual void PerformStop () { Started = false; OnStop (); }
		internal virtual void PerformDestroy () { destroyed = true; OnDestroy (); }
		internal void PerformNewIntent (Intent i) => OnNewIntent (i);
		internal virtual void DispatchActivityResult (int requestCode, Result resultCode, Intent data) => OnActivityResult (requestCode, resultCode, data);
		internal virtual void DispatchPermissionsResult (int requestCode, string [] permissions, Permission [] grantResults) => OnRequestPermissionsResult (requestCode, permissions, grantResults);

		// navigation
		public virtual void StartActivityForResult (Intent intent, int requestCode) => AndroidStandIn.Device.StartActivity (this, intent, requestCode, null);
		/// <summary>
		/// The options bundle is ignored here; Android applies it.
		/// </summary>
		public virtual void StartActivityForResult (Intent intent, int requestCode, Bundle options) => StartActivityForResult (intent, requestCode);
		public virtual void StartActivityForResult (Type activityType, int requestCode) => StartActivityForResult (new Intent (this, activityType), requestCode);
		public void SetResult (Result resultCode) { this.resultCode = resultCode; resultData = null; }
		public void SetResult (Result resultCode, Intent data) { this.resultCode = resultCode; resultData = data; }
		public virtual void Finish () => AndroidStandIn.Device.FinishActivity (this);
		public virtual void FinishAffinity () => AndroidStandIn.Device.FinishAffinity (this);
		public virtual void FinishAndRemoveTask () => FinishAffinity ();
		internal void MarkFinishing () => finishing = true;
		public virtual void OnBackPressed () => Finish ();
		/// <summary>
		/// Returns true without moving anything; Android moves the task to the back.
		/// </summary>
		public virtual bool MoveTaskToBack (bool nonRoot) => true;
		public virtual void OverridePendingTransition (int enterAnim, int exitAnim) { }
		/// <summary>
		/// Empty here; Android destroys and recreates the activity.
		/// </summary>
		public virtual void Recreate () { }
		public virtual bool NavigateUpTo (Intent upIntent) => AndroidStandIn.Device.NavigateUpTo (this, upIntent);

		public void RunOnUiThread (Action action) => AndroidStandIn.MainThread.Run (action);
		public void RunOnUiThread (Java.Lang.IRunnable action) => AndroidStandIn.MainThread.Run (action.Run);

		// permissions: granted unless the host denies them
		public virtual void RequestPermissions (string [] permissions, int requestCode) => AndroidStandIn.Device.RequestPermissions (this, permissions, requestCode, null);
		/// <summary>
		/// Always false here, unlike Android, where the answer depends on the user's earlier
		/// responses.
		/// </summary>
		public virtual bool ShouldShowRequestPermissionRationale (string permission) => false;

		// options menu
		public virtual bool OnCreateOptionsMenu (IMenu menu) => true;
		public virtual bool OnPrepareOptionsMenu (IMenu menu) => true;
		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;
		public virtual bool OnMenuItemSelected (int featureId, IMenuItem item) => OnOptionsItemSelected (item);
		public virtual void InvalidateOptionsMenu () => AndroidStandIn.MainThread.Post (BuildOptionsMenu, 0, this);
		internal AndroidStandIn.MenuImpl OptionsMenu => optionsMenu;
		internal virtual void BuildOptionsMenu ()
		{
			if (destroyed)
				return;
			var menu = new AndroidStandIn.MenuImpl (this);
			if (OnCreateOptionsMenu (menu))
				OnPrepareOptionsMenu (menu);
			optionsMenu = menu;
		}

		// touch
		public virtual bool DispatchTouchEvent (MotionEvent ev)
		{
			OnUserInteraction ();
			// no hit testing here: the event goes to the view the host touched
			var target = AndroidStandIn.Device.TouchTarget ?? window?.DecorView;
			return target != null && target.DispatchTouchEvent (ev) || OnTouchEvent (ev);
		}
		public virtual bool OnTouchEvent (MotionEvent e) => false;
		/// <summary>
		/// Returns false without dispatching anything, so OnKeyDown runs only when called directly;
		/// Android routes key events to the focused view and the activity's key handlers.
		/// </summary>
		public virtual bool DispatchKeyEvent (KeyEvent e) => false;
		public virtual bool OnKeyDown (Keycode keyCode, KeyEvent e)
		{
			if (keyCode == Keycode.Back) {
				OnBackPressed ();
				return true;
			}
			return false;
		}

		public override string ToString () => GetType ().Name;
	}
}
