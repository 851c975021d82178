// Stand-in for Android.Content.DialogInterface (Android platform): the button constants.
namespace Android.Content
{
	public static partial class DialogInterface
	{
		public const int ButtonPositive = -1;
		public const int ButtonNegative = -2;
		public const int ButtonNeutral = -3;
	}
}
