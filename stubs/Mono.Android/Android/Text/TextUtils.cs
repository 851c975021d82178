// Stand-in for Android.Text.TextUtils (Android platform).
using System;
using Android.Runtime;

namespace Android.Text
{
	[Register ("android/text/TextUtils", DoNotGenerateAcw = true)]
	public partial class TextUtils : Java.Lang.Object
	{
		TextUtils () { }

		public static bool IsEmpty (string str) => string.IsNullOrEmpty (str);
		public static bool IsEmpty (Java.Lang.ICharSequence str) => str == null || str.Length () == 0;
		/// <summary>
		/// Unlike Android, null tokens become empty text, not "null".
		/// </summary>
		public static string Join (string delimiter, System.Collections.IEnumerable tokens) => string.Join (delimiter, System.Linq.Enumerable.Cast<object> (tokens));

		public sealed partial class TruncateAt : Java.Lang.Enum
		{
			readonly string name;
			TruncateAt (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }
			public static TruncateAt Start { get; } = new TruncateAt ("START");
			public static TruncateAt Middle { get; } = new TruncateAt ("MIDDLE");
			public static TruncateAt End { get; } = new TruncateAt ("END");
			public static TruncateAt Marquee { get; } = new TruncateAt ("MARQUEE");
			public override string ToString () => name;
		}
	}
}
