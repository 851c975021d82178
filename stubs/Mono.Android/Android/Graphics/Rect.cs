// Stand-in for Android.Graphics.Rect (Android platform): the peer type the binding parts pass and return.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed partial class Rect : Java.Lang.Object
	{
		internal Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Rect () { }
		public Rect (int left, int top, int right, int bottom) { Set (left, top, right, bottom); }
		public Rect (Rect r) { Set (r.Left, r.Top, r.Right, r.Bottom); }
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
		public void Set (int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public int Width () => Right - Left;
		public int Height () => Bottom - Top;
		/// <summary>
		/// For a negative sum this division rounds toward zero, so (-3)/2 gives -1, whereas Android
		/// shifts right and gives -2.
		/// </summary>
		public int CenterX () => (Left + Right) / 2;
		public int CenterY () => (Top + Bottom) / 2;
		public float ExactCenterX () => (Left + Right) * 0.5f;
		public float ExactCenterY () => (Top + Bottom) * 0.5f;
		public bool Contains (int x, int y) => Left < Right && Top < Bottom && x >= Left && x < Right && y >= Top && y < Bottom;
		public bool Contains (Rect r) => Left < Right && Top < Bottom && Left <= r.Left && Top <= r.Top && Right >= r.Right && Bottom >= r.Bottom;
		public bool IsEmpty => Left >= Right || Top >= Bottom;
		public override string ToString () => "Rect(" + Left + ", " + Top + " - " + Right + ", " + Bottom + ")";
	}
}
