// Stand-in for Android.Widget.ToastLength (Android platform).
namespace Android.Widget
{
	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}
}
