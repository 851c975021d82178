// Stand-in for Android.Views.IViewManager (Android platform): adds and removes views.
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ViewManager", "", "Android.Views.IViewManagerInvoker")]
	public partial interface IViewManager : IJavaObject
	{
		void AddView (View view, ViewGroup.LayoutParams @params);
		void RemoveView (View view);
		void UpdateViewLayout (View view, ViewGroup.LayoutParams @params);
	}
}
