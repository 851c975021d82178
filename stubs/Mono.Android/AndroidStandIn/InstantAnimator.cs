// Stand-in for Android's RevealAnimator (ViewAnimationUtils.createCircularReveal): nothing to animate, it just ends.
namespace AndroidStandIn
{
	public sealed partial class InstantAnimator : Android.Animation.Animator
	{
		public InstantAnimator (Android.Views.View view) { Target = view; }
		public Android.Views.View Target { get; }
	}
}
