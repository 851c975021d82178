// Stand-in for Android.Graphics.PathEffect (Android platform).
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/PathEffect", DoNotGenerateAcw = true)]
	public partial class PathEffect : Java.Lang.Object
	{
		public PathEffect () { }
	}
}
