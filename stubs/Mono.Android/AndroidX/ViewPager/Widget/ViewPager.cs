// Stand-in for AndroidX.ViewPager.Widget.ViewPager (AndroidX): realises the current page and its neighbours by calling
// the adapter (InstantiateItem/DestroyItem/SetPrimaryItem); only the current page's view is visible.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.ViewPager.Widget
{
	[Register ("androidx/viewpager/widget/ViewPager", DoNotGenerateAcw = true)]
	public partial class ViewPager : ViewGroup
	{
		PagerAdapter adapter;
		int current;
		readonly Dictionary<int, Java.Lang.Object> items = new Dictionary<int, Java.Lang.Object> ();
		readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener> ();
		Observer observer;
		bool populating;

		public ViewPager (Context context) : base (context) { }
		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ViewPager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// This stub does not clamp the limit; AndroidX raises values below 1 to 1, while here 0
		/// creates only the current page.
		/// </summary>
		public int OffscreenPageLimit { get; set; } = 1;
		public int PageMargin { get; set; }
		/// <summary>
		/// This stub ignores the transformer; AndroidX calls it on each page as the pages scroll.
		/// </summary>
		public void SetPageTransformer (bool reverseDrawingOrder, IPageTransformer transformer) { }

		public PagerAdapter Adapter {
			get => adapter;
			set {
				if (adapter != null) {
					adapter.UnregisterDataSetObserver (observer);
					foreach (var kv in items.ToArray ())
						adapter.DestroyItem (this, kv.Key, kv.Value);
					items.Clear ();
					RemoveAllViews ();
				}
				adapter = value;
				current = 0;
				if (adapter != null) {
					adapter.RegisterDataSetObserver (observer ??= new Observer (this));
					Populate ();
				}
				AdapterChange?.Invoke (this, EventArgs.Empty);
			}
		}

		public event EventHandler AdapterChange;

		sealed class Observer : DataSetObserver
		{
			readonly ViewPager pager;
			public Observer (ViewPager pager) { this.pager = pager; }
			public override void OnChanged () => pager.DataSetChanged ();
		}

		void DataSetChanged ()
		{
			foreach (var kv in items.ToArray ()) {
				// This stub acts only on PositionNone. AndroidX also moves a page that reports a
				// new position to that index and makes the current page follow it, while this stub
				// leaves the page under its old key.
				var pos = adapter.GetItemPosition (kv.Value);
				if (pos == PagerAdapter.PositionNone) {
					items.Remove (kv.Key);
					adapter.DestroyItem (this, kv.Key, kv.Value);
				}
			}
			if (current >= adapter.Count)
				current = Math.Max (0, adapter.Count - 1);
			Populate ();
		}

		public int CurrentItem { get => current; set => SetCurrentItem (value, true); }

		public void SetCurrentItem (int item, bool smoothScroll)
		{
			if (adapter == null || adapter.Count == 0)
				return;
			item = Math.Max (0, Math.Min (adapter.Count - 1, item));
			if (item == current && items.Count > 0)
				return;
			current = item;
			Populate ();
			// This stub never reports scroll-state changes, either to listeners or through
			// PageScrollStateChanged; AndroidX reports settling and idle states around a smooth
			// scroll.
			foreach (var l in listeners.ToArray ()) {
				l.OnPageScrolled (item, 0, 0);
				l.OnPageSelected (item);
			}
			PageScrolled?.Invoke (this, new PageScrolledEventArgs (item, 0, 0));
			PageSelected?.Invoke (this, new PageSelectedEventArgs (item));
		}

		void Populate ()
		{
			if (adapter == null || populating)
				return;
			populating = true;
			try {
				adapter.StartUpdate (this);
				int count = adapter.Count;
				int from = Math.Max (0, current - OffscreenPageLimit), to = Math.Min (count - 1, current + OffscreenPageLimit);
				foreach (var kv in items.ToArray ())
					if (kv.Key < from || kv.Key > to || kv.Key >= count) {
						items.Remove (kv.Key);
						adapter.DestroyItem (this, kv.Key, kv.Value);
					}
				for (int i = from; i <= to; i++)
					if (!items.ContainsKey (i))
						items [i] = adapter.InstantiateItem (this, i);
				if (items.TryGetValue (current, out var primary))
					adapter.SetPrimaryItem (this, current, primary);
				adapter.FinishUpdate (this);
				for (int c = 0; c < ChildCount; c++) {
					var child = GetChildAt (c);
					var shown = items.TryGetValue (current, out var cur) && adapter.IsViewFromObject (child, cur);
					child.Visibility = shown ? ViewStates.Visible : ViewStates.Gone;
				}
			} finally {
				populating = false;
			}
		}

		// A page's view added outside a populate (a child fragment's view made again) shows only if it is the current page's.
		public override void OnViewAdded (View child)
		{
			if (!populating && adapter != null && items.TryGetValue (current, out var cur))
				child.Visibility = adapter.IsViewFromObject (child, cur) ? ViewStates.Visible : ViewStates.Gone;
		}

		public void AddOnPageChangeListener (IOnPageChangeListener listener) => listeners.Add (listener);
		public void RemoveOnPageChangeListener (IOnPageChangeListener listener) => listeners.Remove (listener);
		public void ClearOnPageChangeListeners () => listeners.Clear ();

		public event EventHandler<PageSelectedEventArgs> PageSelected;
		public event EventHandler<PageScrolledEventArgs> PageScrolled;
		public event EventHandler<PageScrollStateChangedEventArgs> PageScrollStateChanged;

		[Register ("androidx/viewpager/widget/ViewPager$OnPageChangeListener", "", "AndroidX.ViewPager.Widget.ViewPager/IOnPageChangeListenerInvoker")]
		public partial interface IOnPageChangeListener : IJavaObject
		{
			void OnPageScrollStateChanged (int state);
			void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels);
			void OnPageSelected (int position);
		}

		[Register ("androidx/viewpager/widget/ViewPager$PageTransformer", "", "AndroidX.ViewPager.Widget.ViewPager/IPageTransformerInvoker")]
		public partial interface IPageTransformer : IJavaObject
		{
			void TransformPage (View page, float position);
		}

		public partial class PageSelectedEventArgs : EventArgs
		{
			public PageSelectedEventArgs (int position) { Position = position; }
			public int Position { get; }
		}

		public partial class PageScrolledEventArgs : EventArgs
		{
			public PageScrolledEventArgs (int position, float positionOffset, int positionOffsetPixels) { Position = position; PositionOffset = positionOffset; PositionOffsetPixels = positionOffsetPixels; }
			public int Position { get; }
			public float PositionOffset { get; }
			public int PositionOffsetPixels { get; }
		}

		public partial class PageScrollStateChangedEventArgs : EventArgs
		{
			public PageScrollStateChangedEventArgs (int state) { State = state; }
			public int State { get; }
		}
	}
}
