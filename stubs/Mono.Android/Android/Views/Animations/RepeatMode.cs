// Stand-in for Android.Views.Animations.RepeatMode (Android platform).
namespace Android.Views.Animations
{
	public enum RepeatMode
	{
		Restart = 1,
		Reverse = 2,
	}
}
