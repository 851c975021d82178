// Stand-in for Com.Sothree.Slidinguppanel.SlidingUpPanelLayout (AndroidSlidingUpPanel binding): a layout whose second
// child is a panel in one of the panel states; a state change tells the slide listeners.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Com.Sothree.Slidinguppanel
{
	[Register ("com/sothree/slidinguppanel/SlidingUpPanelLayout", DoNotGenerateAcw = true)]
	public partial class SlidingUpPanelLayout : ViewGroup
	{
		PanelState state = PanelState.Collapsed;
		readonly List<IPanelSlideListener> listeners = new List<IPanelSlideListener> ();
		View.IOnClickListener fadeClick;

		public SlidingUpPanelLayout (Context context) : base (context) { }
		public SlidingUpPanelLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public SlidingUpPanelLayout (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected SlidingUpPanelLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public float AnchorPoint { get; set; } = 1f;
		public bool Overlayed { get; set; }
		public bool TouchEnabled { get; set; } = true;
		public bool ClipPanel { get; set; } = true;
		public int PanelHeight { get; set; }
		public int ShadowHeight { get; set; }
		public View PanelView => ChildCount > 1 ? GetChildAt (1) : null;

		public PanelState GetPanelState () => state;

		public void SetPanelState (PanelState value)
		{
			if (value == null || value == PanelState.Dragging)
				throw new Java.Lang.IllegalArgumentException ("Panel state cannot be null or DRAGGING.");
			if (value == state)
				return;
			var previous = state;
			state = value;
			var panel = PanelView;
			// The state changes at once. Each listener gets one OnPanelSlide with the final
			// offset, then OnPanelStateChanged, with no animation or DRAGGING step between, unlike
			// the library, which slides the panel over time.
			float offset = value == PanelState.Expanded ? 1f : value == PanelState.Anchored ? AnchorPoint : 0f;
			foreach (var l in listeners.ToArray ()) {
				l.OnPanelSlide (panel, offset);
				// as in the library: a slide tells the sliding view, a state change the layout itself
				l.OnPanelStateChanged (this, previous, value);
			}
		}

		public void AddPanelSlideListener (IPanelSlideListener listener) => listeners.Add (listener);
		public void RemovePanelSlideListener (IPanelSlideListener listener) => listeners.Remove (listener);
		public void SetFadeOnClickListener (View.IOnClickListener listener) => fadeClick = listener;
		/// <summary>
		/// SetDragView and SetScrollableView ignore their argument here. In the library they set
		/// which view starts a drag and which inner view scrolls.
		/// </summary>
		public void SetDragView (View dragView) { }
		public void SetDragView (int dragViewResId) { }
		public void SetScrollableView (View scrollableView) { }

		/// <summary>A tap on the faded area over the content (what SetFadeOnClickListener hears).</summary>
		public void PerformFadeClick () => fadeClick?.OnClick (this);

		public sealed partial class PanelState : Java.Lang.Enum
		{
			readonly string name;
			PanelState (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }
			public static PanelState Expanded { get; } = new PanelState ("EXPANDED");
			public static PanelState Collapsed { get; } = new PanelState ("COLLAPSED");
			public static PanelState Anchored { get; } = new PanelState ("ANCHORED");
			public static PanelState Hidden { get; } = new PanelState ("HIDDEN");
			public static PanelState Dragging { get; } = new PanelState ("DRAGGING");
			public override string ToString () => name;
		}

		[Register ("com/sothree/slidinguppanel/SlidingUpPanelLayout$PanelSlideListener", "", "Com.Sothree.Slidinguppanel.SlidingUpPanelLayout/IPanelSlideListenerInvoker")]
		public partial interface IPanelSlideListener : IJavaObject
		{
			void OnPanelSlide (View panel, float slideOffset);
			void OnPanelStateChanged (View panel, PanelState previousState, PanelState newState);
		}
	}
}
