// Stand-in for Android.Widget.HorizontalScrollView (Android platform).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/HorizontalScrollView", DoNotGenerateAcw = true)]
	public partial class HorizontalScrollView : FrameLayout
	{
		public HorizontalScrollView (Context context) : base (context) { }
		public HorizontalScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public HorizontalScrollView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected HorizontalScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void ScrollTo (int x, int y) { ScrollX = x; ScrollY = y; }
		public void SmoothScrollTo (int x, int y) => ScrollTo (x, y);
		/// <summary>
		/// This scrolls nowhere and always returns true; Android scrolls to the far edge in that
		/// direction.
		/// </summary>
		public bool FullScroll (FocusSearchDirection direction) => true;
	}
}
