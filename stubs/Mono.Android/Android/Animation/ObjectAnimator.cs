// Stand-in for Android.Animation.ObjectAnimator (Android platform): on Start sets the view property to its end value.
using System;
using Android.Runtime;

namespace Android.Animation
{
	[Register ("android/animation/ObjectAnimator", DoNotGenerateAcw = true)]
	public sealed partial class ObjectAnimator : ValueAnimator
	{
		Java.Lang.Object target;
		string property;
		float [] values;

		ObjectAnimator () { }

		public static ObjectAnimator OfFloat (Java.Lang.Object target, string propertyName, params float [] values)
			=> new ObjectAnimator { target = target, property = propertyName, values = values };

		public new ObjectAnimator SetDuration (long duration) { base.SetDuration (duration); return this; }

		protected override void ApplyEnd ()
		{
			// Only a View target and the eight property names below take effect, set straight to
			// the last value; Android sets any property through its setter.
			if (!(target is Android.Views.View v) || values == null || values.Length == 0)
				return;
			var end = values [values.Length - 1];
			AnimatedValue = end;
			switch (property) {
			case "alpha": v.Alpha = end; break;
			case "translationX": v.TranslationX = end; break;
			case "translationY": v.TranslationY = end; break;
			case "rotation": v.Rotation = end; break;
			case "scaleX": v.ScaleX = end; break;
			case "scaleY": v.ScaleY = end; break;
			case "x": v.X = end; break;
			case "y": v.Y = end; break;
			}
		}
	}
}
