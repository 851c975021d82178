// Stand-in for Android.App.Application (Android platform): the host creates the app's [Application] class
// once; Application.Context is that instance.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : ContextWrapper
	{
		static Application current;

		/// <summary>
		/// Each construction, even a second one, becomes Application.Context; Android makes one
		/// Application per process.
		/// </summary>
		public Application () : base (null) { current = this; }
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { current = this; }

		/// <summary>The running application (the host makes one if the app has no [Application] class).</summary>
		public static Context Context => current ??= new Application ();

		internal static void SetCurrent (Application app) => current = app;

		public virtual void OnCreate () { }
		public virtual void OnTerminate () { }
		public virtual void OnLowMemory () { }
		public virtual void OnTrimMemory (TrimMemory level) { }

		public override Context ApplicationContext => this;

		public void RegisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks callback) => AndroidStandIn.Device.LifecycleCallbacks.Add (callback);
		public void UnregisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks callback) => AndroidStandIn.Device.LifecycleCallbacks.Remove (callback);

		[Register ("android/app/Application$ActivityLifecycleCallbacks", "", "Android.App.Application/IActivityLifecycleCallbacksInvoker")]
		public partial interface IActivityLifecycleCallbacks : IJavaObject
		{
			void OnActivityCreated (Activity activity, Android.OS.Bundle savedInstanceState);
			void OnActivityDestroyed (Activity activity);
			void OnActivityPaused (Activity activity);
			void OnActivityResumed (Activity activity);
			void OnActivitySaveInstanceState (Activity activity, Android.OS.Bundle outState);
			void OnActivityStarted (Activity activity);
			void OnActivityStopped (Activity activity);
		}
	}
}
