// Stand-in for Android.Views.Animations.Transformation (Android platform).
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Transformation", DoNotGenerateAcw = true)]
	public partial class Transformation : Java.Lang.Object
	{
		public Transformation () { }
		public float Alpha { get; set; } = 1f;
		public Android.Graphics.Matrix Matrix { get; } = new Android.Graphics.Matrix ();
	}
}
