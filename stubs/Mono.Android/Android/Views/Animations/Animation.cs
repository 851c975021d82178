// Stand-in for Android.Views.Animations.Animation (Android platform): a view animation that completes at once
// when started (AnimationStart, one ApplyTransformation(1), AnimationEnd).
using System;
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Animation", DoNotGenerateAcw = true)]
	public abstract partial class Animation : Java.Lang.Object
	{
		IAnimationListener listener;

		protected Animation () { }
		protected Animation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual long Duration { get; set; }
		public virtual bool FillAfter { get; set; }
		public virtual bool FillBefore { get; set; } = true;
		public virtual long StartOffset { get; set; }
		public virtual int RepeatCount { get; set; }
		public virtual RepeatMode RepeatMode { get; set; }
		public virtual IInterpolator Interpolator { get; set; }
		public bool HasStarted { get; private set; }
		public bool HasEnded { get; private set; }
		public virtual bool WillChangeBounds () => true;
		public virtual bool WillChangeTransformationMatrix () => true;
		public virtual void Initialize (int width, int height, int parentWidth, int parentHeight) { }
		protected virtual void ApplyTransformation (float interpolatedTime, Transformation t) { }
		public void SetAnimationListener (IAnimationListener l) => listener = l;
		/// <summary>
		/// Start and Cancel do nothing here, whereas Android's Cancel reports the end to the
		/// listener of a running animation; animations run only through View.StartAnimation.
		/// </summary>
		public void Start () { }
		public void Cancel () { }
		public void Reset () { HasStarted = HasEnded = false; }

		public event EventHandler<AnimationStartEventArgs> AnimationStart;
		public event EventHandler<AnimationEndEventArgs> AnimationEnd;
		public event EventHandler<AnimationRepeatEventArgs> AnimationRepeat;

		internal void RunAtOnce ()
		{
			HasStarted = true;
			HasEnded = false;
			Initialize (0, 0, 0, 0);
			listener?.OnAnimationStart (this);
			AnimationStart?.Invoke (this, new AnimationStartEventArgs (this));
			ApplyTransformation (1f, new Transformation ());
			// Nothing runs over Duration here: start and the final frame happen at once, and only
			// the end is queued, so HasEnded stays false until the main thread runs it.
			AndroidStandIn.MainThread.Post (() => {
				HasEnded = true;
				listener?.OnAnimationEnd (this);
				AnimationEnd?.Invoke (this, new AnimationEndEventArgs (this));
			});
		}

		[Register ("android/view/animation/Animation$AnimationListener", "", "Android.Views.Animations.Animation/IAnimationListenerInvoker")]
		public partial interface IAnimationListener : IJavaObject
		{
			void OnAnimationEnd (Animation animation);
			void OnAnimationRepeat (Animation animation);
			void OnAnimationStart (Animation animation);
		}

		public partial class AnimationStartEventArgs : EventArgs
		{
			public AnimationStartEventArgs (Animation animation) { Animation = animation; }
			public Animation Animation { get; }
		}

		public partial class AnimationEndEventArgs : EventArgs
		{
			public AnimationEndEventArgs (Animation animation) { Animation = animation; }
			public Animation Animation { get; }
		}

		public partial class AnimationRepeatEventArgs : EventArgs
		{
			public AnimationRepeatEventArgs (Animation animation) { Animation = animation; }
			public Animation Animation { get; }
		}
	}
}
