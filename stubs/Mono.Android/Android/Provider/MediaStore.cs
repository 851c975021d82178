// Stand-in for Android.Provider.MediaStore (Android platform): reads a bitmap from a content or file URI.
using Android.Runtime;

namespace Android.Provider
{
	[Register ("android/provider/MediaStore", DoNotGenerateAcw = true)]
	public sealed partial class MediaStore : Java.Lang.Object
	{
		MediaStore () { }

		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
		public const string ExtraOutput = "output";

		public sealed partial class Images
		{
			public sealed partial class Media
			{
				public static Android.Graphics.Bitmap GetBitmap (Android.Content.ContentResolver cr, Android.Net.Uri url)
				{
					using (var s = cr.OpenInputStream (url))
						return Android.Graphics.BitmapFactory.DecodeStream (s);
				}

				public static Android.Net.Uri ExternalContentUri => Android.Net.Uri.Parse ("content://media/external/images/media");
			}
		}
	}
}
