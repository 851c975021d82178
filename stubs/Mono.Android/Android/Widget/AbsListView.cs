// Stand-in for Android.Widget.AbsListView (Android platform): a scrolling list of realised rows.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/AbsListView", DoNotGenerateAcw = true)]
	public abstract partial class AbsListView : AdapterView<IListAdapter>
	{
		IOnScrollListener scrollListener;

		protected AbsListView (Context context) : base (context) { }
		protected AbsListView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AbsListView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected AbsListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Drawable Selector { get; set; }
		public void SetSelector (int resID) => Selector = Resources.GetDrawable (resID, null);
		public virtual bool FastScrollEnabled { get; set; }
		public virtual bool SmoothScrollbarEnabled { get; set; } = true;
		public virtual ChoiceMode ChoiceMode { get; set; }
		public virtual bool StackFromBottom { get; set; }
		public virtual TranscriptMode TranscriptMode { get; set; }
		public virtual bool TextFilterEnabled { get; set; }
		public virtual void SetOnScrollListener (IOnScrollListener l)
		{
			scrollListener = l;
			// Like Android, a new listener gets an onScroll call, but here it is posted to the
			// main queue and counts every item as visible.
			if (l != null)
				AndroidStandIn.MainThread.Post (() => l.OnScroll (this, FirstVisiblePosition, Count, Count), 0, this);
		}
		/// <summary>
		/// Both do nothing here; Android scrolls the list and records the checked state.
		/// </summary>
		public virtual void SmoothScrollToPosition (int position) { }
		public virtual void SetItemChecked (int position, bool value) { }

		/// <summary>
		/// Nothing in this stub raises these events; in Xamarin.Android, subscribing installs a
		/// scroll listener that raises them.
		/// </summary>
		public event EventHandler<ScrollEventArgs> Scroll;
		public event EventHandler<ScrollStateChangedEventArgs> ScrollStateChanged;

		[Register ("android/widget/AbsListView$OnScrollListener", "", "Android.Widget.AbsListView/IOnScrollListenerInvoker")]
		public partial interface IOnScrollListener : IJavaObject
		{
			void OnScroll (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);
			void OnScrollStateChanged (AbsListView view, [GeneratedEnum] ScrollState scrollState);
		}

		public partial class ScrollEventArgs : EventArgs
		{
			public ScrollEventArgs (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount) { View = view; FirstVisibleItem = firstVisibleItem; VisibleItemCount = visibleItemCount; TotalItemCount = totalItemCount; }
			public AbsListView View { get; }
			public int FirstVisibleItem { get; }
			public int VisibleItemCount { get; }
			public int TotalItemCount { get; }
		}

		public partial class ScrollStateChangedEventArgs : EventArgs
		{
			public ScrollStateChangedEventArgs (AbsListView view, ScrollState scrollState) { View = view; ScrollState = scrollState; }
			public AbsListView View { get; }
			public ScrollState ScrollState { get; }
		}
	}
}
