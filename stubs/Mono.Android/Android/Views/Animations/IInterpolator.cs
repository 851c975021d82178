// Stand-in for Android.Views.Animations.IInterpolator (Android platform).
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Interpolator", "", "Android.Views.Animations.IInterpolatorInvoker")]
	public partial interface IInterpolator : Android.Animation.ITimeInterpolator
	{
	}
}
