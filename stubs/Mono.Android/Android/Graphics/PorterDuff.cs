// Stand-in for Android.Graphics.PorterDuff (Android platform): the blend modes.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
	public partial class PorterDuff : Java.Lang.Object
	{
		public PorterDuff () { }

		public sealed partial class Mode : Java.Lang.Enum
		{
			readonly string name;
			Mode (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }
			/// <summary>
			/// Only eight modes exist here; Android also has Dst, DstOver, SrcOut, DstOut, DstAtop,
			/// Xor, Darken, Lighten, Add and Overlay.
			/// </summary>
			public static Mode Clear { get; } = new Mode ("CLEAR");
			public static Mode Src { get; } = new Mode ("SRC");
			public static Mode SrcIn { get; } = new Mode ("SRC_IN");
			public static Mode SrcAtop { get; } = new Mode ("SRC_ATOP");
			public static Mode SrcOver { get; } = new Mode ("SRC_OVER");
			public static Mode DstIn { get; } = new Mode ("DST_IN");
			public static Mode Multiply { get; } = new Mode ("MULTIPLY");
			public static Mode Screen { get; } = new Mode ("SCREEN");
			public override string ToString () => name;
		}
	}
}
