// Stand-in for Android.Views.SoundEffects (Android platform).
namespace Android.Views
{
	public enum SoundEffects
	{
		Click = 0,
	}
}
