// Stand-in for Android.Graphics.Xfermode (Android platform).
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Xfermode", DoNotGenerateAcw = true)]
	public partial class Xfermode : Java.Lang.Object
	{
		public Xfermode () { }
	}
}
