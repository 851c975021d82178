// Stand-in for Android.Content.DialogButtonType (Android platform).
namespace Android.Content
{
	public enum DialogButtonType
	{
		Positive = -1,
		Negative = -2,
		Neutral = -3,
	}
}
