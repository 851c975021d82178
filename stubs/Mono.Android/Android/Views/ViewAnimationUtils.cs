// Stand-in for Android.Views.ViewAnimationUtils (Android platform): a reveal animator that completes at once.
using Android.Animation;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ViewAnimationUtils", DoNotGenerateAcw = true)]
	public sealed partial class ViewAnimationUtils : Java.Lang.Object
	{
		ViewAnimationUtils () { }
		public static Animator CreateCircularReveal (View view, int centerX, int centerY, float startRadius, float endRadius) => new AndroidStandIn.InstantAnimator (view);
	}
}
