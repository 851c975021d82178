// Stand-in for Android.Graphics.BlendMode (Android platform).
using System;
using Android.Runtime;

namespace Android.Graphics
{
	public sealed partial class BlendMode : Java.Lang.Enum
	{
		readonly string name;
		BlendMode (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }
		/// <summary>
		/// Only four of Android's blend modes exist here.
		/// </summary>
		public static BlendMode SrcIn { get; } = new BlendMode ("SRC_IN");
		public static BlendMode SrcAtop { get; } = new BlendMode ("SRC_ATOP");
		public static BlendMode Multiply { get; } = new BlendMode ("MULTIPLY");
		public static BlendMode Modulate { get; } = new BlendMode ("MODULATE");
		public override string ToString () => name;
	}
}
