// Stand-in for Google.Android.Material.Tabs.TabLayout (Material): a strip (child 0) of TabViews (icon, then text);
// selecting a tab raises TabSelected/TabUnselected; SetupWithViewPager keeps tabs and pager in step.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Google.Android.Material.Tabs
{
	[Register ("com/google/android/material/tabs/TabLayout", DoNotGenerateAcw = true)]
	public partial class TabLayout : HorizontalScrollView
	{
		readonly List<Tab> tabs = new List<Tab> ();
		readonly LinearLayout strip;
		Tab selected;
		AndroidX.ViewPager.Widget.ViewPager pager;
		readonly List<IOnTabSelectedListener> listeners = new List<IOnTabSelectedListener> ();

		public TabLayout (Context context) : this (context, null) { }
		public TabLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			strip = new LinearLayout (context) { Orientation = Orientation.Horizontal };
			AddView (strip, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
		}
		protected TabLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int TabCount => tabs.Count;
		public int SelectedTabPosition => selected?.Position ?? -1;
		public Tab GetTabAt (int index) => index >= 0 && index < tabs.Count ? tabs [index] : null;
		public Tab NewTab () => new Tab (this);
		/// <summary>
		/// These values are only stored: this stub lays out every tab with equal weight whatever
		/// the mode or gravity, whereas Material's TabLayout lets scrollable tabs take their own
		/// width.
		/// </summary>
		public int TabMode { get; set; }
		public int TabGravity { get; set; }
		public Drawable TabSelectedIndicator { get; private set; }
		public void SetSelectedTabIndicator (Drawable d) => TabSelectedIndicator = d;
		/// <summary>
		/// Ignores the color in this stub, whereas Material's TabLayout tints the selection
		/// indicator with it.
		/// </summary>
		public void SetSelectedTabIndicatorColor (int color) { }
		/// <summary>
		/// Ignores the height in this stub, whereas Material's TabLayout resizes the indicator.
		/// </summary>
		public void SetSelectedTabIndicatorHeight (int height) { }
		public void SetIndicatorDrawable () { }
		/// <summary>
		/// Does nothing in this stub, whereas Material's TabLayout builds a normal/selected color
		/// list for the tab text.
		/// </summary>
		public void SetTabTextColors (int normalColor, int selectedColor) { }

		public void AddTab (Tab tab) => AddTab (tab, tabs.Count == 0);
		/// <summary>
		/// Material's TabLayout throws IllegalArgumentException for a tab created by another
		/// TabLayout; this stub adds any tab.
		/// </summary>
		public void AddTab (Tab tab, bool setSelected)
		{
			tabs.Add (tab);
			strip.AddView (tab.View, new LinearLayout.LayoutParams (0, ViewGroup.LayoutParams.MatchParent, 1));
			if (setSelected)
				SelectTab (tab);
		}

		public void RemoveAllTabs ()
		{
			tabs.Clear ();
			strip.RemoveAllViews ();
			selected = null;
		}

		internal void SelectTab (Tab tab)
		{
			var old = selected;
			if (old == tab) {
				foreach (var l in listeners.ToArray ()) l.OnTabReselected (tab);
				TabReselected?.Invoke (this, new TabReselectedEventArgs (tab));
				return;
			}
			selected = tab;
			if (old != null) {
				old.View.Selected = false;
				foreach (var l in listeners.ToArray ()) l.OnTabUnselected (old);
				TabUnselected?.Invoke (this, new TabUnselectedEventArgs (old));
			}
			if (tab != null) {
				tab.View.Selected = true;
				foreach (var l in listeners.ToArray ()) l.OnTabSelected (tab);
				TabSelected?.Invoke (this, new TabSelectedEventArgs (tab));
				if (pager != null && pager.CurrentItem != tab.Position)
					pager.CurrentItem = tab.Position;
			}
		}

		public void SetupWithViewPager (AndroidX.ViewPager.Widget.ViewPager viewPager)
		{
			if (pagerObserver != null)
				pager?.Adapter?.UnregisterDataSetObserver (pagerObserver);
			pager = viewPager;
			RemoveAllTabs ();
			if (viewPager?.Adapter == null)
				return;
			var a = viewPager.Adapter;
			pagerObserver ??= new PagerObserver (this);
			a.RegisterDataSetObserver (pagerObserver);
			for (int i = 0; i < a.Count; i++)
				AddTab (NewTab ().SetText (a.GetPageTitleFormatted (i)), false);
			SelectTab (GetTabAt (viewPager.CurrentItem));
			viewPager.PageSelected += (s, e) => {
				if (SelectedTabPosition != e.Position)
					GetTabAt (e.Position)?.Select ();
			};
		}

		PagerObserver pagerObserver;

		/// <summary>As Android's TabLayout set up with a pager: the tabs follow the adapter when it changes.</summary>
		void PopulateFromPagerAdapter ()
		{
			var a = pager?.Adapter;
			if (a == null)
				return;
			if (a.Count == tabs.Count) {
				for (int i = 0; i < a.Count; i++)
					tabs [i].SetText (a.GetPageTitleFormatted (i));
				return;
			}
			RemoveAllTabs ();
			for (int i = 0; i < a.Count; i++)
				AddTab (NewTab ().SetText (a.GetPageTitleFormatted (i)), false);
			SelectTab (GetTabAt (pager.CurrentItem));
		}

		sealed class PagerObserver : global::Android.Database.DataSetObserver
		{
			readonly TabLayout tabs;
			public PagerObserver (TabLayout tabs) { this.tabs = tabs; }
			public override void OnChanged () => tabs.PopulateFromPagerAdapter ();
			public override void OnInvalidated () => tabs.PopulateFromPagerAdapter ();
		}

		public void AddOnTabSelectedListener (IOnTabSelectedListener listener) => listeners.Add (listener);
		public void RemoveOnTabSelectedListener (IOnTabSelectedListener listener) => listeners.Remove (listener);
		public event EventHandler<TabSelectedEventArgs> TabSelected;
		public event EventHandler<TabUnselectedEventArgs> TabUnselected;
		public event EventHandler<TabReselectedEventArgs> TabReselected;

		[Register ("com/google/android/material/tabs/TabLayout$Tab", DoNotGenerateAcw = true)]
		public partial class Tab : Java.Lang.Object
		{
			readonly TabLayout parent;

			internal Tab (TabLayout parent) { this.parent = parent; View = new TabView (parent.Context, this); }

			public TabView View { get; }
			public int Position => parent.tabs.IndexOf (this);
			public bool IsSelected => parent.selected == this;
			public Java.Lang.ICharSequence TextFormatted { get; private set; }
			public string Text => TextFormatted?.ToString ();
			public Drawable Icon { get; private set; }
			public View CustomView { get; private set; }
			public Java.Lang.Object Tag { get; set; }

			public Tab SetText (string text) => SetText (text == null ? null : new Java.Lang.String (text));
			public Tab SetText (Java.Lang.ICharSequence text) { TextFormatted = text; View.TextView.Text = text?.ToString () ?? ""; return this; }
			public Tab SetText (int resId) => SetText (parent.Context.GetString (resId));
			public Tab SetIcon (Drawable icon) { Icon = icon; View.IconView.SetImageDrawable (icon); return this; }
			public Tab SetIcon (int resId) => SetIcon (parent.Context.Resources.GetDrawable (resId, null));
			/// <summary>
			/// This stub only records the custom view and never puts it into the tab's view,
			/// whereas Material's TabLayout shows it in place of the icon and text.
			/// </summary>
			public Tab SetCustomView (View view) { CustomView = view; return this; }
			public Tab SetCustomView (int resId) { CustomView = LayoutInflater.From (parent.Context).Inflate (resId, View, false); return this; }
			public Tab SetTag (Java.Lang.Object tag) { Tag = tag; return this; }
			public void Select () => parent.SelectTab (this);
		}

		[Register ("com/google/android/material/tabs/TabLayout$TabView", DoNotGenerateAcw = true)]
		public sealed partial class TabView : LinearLayout
		{
			internal TabView (Context context, Tab tab) : base (context)
			{
				Orientation = Orientation.Vertical;
				Tab = tab;
				IconView = new ImageView (context);
				TextView = new AndroidX.AppCompat.Widget.AppCompatTextView (context);
				AddView (IconView);
				AddView (TextView);
				Clickable = true;
				Click += (s, e) => Tab.Select ();
			}

			public Tab Tab { get; }
			internal ImageView IconView { get; }
			internal AndroidX.AppCompat.Widget.AppCompatTextView TextView { get; }
			public void SetSelected (bool selected) => Selected = selected;
		}

		[Register ("com/google/android/material/tabs/TabLayout$OnTabSelectedListener", "", "Google.Android.Material.Tabs.TabLayout/IOnTabSelectedListenerInvoker")]
		public partial interface IOnTabSelectedListener : IJavaObject
		{
			void OnTabReselected (Tab tab);
			void OnTabSelected (Tab tab);
			void OnTabUnselected (Tab tab);
		}

		public partial class TabSelectedEventArgs : EventArgs
		{
			public TabSelectedEventArgs (Tab tab) { Tab = tab; }
			public Tab Tab { get; }
		}

		public partial class TabUnselectedEventArgs : EventArgs
		{
			public TabUnselectedEventArgs (Tab tab) { Tab = tab; }
			public Tab Tab { get; }
		}

		public partial class TabReselectedEventArgs : EventArgs
		{
			public TabReselectedEventArgs (Tab tab) { Tab = tab; }
			public Tab Tab { get; }
		}
	}
}
