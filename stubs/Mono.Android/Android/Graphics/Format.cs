// Stand-in for Android.Graphics.Format (Android platform): pixel formats (drawable opacity).
namespace Android.Graphics
{
	public enum Format
	{
		Unknown = 0,
		Translucent = -3,
		Transparent = -2,
		Opaque = -1,
	}
}
