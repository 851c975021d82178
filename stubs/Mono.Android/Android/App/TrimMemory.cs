// Stand-in for Android.App.TrimMemory (Android platform).
namespace Android.App
{
	public enum TrimMemory
	{
		Complete = 80,
		Moderate = 60,
		Background = 40,
		UiHidden = 20,
		RunningCritical = 15,
		RunningLow = 10,
		RunningModerate = 5,
	}
}
