// Stand-in for Android.Widget.ScrollState (Android platform).
namespace Android.Widget
{
	public enum ScrollState
	{
		Idle = 0,
		TouchScroll = 1,
		Fling = 2,
	}
}
