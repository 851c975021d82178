// Stand-in for Android's window manager service (android.view.WindowManagerImpl): one fixed display.
using Android.Views;

namespace AndroidStandIn
{
	public partial class WindowManagerImpl : Java.Lang.Object, IWindowManager
	{
		readonly Display display = new Display ();

		public Display DefaultDisplay => display;
		public void AddView (View view, ViewGroup.LayoutParams @params) { }
		public void RemoveView (View view) { }
		public void UpdateViewLayout (View view, ViewGroup.LayoutParams @params) { }
	}
}
