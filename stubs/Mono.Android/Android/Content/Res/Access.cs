// Stand-in for Android.Content.Res.Access (Android platform).
namespace Android.Content.Res
{
	public enum Access
	{
		Unknown = 0,
		Random = 1,
		Streaming = 2,
		Buffer = 3,
	}
}
