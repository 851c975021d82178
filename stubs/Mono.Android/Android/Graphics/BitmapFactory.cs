// Stand-in for Android.Graphics.BitmapFactory (Android platform): decodes sizes (AndroidStandIn.ImageSize);
// the bitmap keeps the encoded bytes.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public partial class BitmapFactory : Java.Lang.Object
	{
		public BitmapFactory () { }

		static Bitmap Decode (byte [] data, Options opts)
		{
			var (w, h) = AndroidStandIn.ImageSize.Of (data);
			if (opts != null) {
				opts.OutWidth = w;
				opts.OutHeight = h;
				if (opts.InJustDecodeBounds)
					return null;
				// Divides by InSampleSize as given; Android rounds it down to a power of two, and
				// this never fills OutMimeType.
				if (opts.InSampleSize > 1 && w > 0)
					return Bitmap.CreateScaledBitmap (Bitmap.FromEncoded (data), w / opts.InSampleSize, h / opts.InSampleSize, true);
			}
			return Bitmap.FromEncoded (data);
		}

		public static Bitmap DecodeByteArray (byte [] data, int offset, int length) => DecodeByteArray (data, offset, length, null);
		public static Bitmap DecodeByteArray (byte [] data, int offset, int length, Options opts)
		{
			var slice = new byte [length];
			Array.Copy (data, offset, slice, 0, length);
			return Decode (slice, opts);
		}
		public static Bitmap DecodeFile (string pathName) => DecodeFile (pathName, null);
		public static Bitmap DecodeFile (string pathName, Options opts) => File.Exists (pathName) ? Decode (File.ReadAllBytes (pathName), opts) : null;
		public static Bitmap DecodeStream (Stream s) => DecodeStream (s, null, null);
		public static Bitmap DecodeStream (Stream s, Rect outPadding, Options opts)
		{
			if (s == null)
				return null;
			var ms = new MemoryStream ();
			s.CopyTo (ms);
			return Decode (ms.ToArray (), opts);
		}
		public static Bitmap DecodeResource (Android.Content.Res.Resources res, int id) => DecodeResource (res, id, null);
		public static Bitmap DecodeResource (Android.Content.Res.Resources res, int id, Options opts)
		{
			var name = AndroidStandIn.ResourceTable.Name (id);
			var file = name == null ? null : AndroidStandIn.ResourceTable.FindFile ("drawable", name) ?? AndroidStandIn.ResourceTable.FindFile ("mipmap", name);
			// Sizes are not scaled for screen density, and XML files fall through to the
			// placeholder; Android scales, and gives null for XML.
			if (file != null && !file.EndsWith (".xml", StringComparison.OrdinalIgnoreCase))
				return Decode (File.ReadAllBytes (file), opts);
			// art the Resource class names but that has no file: a blank placeholder
			return name == null ? null : Bitmap.CreateBitmap (48, 48, Bitmap.Config.Argb8888);
		}

		[Register ("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
		public partial class Options : Java.Lang.Object
		{
			public Options () { }
			public int InSampleSize { get; set; }
			public bool InJustDecodeBounds { get; set; }
			public int OutWidth { get; set; }
			public int OutHeight { get; set; }
			public Bitmap.Config InPreferredConfig { get; set; }
			public bool InMutable { get; set; }
			public string OutMimeType { get; set; }
		}
	}
}
