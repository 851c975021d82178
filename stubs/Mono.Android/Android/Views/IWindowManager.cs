// Stand-in for Android.Views.IWindowManager (Android platform): gives the display.
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/WindowManager", "", "Android.Views.IWindowManagerInvoker")]
	public partial interface IWindowManager : IViewManager
	{
		Display DefaultDisplay { get; }
	}
}
