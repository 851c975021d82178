// Stand-in for ScanbotSDK.Xamarin.Android.ImageUtils (the scanning SDK's Xamarin wrapper): loads an image from a URI.
using Android.Content;
using Android.Graphics;

namespace ScanbotSDK.Xamarin.Android
{
	public static partial class ImageUtils
	{
		/// <summary>The image at the URI (file or content), or null when it cannot be read.</summary>
		public static Bitmap LoadImage (global::Android.Net.Uri imageUri, Context context)
		{
			using (var stream = context.ContentResolver.OpenInputStream (imageUri)) {
				return stream == null ? null : BitmapFactory.DecodeStream (stream);
			}
		}
	}
}
