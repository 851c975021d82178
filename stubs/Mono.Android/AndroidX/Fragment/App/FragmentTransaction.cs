// Stand-in for AndroidX.Fragment.App.FragmentTransaction (AndroidX): Commit runs the operations at once.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public partial class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentManager manager;
		readonly List<Action<List<(Fragment, bool)>>> ops = new List<Action<List<(Fragment, bool)>>> ();
		bool addToBackStack, committed;

		internal FragmentTransaction (FragmentManager manager) { this.manager = manager; }

		public FragmentTransaction Add (Fragment fragment, string tag) => Add (0, fragment, tag);
		public FragmentTransaction Add (int containerViewId, Fragment fragment) => Add (containerViewId, fragment, null);
		public FragmentTransaction Add (int containerViewId, Fragment fragment, string tag)
		{
			ops.Add (log => { manager.AddNow (fragment, containerViewId, tag); log.Add ((fragment, true)); });
			return this;
		}
		public FragmentTransaction Replace (int containerViewId, Fragment fragment) => Replace (containerViewId, fragment, null);
		public FragmentTransaction Replace (int containerViewId, Fragment fragment, string tag)
		{
			ops.Add (log => {
				foreach (var f in manager.Fragments)
					if (f.containerId == containerViewId && f != fragment) {
						manager.RemoveNow (f);
						log.Add ((f, false));
					}
				manager.AddNow (fragment, containerViewId, tag);
				log.Add ((fragment, true));
			});
			return this;
		}
		public FragmentTransaction Remove (Fragment fragment)
		{
			ops.Add (log => { manager.RemoveNow (fragment); log.Add ((fragment, false)); });
			return this;
		}
		public FragmentTransaction Hide (Fragment fragment)
		{
			ops.Add (log => { fragment.hidden = true; if (fragment.View != null) fragment.View.Visibility = Android.Views.ViewStates.Gone; fragment.OnHiddenChanged (true); });
			return this;
		}
		public FragmentTransaction Show (Fragment fragment)
		{
			ops.Add (log => { fragment.hidden = false; if (fragment.View != null) fragment.View.Visibility = Android.Views.ViewStates.Visible; fragment.OnHiddenChanged (false); });
			return this;
		}
		public FragmentTransaction Detach (Fragment fragment) { ops.Add (log => manager.DetachNow (fragment)); return this; }
		public FragmentTransaction Attach (Fragment fragment) { ops.Add (log => manager.ReattachNow (fragment)); return this; }
		public FragmentTransaction AddToBackStack (string name) { addToBackStack = true; return this; }
		/// <summary>
		/// The animation, transition and reordering settings are ignored in this stub; AndroidX
		/// applies them when the transaction runs.
		/// </summary>
		public FragmentTransaction SetCustomAnimations (int enter, int exit) => this;
		public FragmentTransaction SetCustomAnimations (int enter, int exit, int popEnter, int popExit) => this;
		public FragmentTransaction SetTransition (int transit) => this;
		public FragmentTransaction SetReorderingAllowed (bool reorderingAllowed) => this;
		/// <summary>
		/// This does nothing in this stub, so a later AddToBackStack still works; AndroidX forbids
		/// AddToBackStack after this call and throws if one was already made.
		/// </summary>
		public FragmentTransaction DisallowAddToBackStack () => this;

		void Run ()
		{
			if (committed)
				throw new Java.Lang.IllegalStateException ("commit already called");
			committed = true;
			AndroidStandIn.MainThread.Run (() => {
				var log = new List<(Fragment, bool)> ();
				foreach (var op in ops)
					op (log);
				if (addToBackStack)
					manager.PushBackStack (log);
			});
		}

		/// <summary>
		/// This stub always returns 0; AndroidX returns the back stack entry's id when
		/// AddToBackStack was called, and a negative number otherwise.
		/// </summary>
		public int Commit () { Run (); return 0; }
		public int CommitAllowingStateLoss () { Run (); return 0; }
		public void CommitNow () => Run ();
		public void CommitNowAllowingStateLoss () => Run ();
	}
}
