// Stand-in for Android.Views.Keycode (Android platform).
namespace Android.Views
{
	public enum Keycode
	{
		Unknown = 0,
		Back = 4,
		Del = 67,
		Enter = 66,
		Search = 84,
		Menu = 82,
	}
}
