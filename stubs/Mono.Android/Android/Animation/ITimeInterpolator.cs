// Stand-in for Android.Animation.ITimeInterpolator (Android platform).
using Android.Runtime;

namespace Android.Animation
{
	[Register ("android/animation/TimeInterpolator", "", "Android.Animation.ITimeInterpolatorInvoker")]
	public partial interface ITimeInterpolator : IJavaObject
	{
		float GetInterpolation (float input);
	}
}
