// Stand-in for Android.Widget.IFilterable (Android platform).
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/Filterable", "", "Android.Widget.IFilterableInvoker")]
	public partial interface IFilterable : IJavaObject
	{
		Filter Filter { get; }
	}
}
