// Stand-in for Android.Text.Format.AbbreviationLength (Android platform).
namespace Android.Text.Format
{
	public enum AbbreviationLength
	{
		Long = 10,
		Medium = 20,
		Short = 30,
		Shortest = 50,
		Shorter = 40,
	}
}
