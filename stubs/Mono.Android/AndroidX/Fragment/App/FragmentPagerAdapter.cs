// Stand-in for AndroidX.Fragment.App.FragmentPagerAdapter (AndroidX): each page is a fragment (GetItem) added to the
// pager through the fragment manager, tagged by the pager id and item id, and kept when the page goes away (detached).
using System;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/FragmentPagerAdapter", DoNotGenerateAcw = true)]
	public abstract partial class FragmentPagerAdapter : AndroidX.ViewPager.Widget.PagerAdapter
	{
		public const int BehaviorSetUserVisibleHint = 0;
		public const int BehaviorResumeOnlyCurrentFragment = 1;

		readonly FragmentManager manager;
		Fragment primary;

		protected FragmentPagerAdapter (FragmentManager fm) { manager = fm; }
		/// <summary>
		/// The behavior is ignored in this stub; AndroidX, given BehaviorResumeOnlyCurrentFragment,
		/// limits off-screen pages' lifecycle instead of setting UserVisibleHint.
		/// </summary>
		protected FragmentPagerAdapter (FragmentManager fm, int behavior) { manager = fm; }
		protected FragmentPagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract Fragment GetItem (int position);
		public virtual long GetItemId (int position) => position;

		static string Name (int viewId, long id) => "android:switcher:" + viewId + ":" + id;

		public override Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			var itemId = GetItemId (position);
			var fragment = manager.FindFragmentByTag (Name (container.Id, itemId));
			if (fragment != null) {
				// This stub commits a separate transaction for each page at once; AndroidX gathers
				// the page operations into one transaction that it commits in FinishUpdate.
				manager.BeginTransaction ().Attach (fragment).CommitNowAllowingStateLoss ();
				if (fragment.View != null && fragment.View.Parent == null)
					container.AddView (fragment.View);
			} else {
				fragment = GetItem (position);
				fragment.UserVisibleHint = fragment == primary;
				manager.AddToPager (fragment, container, Name (container.Id, itemId));
			}
			return fragment;
		}

		public override void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object)
		{
			var fragment = (Fragment) @object;
			manager.BeginTransaction ().Detach (fragment).CommitNowAllowingStateLoss ();
		}

		public override void SetPrimaryItem (ViewGroup container, int position, Java.Lang.Object @object)
		{
			var fragment = @object as Fragment;
			if (fragment == primary)
				return;
			if (primary != null) {
				primary.MenuVisibility = false;
				primary.UserVisibleHint = false;
			}
			if (fragment != null) {
				fragment.MenuVisibility = true;
				fragment.UserVisibleHint = true;
			}
			primary = fragment;
		}

		public override bool IsViewFromObject (View view, Java.Lang.Object @object) => ((Fragment) @object).View == view;
	}
}
