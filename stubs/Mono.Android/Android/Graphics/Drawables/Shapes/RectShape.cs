// Stand-in for Android.Graphics.Drawables.Shapes.RectShape (Android platform).
using Android.Runtime;

namespace Android.Graphics.Drawables.Shapes
{
	[Register ("android/graphics/drawable/shapes/RectShape", DoNotGenerateAcw = true)]
	public partial class RectShape : Shape
	{
		public RectShape () { }
		/// <summary>
		/// Draws nothing; Android fills the shape's rectangle with the paint.
		/// </summary>
		public override void Draw (Canvas canvas, Paint paint) { }
	}
}
