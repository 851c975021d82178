// Stand-in for AndroidX.Fragment.App.FragmentManager (AndroidX): keeps an activity's (or a fragment's child)
// fragments; transactions run at once, moving each fragment to the host's lifecycle state.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
	public partial class FragmentManager : Java.Lang.Object
	{
		readonly FragmentActivity activity;
		internal readonly Fragment ParentFragment;
		readonly List<Fragment> fragments = new List<Fragment> ();
		readonly List<List<(Fragment fragment, bool wasAdded)>> backStack = new List<List<(Fragment, bool)>> ();

		internal FragmentManager (FragmentActivity activity, Fragment parent) { this.activity = activity; ParentFragment = parent; }
		protected FragmentManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public IList<Fragment> Fragments => fragments.ToList ();
		public int BackStackEntryCount => backStack.Count;
		public bool IsDestroyed => activity?.IsDestroyed ?? false;
		/// <summary>
		/// Always false here; AndroidX reports true once the state has been saved.
		/// </summary>
		public bool IsStateSaved => false;

		public FragmentTransaction BeginTransaction () => new FragmentTransaction (this);
		/// <summary>
		/// Always returns true here; AndroidX returns whether any pending transaction ran.
		/// </summary>
		public bool ExecutePendingTransactions () { AndroidStandIn.MainThread.Pump (); return true; }
		public Fragment FindFragmentById (int id) => fragments.LastOrDefault (f => f.containerId == id && id != 0);
		public Fragment FindFragmentByTag (string tag) => fragments.LastOrDefault (f => f.tag == tag && tag != null);

		public void PopBackStack () => AndroidStandIn.MainThread.Post (() => PopBackStackImmediate ());
		public bool PopBackStackImmediate ()
		{
			if (backStack.Count == 0)
				return false;
			var entry = backStack [backStack.Count - 1];
			backStack.RemoveAt (backStack.Count - 1);
			foreach (var (f, wasAdded) in Enumerable.Reverse (entry)) {
				if (wasAdded)
					RemoveNow (f);
				else
					AddNow (f, f.containerId, f.tag);
			}
			return true;
		}

		internal void PushBackStack (List<(Fragment, bool)> ops) => backStack.Add (ops);

		ViewGroup Container (int id)
		{
			if (id == 0)
				return null;
			var v = ParentFragment != null ? ParentFragment.View?.FindViewById (id) : activity?.FindViewById (id);
			if (v == null)
				throw new Java.Lang.IllegalArgumentException ("No view found for id 0x" + id.ToString ("x") + " (" + AndroidStandIn.ResourceTable.Name (id) + ") for fragment");
			return (ViewGroup) v;
		}

		internal void AddNow (Fragment f, int containerId, string tag) => Attach (f, containerId, tag, Container (containerId));

		/// <summary>A fragment named by a layout's &lt;fragment&gt; tag, put into its placeholder.</summary>
		internal void AddInline (Fragment f, ViewGroup container, string tag) => Attach (f, container.Id, tag, container);

		void Attach (Fragment f, int containerId, string tag, ViewGroup container)
		{
			if (f.added)
				throw new Java.Lang.IllegalStateException ("Fragment already added: " + f);
			f.manager = this;
			f.host = activity;
			f.containerId = containerId;
			f.tag = tag ?? f.tag;
			f.added = true;
			f.removing = false;
			f.detached = false;
			fragments.Add (f);
			f.OnAttach ((Android.Content.Context) activity);
			f.OnAttach ((Android.App.Activity) activity);
			if (!f.created) {
				f.created = true;
				f.OnCreate (null);
			}
			CreateView (f, container);
			if (activity != null && activity.Started) {
				f.started = true;
				f.OnStart ();
			}
			if (activity != null && activity.IsResumed) {
				f.resumed = true;
				f.OnResume ();
			}
			if (f.HasOptionsMenu && activity != null && activity.IsResumed)
				activity.InvalidateOptionsMenu ();
		}

		void CreateView (Fragment f, ViewGroup container)
		{
			var inflater = Android.Views.LayoutInflater.From (activity);
			if (f is DialogFragment shown)
				shown.PrepareDialog ();
			var view = f.OnCreateView (inflater, container, null);
			f.view = view;
			f.ViewMade ();
			if (view != null) {
				if (container != null && view.Parent == null)
					container.AddView (view);
				f.OnViewCreated (view, null);
			}
			f.OnActivityCreated (null);
			f.childFragmentManagerField?.CreateViews ();
			if (f is DialogFragment df)
				df.CreateDialog ();
		}

		internal void RemoveNow (Fragment f)
		{
			if (!fragments.Contains (f))
				return;
			f.removing = true;
			if (f.resumed) { f.resumed = false; f.OnPause (); }
			if (f.started) { f.started = false; f.OnStop (); }
			if (f.view != null) {
				f.OnDestroyView ();
				if (f.view.Parent is ViewGroup p)
					p.RemoveView (f.view);
				f.view = null;
			}
			if (!f.RetainInstance) {
				f.OnDestroy ();
				f.created = false;
			}
			f.OnDetach ();
			f.added = false;
			fragments.Remove (f);
			f.childManagerDestroy ();
		}

		internal void DetachNow (Fragment f)
		{
			DestroyView (f);
			f.detached = true;
		}

		void DestroyView (Fragment f)
		{
			if (f.view != null) {
				f.childFragmentManagerField?.DestroyViews ();
				f.OnDestroyView ();
				if (f.view.Parent is ViewGroup p)
					p.RemoveView (f.view);
				f.view = null;
			}
		}

		// As Android: the views of fragments in a parent's views go with the parent's view and come back with it.
		void DestroyViews () { foreach (var f in fragments.ToArray ()) if (f.containerId != 0) DestroyView (f); }
		void CreateViews () { foreach (var f in fragments.ToArray ()) if (f.containerId != 0 && f.view == null && !f.detached) CreateView (f, Container (f.containerId)); }

		internal void ReattachNow (Fragment f)
		{
			if (!f.detached)
				return;
			f.detached = false;
			CreateView (f, f.containerId == 0 ? null : Container (f.containerId));
		}

		// the host's lifecycle reaching the fragments
		internal void DispatchStart () { foreach (var f in fragments.ToArray ()) if (!f.started && f.added) { f.started = true; f.OnStart (); f.childManagerDispatch (0); } }
		internal void DispatchResume () { foreach (var f in fragments.ToArray ()) if (!f.resumed && f.added) { f.resumed = true; f.OnResume (); f.childManagerDispatch (1); } }
		internal void DispatchPause () { foreach (var f in fragments.ToArray ()) if (f.resumed) { f.resumed = false; f.childManagerDispatch (2); f.OnPause (); } }
		internal void DispatchStop () { foreach (var f in fragments.ToArray ()) if (f.started) { f.started = false; f.childManagerDispatch (3); f.OnStop (); } }
		internal void DispatchDestroy () { foreach (var f in fragments.ToArray ()) RemoveNow (f); }

		internal void DispatchCreateOptionsMenu (IMenu menu, MenuInflater inflater)
		{
			foreach (var f in fragments.ToArray ())
				if (f.HasOptionsMenu && f.MenuVisibility && !f.hidden) {
					// OnPrepareOptionsMenu runs only here, right after creation; AndroidX calls it
					// again each time the menu is prepared.
					f.OnCreateOptionsMenu (menu, inflater);
					f.OnPrepareOptionsMenu (menu);
				}
		}

		internal bool DispatchOptionsItemSelected (IMenuItem item)
		{
			foreach (var f in fragments.ToArray ())
				if (f.HasOptionsMenu && f.MenuVisibility && !f.hidden && f.OnOptionsItemSelected (item))
					return true;
			return false;
		}
	}
}
