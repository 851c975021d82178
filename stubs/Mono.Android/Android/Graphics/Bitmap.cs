// Stand-in for Android.Graphics.Bitmap (Android platform): the peer type the binding parts pass and return.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object
	{
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// A bitmap here is its size and, when it came from a file or bytes, those encoded bytes.
		Bitmap (int width, int height, Config config, byte [] encoded) { Width = width; Height = height; BitmapConfig = config; Encoded = encoded; }

		public int Width { get; }
		public int Height { get; }
		public Config BitmapConfig { get; }
		public byte [] Encoded { get; }
		/// <summary>
		/// Four bytes a pixel for every config; Android uses two for Rgb565 and one for Alpha8.
		/// </summary>
		public int ByteCount => Width * Height * 4;
		public bool IsRecycled { get; private set; }
		public void Recycle () => IsRecycled = true;

		internal static Bitmap FromEncoded (byte [] data)
		{
			var (w, h) = AndroidStandIn.ImageSize.Of (data);
			return w <= 0 ? null : new Bitmap (w, h, Config.Argb8888, data);
		}

		public static Bitmap CreateBitmap (int width, int height, Config config) => new Bitmap (width, height, config, null);
		/// <summary>
		/// Crop origin and pixels are dropped; only the size is kept.
		/// </summary>
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height) => new Bitmap (width, height, source.BitmapConfig, null);
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter) => new Bitmap (width, height, source.BitmapConfig, null);
		/// <summary>
		/// Keeps the source's encoded bytes, so Compress writes the unscaled image, unlike Android.
		/// </summary>
		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter) => new Bitmap (dstWidth, dstHeight, src.BitmapConfig, src.Encoded);

		/// <summary>Writes the bitmap: its original encoded bytes when it has them, else an empty image of its size.</summary>
		public bool Compress (CompressFormat format, int quality, System.IO.Stream stream)
		{
			// Format and quality are ignored; the bytes keep their own encoding.
			var bytes = Encoded ?? AndroidStandIn.ImageSize.BlankPng (Math.Max (1, Width), Math.Max (1, Height));
			stream.Write (bytes, 0, bytes.Length);
			return true;
		}

		public System.Threading.Tasks.Task<bool> CompressAsync (CompressFormat format, int quality, System.IO.Stream stream)
			=> System.Threading.Tasks.Task.FromResult (Compress (format, quality, stream));

		public Bitmap Copy (Config config, bool isMutable) => new Bitmap (Width, Height, config, Encoded);

		public sealed partial class CompressFormat : Java.Lang.Enum
		{
			readonly string name;
			CompressFormat (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }
			public static CompressFormat Jpeg { get; } = new CompressFormat ("JPEG");
			public static CompressFormat Png { get; } = new CompressFormat ("PNG");
			public static CompressFormat Webp { get; } = new CompressFormat ("WEBP");
			public override string ToString () => name;
		}

		public sealed partial class Config : Java.Lang.Enum
		{
			readonly string name;
			Config (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }
			public static Config Argb8888 { get; } = new Config ("ARGB_8888");
			public static Config Rgb565 { get; } = new Config ("RGB_565");
			public static Config Alpha8 { get; } = new Config ("ALPHA_8");
			public override string ToString () => name;
		}
	}
}
