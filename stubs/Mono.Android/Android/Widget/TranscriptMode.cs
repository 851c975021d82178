// Stand-in for Android.Widget.TranscriptMode (Android platform).
namespace Android.Widget
{
	public enum TranscriptMode
	{
		Disabled = 0,
		Normal = 1,
		AlwaysScroll = 2,
	}
}
