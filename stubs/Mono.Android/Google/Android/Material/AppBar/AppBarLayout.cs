// Stand-in for Google.Android.Material.AppBar.AppBarLayout (Material): a vertical layout for the toolbar.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Google.Android.Material.AppBar
{
	[Register ("com/google/android/material/appbar/AppBarLayout", DoNotGenerateAcw = true)]
	public partial class AppBarLayout : global::Android.Widget.LinearLayout
	{
		public AppBarLayout (Context context) : base (context) { Orientation = global::Android.Widget.Orientation.Vertical; }
		public AppBarLayout (Context context, IAttributeSet attrs) : base (context, attrs) { Orientation = global::Android.Widget.Orientation.Vertical; }
		protected AppBarLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// This does nothing in this stub; AndroidX expands or collapses the bar.
		/// </summary>
		public void SetExpanded (bool expanded) { }
	}
}
