// Stand-in for Android.Animation.ValueAnimator (Android platform).
using System;
using Android.Runtime;

namespace Android.Animation
{
	[Register ("android/animation/ValueAnimator", DoNotGenerateAcw = true)]
	public partial class ValueAnimator : Animator
	{
		public ValueAnimator () { }
		protected ValueAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// Stored only; Start never repeats.
		/// </summary>
		public int RepeatCount { get; set; }
		public Java.Lang.Object AnimatedValue { get; protected set; }
	}
}
