// Stand-in for AndroidX.DrawerLayout.Widget.DrawerLayout (AndroidX): keeps which drawer is open and the lock mode;
// open/close tell the drawer listeners (state, slide, opened/closed) as Android does.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.DrawerLayout.Widget
{
	[Register ("androidx/drawerlayout/widget/DrawerLayout", DoNotGenerateAcw = true)]
	public partial class DrawerLayout : ViewGroup
	{
		public const int LockModeUnlocked = 0;
		public const int LockModeLockedClosed = 1;
		public const int LockModeLockedOpen = 2;
		public const int StateIdle = 0;
		public const int StateDragging = 1;
		public const int StateSettling = 2;

		readonly List<IDrawerListener> listeners = new List<IDrawerListener> ();
		readonly HashSet<int> open = new HashSet<int> ();

		public DrawerLayout (Context context) : base (context) { }
		public DrawerLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public DrawerLayout (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected DrawerLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int LockMode { get; private set; }
		public void SetDrawerLockMode (int lockMode) => LockMode = lockMode;
		public void AddDrawerListener (IDrawerListener listener) => listeners.Add (listener);
		public void RemoveDrawerListener (IDrawerListener listener) => listeners.Remove (listener);

		static int Side (int gravity) => (gravity & (int) GravityFlags.End) == (int) GravityFlags.End || (gravity & 7) == (int) GravityFlags.Right ? 1 : 0;

		View DrawerView (int side)
		{
			for (int i = 0; i < ChildCount; i++)
				if (GetChildAt (i).LayoutParameters is LayoutParams lp && lp.Gravity != 0 && Side (lp.Gravity) == side)
					return GetChildAt (i);
			// Falls back to the last child, or null, where AndroidX throws
			// IllegalArgumentException when no child has a matching drawer gravity.
			return ChildCount > 1 ? GetChildAt (ChildCount - 1) : null;
		}

		public bool IsDrawerOpen (int drawerGravity) => open.Contains (Side (drawerGravity));
		/// <summary>
		/// True when any drawer is open, whatever view is passed; AndroidX checks that one drawer.
		/// </summary>
		public bool IsDrawerOpen (View drawer) => open.Count > 0;
		public void OpenDrawer (int gravity) => OpenDrawer (gravity, true);
		public void OpenDrawer (int gravity, bool animate) => Move (Side (gravity), true, animate);
		/// <summary>
		/// Always opens the start-side drawer here; AndroidX opens the drawer that was passed.
		/// </summary>
		public void OpenDrawer (View drawerView) => OpenDrawer ((int) GravityFlags.Start);
		public void CloseDrawer (int gravity) => CloseDrawer (gravity, true);
		public void CloseDrawer (int gravity, bool animate) => Move (Side (gravity), false, animate);

		// As Android: an animated move settles (the drawer not yet open), slides, is opened or closed, then goes idle.
		void Move (int side, bool opening, bool animate)
		{
			if (open.Contains (side) == opening)
				return;
			var v = DrawerView (side);
			if (animate)
				Tell (l => l.OnDrawerStateChanged (StateSettling));
			Tell (l => l.OnDrawerSlide (v, opening ? 1f : 0f));
			if (opening)
				open.Add (side);
			else
				open.Remove (side);
			Tell (l => { if (opening) l.OnDrawerOpened (v); else l.OnDrawerClosed (v); });
			if (animate)
				Tell (l => l.OnDrawerStateChanged (StateIdle));
		}

		void Tell (Action<IDrawerListener> call)
		{
			var all = listeners.ToArray ();
			for (int i = all.Length - 1; i >= 0; i--)
				call (all [i]);
		}
		/// <summary>
		/// Closes every open drawer here; AndroidX closes only the one passed.
		/// </summary>
		public void CloseDrawer (View drawerView) => CloseDrawers ();
		public void CloseDrawers ()
		{
			foreach (var side in new List<int> (open))
				CloseDrawer (side == 0 ? (int) GravityFlags.Start : (int) GravityFlags.End);
		}

		protected internal override ViewGroup.LayoutParams GenerateLayoutParams (AndroidStandIn.XmlAttributeSet attrs)
		{
			var lp = new LayoutParams (attrs.Dimension ("layout_width", ViewGroup.LayoutParams.MatchParent), attrs.Dimension ("layout_height", ViewGroup.LayoutParams.MatchParent));
			lp.ReadMargins (attrs);
			if (attrs.Get ("layout_gravity") is string g)
				lp.Gravity = (int) AndroidStandIn.XmlEnums.Gravity (g);
			return lp;
		}

		[Register ("androidx/drawerlayout/widget/DrawerLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public int Gravity { get; set; }
		}

		[Register ("androidx/drawerlayout/widget/DrawerLayout$DrawerListener", "", "AndroidX.DrawerLayout.Widget.DrawerLayout/IDrawerListenerInvoker")]
		public partial interface IDrawerListener : IJavaObject
		{
			void OnDrawerClosed (View drawerView);
			void OnDrawerOpened (View drawerView);
			void OnDrawerSlide (View drawerView, float slideOffset);
			void OnDrawerStateChanged (int newState);
		}
	}
}
