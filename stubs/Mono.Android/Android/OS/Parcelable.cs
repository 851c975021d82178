// Stand-in for Android.OS.Parcelable (Android platform): the constants of android.os.Parcelable.
namespace Android.OS
{
	public static partial class Parcelable
	{
		public const int ContentsFileDescriptor = 1;
		public const int ParcelableWriteReturnValue = 1;
	}
}
