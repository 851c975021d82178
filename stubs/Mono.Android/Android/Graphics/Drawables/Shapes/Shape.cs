// Stand-in for Android.Graphics.Drawables.Shapes.Shape (Android platform).
using Android.Runtime;

namespace Android.Graphics.Drawables.Shapes
{
	[Register ("android/graphics/drawable/shapes/Shape", DoNotGenerateAcw = true)]
	public abstract partial class Shape : Java.Lang.Object
	{
		protected Shape () { }
		public abstract void Draw (Canvas canvas, Paint paint);
	}
}
