// Stand-in for Android.Graphics.BlendModeColorFilter (Android platform): a tint colour and blend mode.
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/BlendModeColorFilter", DoNotGenerateAcw = true)]
	public sealed partial class BlendModeColorFilter : ColorFilter
	{
		public BlendModeColorFilter (Color color, BlendMode mode) { Color = color; Mode = mode; }
		public BlendModeColorFilter (int color, BlendMode mode) : this (new Color (color), mode) { }
		public Color Color { get; }
		public BlendMode Mode { get; }
	}
}
