// Stand-in for Android.Views.WindowFeatures (Android platform).
namespace Android.Views
{
	public enum WindowFeatures
	{
		OptionsPanel = 0,
		NoTitle = 1,
		ActionBar = 8,
		ActionBarOverlay = 9,
		ContentTransitions = 12,
	}
}
