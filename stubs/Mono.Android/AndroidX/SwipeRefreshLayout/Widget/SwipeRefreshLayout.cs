// Stand-in for AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout (AndroidX): PerformRefresh (the pull gesture)
// shows the spinner and raises Refresh.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.SwipeRefreshLayout.Widget
{
	[Register ("androidx/swiperefreshlayout/widget/SwipeRefreshLayout", DoNotGenerateAcw = true)]
	public partial class SwipeRefreshLayout : ViewGroup
	{
		IOnRefreshListener listener;

		public SwipeRefreshLayout (Context context) : base (context) { }
		public SwipeRefreshLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected SwipeRefreshLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool Refreshing { get; set; }
		public void SetColorSchemeResources (params int [] colorResIds) { }
		public void SetColorSchemeColors (params int [] colors) { }
		public void SetOnRefreshListener (IOnRefreshListener l) => listener = l;
		public event EventHandler Refresh;

		/// <summary>What pulling the list down does.</summary>
		public void PerformRefresh ()
		{
			if (!Enabled)
				return;
			Refreshing = true;
			listener?.OnRefresh ();
			// In this stub both the listener and the Refresh handlers run; in the AndroidX binding
			// the event uses the one listener slot, so whichever is set later replaces the other.
			Refresh?.Invoke (this, EventArgs.Empty);
		}

		[Register ("androidx/swiperefreshlayout/widget/SwipeRefreshLayout$OnRefreshListener", "", "AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout/IOnRefreshListenerInvoker")]
		public partial interface IOnRefreshListener : IJavaObject
		{
			void OnRefresh ();
		}
	}
}
