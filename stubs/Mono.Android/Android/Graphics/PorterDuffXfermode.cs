// Stand-in for Android.Graphics.PorterDuffXfermode (Android platform).
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/PorterDuffXfermode", DoNotGenerateAcw = true)]
	public partial class PorterDuffXfermode : Xfermode
	{
		public PorterDuffXfermode (PorterDuff.Mode mode) { Mode = mode; }
		public PorterDuff.Mode Mode { get; }
	}
}
