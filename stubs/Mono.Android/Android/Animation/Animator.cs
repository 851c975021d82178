// Stand-in for Android.Animation.Animator (Android platform): animations complete at once on Start, telling
// listeners start and end (the app goes on from those callbacks).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Animation
{
	[Register ("android/animation/Animator", DoNotGenerateAcw = true)]
	public abstract partial class Animator : Java.Lang.Object
	{
		readonly List<IAnimatorListener> listeners = new List<IAnimatorListener> ();

		protected Animator () { }
		protected Animator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual long Duration { get; protected set; }
		public virtual Animator SetDuration (long duration) { Duration = duration; return this; }
		public virtual long StartDelay { get; set; }
		public virtual void SetInterpolator (ITimeInterpolator value) { }
		public virtual bool IsRunning { get; private set; }
		public virtual bool IsStarted => IsRunning;
		public void AddListener (IAnimatorListener listener) => listeners.Add (listener);
		public void RemoveListener (IAnimatorListener listener) => listeners.Remove (listener);
		public void RemoveAllListeners () => listeners.Clear ();
		public event EventHandler AnimationStart;
		public event EventHandler AnimationEnd;
		public event EventHandler AnimationCancel;
		public event EventHandler AnimationRepeat;

		protected virtual void ApplyEnd () { }

		/// <summary>
		/// Unlike Android, which animates over Duration after StartDelay, this stub finishes at
		/// once: start callbacks, then ApplyEnd, then end callbacks.
		/// </summary>
		public virtual void Start ()
		{
			AndroidStandIn.MainThread.Run (() => {
				IsRunning = true;
				foreach (var l in listeners.ToArray ()) l.OnAnimationStart (this);
				AnimationStart?.Invoke (this, EventArgs.Empty);
				ApplyEnd ();
				IsRunning = false;
				foreach (var l in listeners.ToArray ()) l.OnAnimationEnd (this);
				AnimationEnd?.Invoke (this, EventArgs.Empty);
			});
		}

		public virtual void Cancel ()
		{
			foreach (var l in listeners.ToArray ()) l.OnAnimationCancel (this);
			AnimationCancel?.Invoke (this, EventArgs.Empty);
		}

		/// <summary>
		/// Empty here; Android jumps a started animator to its end and notifies end listeners.
		/// </summary>
		public virtual void End () { }

		[Register ("android/animation/Animator$AnimatorListener", "", "Android.Animation.Animator/IAnimatorListenerInvoker")]
		public partial interface IAnimatorListener : IJavaObject
		{
			void OnAnimationCancel (Animator animation);
			void OnAnimationEnd (Animator animation);
			void OnAnimationRepeat (Animator animation);
			void OnAnimationStart (Animator animation);
		}
	}
}
