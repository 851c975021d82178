// Stand-in for Android.Views.ViewPropertyAnimator (Android platform): sets the end values at once on Start.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ViewPropertyAnimator", DoNotGenerateAcw = true)]
	public partial class ViewPropertyAnimator : Java.Lang.Object
	{
		readonly View view;
		Action end;
		Android.Animation.Animator.IAnimatorListener listener;

		internal ViewPropertyAnimator (View view) { this.view = view; AndroidStandIn.MainThread.Post (Start); }

		/// <summary>
		/// Sets the value on the view at once; Android animates toward it over the duration.
		/// </summary>
		public ViewPropertyAnimator Alpha (float value) { view.Alpha = value; return this; }
		public ViewPropertyAnimator TranslationX (float value) { view.TranslationX = value; return this; }
		public ViewPropertyAnimator TranslationY (float value) { view.TranslationY = value; return this; }
		public ViewPropertyAnimator Rotation (float value) { view.Rotation = value; return this; }
		public ViewPropertyAnimator ScaleX (float value) { view.ScaleX = value; return this; }
		public ViewPropertyAnimator ScaleY (float value) { view.ScaleY = value; return this; }
		public ViewPropertyAnimator X (float value) { view.X = value; return this; }
		public ViewPropertyAnimator Y (float value) { view.Y = value; return this; }
		public ViewPropertyAnimator SetDuration (long duration) => this;
		public ViewPropertyAnimator SetStartDelay (long delay) => this;
		public ViewPropertyAnimator SetInterpolator (Android.Animation.ITimeInterpolator interpolator) => this;
		public ViewPropertyAnimator WithEndAction (Action runnable) { end = runnable; return this; }
		public ViewPropertyAnimator WithEndAction (Java.Lang.IRunnable runnable) { end = runnable.Run; return this; }
		public ViewPropertyAnimator SetListener (Android.Animation.Animator.IAnimatorListener listener) { this.listener = listener; return this; }

		bool done;
		public void Start ()
		{
			if (done)
				return;
			done = true;
			// Only the end is reported, with null; Android reports start first and passes its
			// animator.
			listener?.OnAnimationEnd (null);
			end?.Invoke ();
		}

		public void Cancel () => done = true;
	}
}
