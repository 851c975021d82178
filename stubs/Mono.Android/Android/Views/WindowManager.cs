// Stand-in for Android.Views.WindowManager (Android platform): the holder of android.view.WindowManager's constants.
namespace Android.Views
{
	public static partial class WindowManager
	{
		public const string ParameterLayoutParams = "android.view.WindowManager.LayoutParams";
	}
}
