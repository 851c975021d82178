// Stand-in for Android.Graphics.PorterDuffColorFilter (Android platform): a tint colour and mode.
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/PorterDuffColorFilter", DoNotGenerateAcw = true)]
	public partial class PorterDuffColorFilter : ColorFilter
	{
		public PorterDuffColorFilter (Color color, PorterDuff.Mode mode) { Color = color; Mode = mode; }
		public Color Color { get; }
		public PorterDuff.Mode Mode { get; }
	}
}
