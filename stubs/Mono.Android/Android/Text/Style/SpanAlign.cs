// Stand-in for Android.Text.Style.SpanAlign (Android platform).
namespace Android.Text.Style
{
	public enum SpanAlign
	{
		Bottom = 0,
		Baseline = 1,
		Center = 2,
	}
}
