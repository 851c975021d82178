// Stand-in for Android.Text.TextPaint (Android platform): a paint with the baseline shift spans change.
using Android.Graphics;
using Android.Runtime;

namespace Android.Text
{
	[Register ("android/text/TextPaint", DoNotGenerateAcw = true)]
	public partial class TextPaint : Paint
	{
		public TextPaint () { }
		public TextPaint (PaintFlags flags) : base (flags) { }
		public int BaselineShift { get; set; }
		public int BgColor { get; set; }
		public int LinkColor { get; set; }
		public float Density { get; set; } = AndroidStandIn.ResourceTable.Density;
	}
}
