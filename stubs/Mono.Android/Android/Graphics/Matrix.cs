// Stand-in for Android.Graphics.Matrix (Android platform): transformations are recorded only by rotation.
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Matrix", DoNotGenerateAcw = true)]
	public partial class Matrix : Java.Lang.Object
	{
		public Matrix () { }
		public float Rotation { get; private set; }
		public void PostRotate (float degrees) => Rotation += degrees;
		public bool PostRotate (float degrees, float px, float py) { Rotation += degrees; return true; }
		public void SetRotate (float degrees) => Rotation = degrees;
		/// <summary>
		/// The scale is not recorded, nor is a rotation pivot; only the rotation angle survives,
		/// unlike Android's full matrix.
		/// </summary>
		public bool PostScale (float sx, float sy) => true;
		public void Reset () => Rotation = 0;
	}
}
