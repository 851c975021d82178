// Stand-in for Android.Graphics.ImageDecoder (Android platform): decodes a content or file URI to a bitmap.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/ImageDecoder", DoNotGenerateAcw = true)]
	public sealed partial class ImageDecoder : Java.Lang.Object
	{
		ImageDecoder () { }

		public static Source CreateSource (Android.Content.ContentResolver cr, Android.Net.Uri uri) => new Source (cr, uri);
		public static Source CreateSource (Java.IO.File file) => new Source (null, Android.Net.Uri.FromFile (file));

		public static Bitmap DecodeBitmap (Source src)
		{
			using (var s = Android.Content.ContentResolver.Instance.OpenInputStream (src.Uri))
				return BitmapFactory.DecodeStream (s) ?? throw new Java.IO.IOException ("Cannot decode " + src.Uri);
		}

		[Register ("android/graphics/ImageDecoder$Source", DoNotGenerateAcw = true)]
		public partial class Source : Java.Lang.Object
		{
			/// <summary>
			/// The resolver argument is dropped, and DecodeBitmap reads through
			/// ContentResolver.Instance, whereas Android decodes through the resolver passed in.
			/// </summary>
			internal Source (Android.Content.ContentResolver cr, Android.Net.Uri uri) { Uri = uri; }
			internal Android.Net.Uri Uri { get; }
		}
	}
}
