// Stand-in for Android.Views.IViewParent (Android platform): what a view's Parent is.
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ViewParent", "", "Android.Views.IViewParentInvoker")]
	public partial interface IViewParent : IJavaObject
	{
		IViewParent Parent { get; }
		void RequestLayout ();
	}
}
