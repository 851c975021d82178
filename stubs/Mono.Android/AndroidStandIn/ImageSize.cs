// Stand-in for Android's image decoders (Skia): reads only the size from PNG/JPEG/GIF/BMP headers, and makes
// blank PNGs for bitmaps that have no bytes of their own.
using System;
using System.IO;
using System.IO.Compression;

namespace AndroidStandIn
{
	public static partial class ImageSize
	{
		/// <summary>
		/// Data under 24 bytes, or in any other format such as WebP, gives (0, 0). Android's
		/// decoders do read WebP, and they report a failed decode by returning null.
		/// </summary>
		public static (int width, int height) Of (byte [] d)
		{
			if (d == null || d.Length < 24)
				return (0, 0);
			if (d [0] == 0x89 && d [1] == 'P' && d [2] == 'N' && d [3] == 'G')
				return (BE (d, 16), BE (d, 20));
			if (d [0] == 'G' && d [1] == 'I' && d [2] == 'F')
				return (d [6] | d [7] << 8, d [8] | d [9] << 8);
			if (d [0] == 'B' && d [1] == 'M')
				return (BitConverter.ToInt32 (d, 18), Math.Abs (BitConverter.ToInt32 (d, 22)));
			if (d [0] == 0xFF && d [1] == 0xD8) {
				int i = 2;
				while (i + 9 < d.Length) {
					if (d [i] != 0xFF) { i++; continue; }
					int marker = d [i + 1];
					int len = d [i + 2] << 8 | d [i + 3];
					if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
						return (d [i + 7] << 8 | d [i + 8], d [i + 5] << 8 | d [i + 6]);
					i += 2 + len;
				}
			}
			return (0, 0);
		}

		static int BE (byte [] d, int o) => d [o] << 24 | d [o + 1] << 16 | d [o + 2] << 8 | d [o + 3];

		/// <summary>A valid, fully transparent PNG of the given size.</summary>
		public static byte [] BlankPng (int width, int height)
		{
			using (var ms = new MemoryStream ()) {
				ms.Write (new byte [] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
				var ihdr = new byte [13];
				WriteBE (ihdr, 0, width); WriteBE (ihdr, 4, height);
				ihdr [8] = 8; ihdr [9] = 6;
				Chunk (ms, "IHDR", ihdr);
				var raw = new byte [(width * 4 + 1) * height];
				using (var z = new MemoryStream ()) {
					z.WriteByte (0x78); z.WriteByte (0x9C);
					using (var def = new DeflateStream (z, CompressionLevel.Fastest, true))
						def.Write (raw, 0, raw.Length);
					uint a = 1, b = 0;
					foreach (var x in raw) { a = (a + x) % 65521; b = (b + a) % 65521; }
					var adler = new byte [4];
					WriteBE (adler, 0, (int) (b << 16 | a));
					z.Write (adler, 0, 4);
					Chunk (ms, "IDAT", z.ToArray ());
				}
				Chunk (ms, "IEND", new byte [0]);
				return ms.ToArray ();
			}
		}

		static void WriteBE (byte [] d, int o, int v) { d [o] = (byte) (v >> 24); d [o + 1] = (byte) (v >> 16); d [o + 2] = (byte) (v >> 8); d [o + 3] = (byte) v; }

		static void Chunk (Stream s, string type, byte [] data)
		{
			var len = new byte [4];
			WriteBE (len, 0, data.Length);
			s.Write (len, 0, 4);
			var t = System.Text.Encoding.ASCII.GetBytes (type);
			s.Write (t, 0, 4);
			s.Write (data, 0, data.Length);
			uint crc = 0xFFFFFFFF;
			foreach (var x in t) crc = Crc (crc, x);
			foreach (var x in data) crc = Crc (crc, x);
			var c = new byte [4];
			WriteBE (c, 0, (int) ~crc);
			s.Write (c, 0, 4);
		}

		static uint Crc (uint crc, byte b)
		{
			crc ^= b;
			for (int k = 0; k < 8; k++)
				crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
			return crc;
		}
	}
}
