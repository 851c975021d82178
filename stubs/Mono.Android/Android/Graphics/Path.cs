// Stand-in for Android.Graphics.Path (Android platform): a shape that is never drawn.
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Path", DoNotGenerateAcw = true)]
	public partial class Path : Java.Lang.Object
	{
		public Path () { }
		public void MoveTo (float x, float y) { }
		public void LineTo (float x, float y) { }
		public void Close () { }
		public void Reset () { }
	}
}
