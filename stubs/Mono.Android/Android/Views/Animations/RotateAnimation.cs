// Stand-in for Android.Views.Animations.RotateAnimation (Android platform): ends at its final angle.
using System;
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/RotateAnimation", DoNotGenerateAcw = true)]
	public partial class RotateAnimation : Animation
	{
		public RotateAnimation (float fromDegrees, float toDegrees) { FromDegrees = fromDegrees; ToDegrees = toDegrees; }
		/// <summary>
		/// The pivot arguments are dropped, and no rotation is ever applied here, unlike Android.
		/// </summary>
		public RotateAnimation (float fromDegrees, float toDegrees, float pivotX, float pivotY) : this (fromDegrees, toDegrees) { }
		public RotateAnimation (float fromDegrees, float toDegrees, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue) : this (fromDegrees, toDegrees) { }
		protected RotateAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public float FromDegrees { get; }
		public float ToDegrees { get; }
	}
}
