// Stand-in for Android.Views.ViewConfiguration (Android platform): touch constants at density 2.
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ViewConfiguration", DoNotGenerateAcw = true)]
	public partial class ViewConfiguration : Java.Lang.Object
	{
		ViewConfiguration () { }
		public static ViewConfiguration Get (Android.Content.Context context) => new ViewConfiguration ();
		/// <summary>
		/// Ignores the context and makes a new object with fixed density; Android reads that
		/// context's display metrics.
		/// </summary>
		public int ScaledTouchSlop => (int) (8 * AndroidStandIn.ResourceTable.Density);
		public int ScaledMinimumFlingVelocity => (int) (50 * AndroidStandIn.ResourceTable.Density);
		public int ScaledMaximumFlingVelocity => (int) (8000 * AndroidStandIn.ResourceTable.Density);
		public static int LongPressTimeout => 500;
		public static int TapTimeout => 100;
		public static int DoubleTapTimeout => 300;
		public bool HasPermanentMenuKey => false;
	}
}
