// Stand-in for Android.Media.ThumbnailUtils (Android platform): a bitmap scaled to the thumbnail size.
using System.Threading.Tasks;
using Android.Graphics;
using Android.Runtime;

namespace Android.Media
{
	[Register ("android/media/ThumbnailUtils", DoNotGenerateAcw = true)]
	public partial class ThumbnailUtils : Java.Lang.Object
	{
		public ThumbnailUtils () { }
		/// <summary>
		/// Scales without Android's centre crop, so a different aspect ratio stretches the image.
		/// </summary>
		public static Bitmap ExtractThumbnail (Bitmap source, int width, int height) => source == null ? null : Bitmap.CreateScaledBitmap (source, width, height, true);
		public static Task<Bitmap> ExtractThumbnailAsync (Bitmap source, int width, int height) => Task.FromResult (ExtractThumbnail (source, width, height));
	}
}
