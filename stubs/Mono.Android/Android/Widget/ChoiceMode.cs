// Stand-in for Android.Widget.ChoiceMode (Android platform).
namespace Android.Widget
{
	public enum ChoiceMode
	{
		None = 0,
		Single = 1,
		Multiple = 2,
		MultipleModal = 3,
	}
}
