// Stand-in for AndroidX.SlidingPaneLayout.Widget.SlidingPaneLayout (AndroidX): present for the namespace the app imports.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace AndroidX.SlidingPaneLayout.Widget
{
	[Register ("androidx/slidingpanelayout/widget/SlidingPaneLayout", DoNotGenerateAcw = true)]
	public partial class SlidingPaneLayout : Android.Views.ViewGroup
	{
		public SlidingPaneLayout (Context context) : base (context) { }
		public SlidingPaneLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected SlidingPaneLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
