// Stand-in for Android.Views.WindowManagerLayoutParams (Android platform): a window's flags and size.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
	public partial class WindowManagerLayoutParams : ViewGroup.LayoutParams
	{
		public WindowManagerLayoutParams () : base (MatchParent, MatchParent) { }
		protected WindowManagerLayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public WindowManagerFlags Flags { get; set; }
		public GravityFlags Gravity { get; set; }
		/// <summary>
		/// DimAmount starts at 0 in this stub; Android's LayoutParams starts it at 1.
		/// </summary>
		public float DimAmount { get; set; }
		public float Alpha { get; set; } = 1f;
		public int X { get; set; }
		public int Y { get; set; }
		public SoftInput SoftInputMode { get; set; }
		public int WindowAnimations { get; set; }
	}
}
