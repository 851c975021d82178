// Stand-in for AndroidX.Fragment.App.Fragment (AndroidX): attached by its manager's transactions, which run its
// lifecycle at once (OnAttach, OnCreate, OnCreateView into the container, OnViewCreated, OnActivityCreated, OnStart, OnResume).
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object
	{
		FragmentManager childManager;
		internal FragmentManager manager;
		internal FragmentActivity host;
		internal int containerId;
		internal string tag;
		internal bool added, resumed, started, removing, hidden, created, detached;
		internal View view;

		public Fragment () { }
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public FragmentActivity Activity => host;
		public Context Context => host;
		/// <summary>
		/// Falls back to the application's resources when the fragment is not attached; AndroidX
		/// throws IllegalStateException there.
		/// </summary>
		public Android.Content.Res.Resources Resources => (host ?? Android.App.Application.Context).Resources;
		public FragmentManager FragmentManager => manager;
		public FragmentManager ParentFragmentManager => manager;
		public FragmentManager ChildFragmentManager => childManager ??= new FragmentManager (host, this);
		internal FragmentManager childFragmentManagerField => childManager;
		public Fragment ParentFragment => manager?.ParentFragment;
		public View View => view;
		public Bundle Arguments { get; set; }
		public string Tag => tag;
		public int Id => containerId;
		public bool IsAdded => added;
		public bool IsResumed => resumed;
		public bool IsVisible => added && !hidden && view != null && view.IsShown;
		public bool IsHidden => hidden;
		public bool IsRemoving => removing;
		public bool IsDetached => detached;
		/// <summary>
		/// Always false here; AndroidX reports true once the manager has saved its state.
		/// </summary>
		public bool IsStateSaved => false;
		public bool HasOptionsMenu { get; set; }
		public void SetHasOptionsMenu (bool hasMenu) => HasOptionsMenu = hasMenu;
		public bool RetainInstance { get; set; }
		public virtual bool UserVisibleHint { get; set; } = true;
		public bool MenuVisibility { get; set; } = true;
		public Fragment TargetFragment { get; private set; }
		public int TargetRequestCode { get; private set; }
		public void SetTargetFragment (Fragment fragment, int requestCode) { TargetFragment = fragment; TargetRequestCode = requestCode; }
		public LayoutInflater LayoutInflater => LayoutInflater.From (host);

		public FragmentActivity RequireActivity () => host ?? throw new Java.Lang.IllegalStateException ("Fragment " + this + " not attached to an activity.");
		public Context RequireContext () => RequireActivity ();
		public View RequireView () => view ?? throw new Java.Lang.IllegalStateException ("Fragment " + this + " did not return a View from onCreateView()");
		public string GetString (int resId) => Resources.GetString (resId);
		public string GetString (int resId, params Java.Lang.Object [] formatArgs) => Resources.GetString (resId, formatArgs);

		public virtual void OnAttach (Context context) { }
		public virtual void OnAttach (Android.App.Activity activity) { }
		public virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
		public virtual void OnViewCreated (View view, Bundle savedInstanceState) { }
		public virtual void OnActivityCreated (Bundle savedInstanceState) { }
		public virtual void OnStart () { }
		public virtual void OnResume () { }
		public virtual void OnPause () { }
		public virtual void OnStop () { }
		public virtual void OnDestroyView () { }
		public virtual void OnDestroy () { }
		public virtual void OnDetach () { }
		public virtual void OnSaveInstanceState (Bundle outState) { }
		public virtual void OnHiddenChanged (bool hidden) { }
		public virtual void OnActivityResult (int requestCode, [GeneratedEnum] Android.App.Result resultCode, Intent data) { }
		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, [GeneratedEnum] Android.Content.PM.Permission [] grantResults) { }
		public virtual void OnCreateOptionsMenu (IMenu menu, MenuInflater inflater) { }
		public virtual void OnPrepareOptionsMenu (IMenu menu) { }
		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;

		public void StartActivity (Intent intent) => RequireActivity ().StartActivity (intent);
		/// <summary>
		/// Drops the options here; AndroidX passes them to the host.
		/// </summary>
		public void StartActivity (Intent intent, Bundle options) => StartActivity (intent);
		public void StartActivityForResult (Intent intent, int requestCode) => AndroidStandIn.Device.StartActivity (RequireActivity (), intent, requestCode, this);
		public void RequestPermissions (string [] permissions, int requestCode) => AndroidStandIn.Device.RequestPermissions (RequireActivity (), permissions, requestCode, this);
		/// <summary>
		/// Always false here; AndroidX asks the host activity.
		/// </summary>
		public bool ShouldShowRequestPermissionRationale (string permission) => false;

		/// <summary>Run by the manager once OnCreateView has given the view.</summary>
		internal virtual void ViewMade () { }

		internal void DeliverActivityResult (int requestCode, Android.App.Result resultCode, Intent data) => OnActivityResult (requestCode, resultCode, data);

		public override string ToString () => GetType ().Name + "{" + (tag ?? "") + "}";
	}
}
