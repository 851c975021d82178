// Stand-in for Android.Views.Animations.Dimension (Android platform).
namespace Android.Views.Animations
{
	public enum Dimension
	{
		Absolute = 0,
		RelativeToSelf = 1,
		RelativeToParent = 2,
	}
}
