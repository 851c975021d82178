// Stand-in for Android.Widget.StretchMode (Android platform).
namespace Android.Widget
{
	public enum StretchMode
	{
		NoStretch = 0,
		StretchSpacing = 1,
		StretchColumnWidth = 2,
		StretchSpacingUniform = 3,
	}
}
