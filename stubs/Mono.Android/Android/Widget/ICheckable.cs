// Stand-in for Android.Widget.ICheckable (Android platform).
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/Checkable", "", "Android.Widget.ICheckableInvoker")]
	public partial interface ICheckable : IJavaObject
	{
		bool Checked { get; set; }
		void Toggle ();
	}
}
