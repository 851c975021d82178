// Stand-in for AndroidX.Fragment.App.FragmentActivity (AndroidX): an activity whose fragment manager follows
// its lifecycle and gets its options menu and permission results.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
	public partial class FragmentActivity : AndroidX.Activity.ComponentActivity
	{
		FragmentManager fragments;

		public FragmentActivity () { }
		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public FragmentManager SupportFragmentManager => fragments ??= new FragmentManager (this, null);

		internal override void PerformStart () { base.PerformStart (); fragments?.DispatchStart (); }
		internal override void PerformResume () { base.PerformResume (); fragments?.DispatchResume (); }
		internal override void PerformPause () { fragments?.DispatchPause (); base.PerformPause (); }
		internal override void PerformStop () { fragments?.DispatchStop (); base.PerformStop (); }
		internal override void PerformDestroy () { fragments?.DispatchDestroy (); base.PerformDestroy (); }

		internal override void BuildOptionsMenu ()
		{
			base.BuildOptionsMenu ();
			if (fragments != null && OptionsMenu != null)
				fragments.DispatchCreateOptionsMenu (OptionsMenu, MenuInflater);
		}

		public override void OnBackPressed ()
		{
			if (fragments != null && fragments.PopBackStackImmediate ())
				return;
			base.OnBackPressed ();
		}

		public virtual void SupportInvalidateOptionsMenu () => InvalidateOptionsMenu ();
		public virtual void OnAttachFragment (Fragment fragment) { }
	}
}
