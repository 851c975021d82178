// Stand-in for Android.Media.ExifInterface (Android platform): reads the orientation tag of a JPEG file's EXIF block
// (the only tag the app reads); files without one answer the default value.
using System;
using System.IO;

namespace Android.Media
{
	public partial class ExifInterface : Java.Lang.Object
	{
		public const string TagOrientation = "Orientation";

		public const int OrientationNormal = 1;
		public const int OrientationRotate180 = 3;
		public const int OrientationRotate90 = 6;
		public const int OrientationRotate270 = 8;

		readonly int orientation;

		public ExifInterface (string filename)
		{
			// A missing file throws System.IO's FileNotFoundException here, not a
			// Java.IO.IOException as on Android, so handlers for the Java type do not catch it.
			orientation = ReadOrientation (File.ReadAllBytes (filename));
		}

		public ExifInterface (Stream inputStream)
		{
			using (var memory = new MemoryStream ()) {
				inputStream.CopyTo (memory);
				orientation = ReadOrientation (memory.ToArray ());
			}
		}

		public int GetAttributeInt (string tag, int defaultValue)
		{
			return tag == TagOrientation && orientation > 0 ? orientation : defaultValue;
		}

		/// <summary>The orientation (tag 0x0112) from the JPEG's APP1 "Exif" segment; 0 when there is none.</summary>
		static int ReadOrientation (byte [] data)
		{
			if (data.Length < 4 || data [0] != 0xFF || data [1] != 0xD8)
				return 0;
			int pos = 2;
			while (pos + 4 <= data.Length && data [pos] == 0xFF) {
				int marker = data [pos + 1];
				int length = (data [pos + 2] << 8) | data [pos + 3];
				if (marker == 0xE1 && pos + 10 <= data.Length && data [pos + 4] == 'E' && data [pos + 5] == 'x' && data [pos + 6] == 'i' && data [pos + 7] == 'f')
					return ReadTiffOrientation (data, pos + 10, Math.Min (data.Length, pos + 2 + length));
				if (marker == 0xDA)
					break;
				pos += 2 + length;
			}
			return 0;
		}

		static int ReadTiffOrientation (byte [] data, int tiff, int end)
		{
			if (tiff + 8 > end)
				return 0;
			bool little = data [tiff] == 'I';
			Func<int, int> u16 = p => little ? data [p] | (data [p + 1] << 8) : (data [p] << 8) | data [p + 1];
			Func<int, int> u32 = p => little ? u16 (p) | (u16 (p + 2) << 16) : (u16 (p) << 16) | u16 (p + 2);
			int ifd = tiff + u32 (tiff + 4);
			if (ifd + 2 > end)
				return 0;
			int count = u16 (ifd);
			for (int i = 0; i < count; i++) {
				int entry = ifd + 2 + i * 12;
				if (entry + 12 > end)
					break;
				if (u16 (entry) == 0x0112)
					return u16 (entry + 8);
			}
			return 0;
		}
	}
}
