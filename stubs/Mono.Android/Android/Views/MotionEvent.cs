// Stand-in for Android.Views.MotionEvent (Android platform): a touch event the host makes.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed partial class MotionEvent : InputEvent
	{
		float x, y;

		MotionEvent (MotionEventActions action, float x, float y) { Action = action; this.x = x; this.y = y; }

		/// <summary>
		/// Times and meta state are dropped here, and the event always has exactly one pointer.
		/// </summary>
		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState)
			=> new MotionEvent (action, x, y);

		public MotionEventActions Action { get; }
		public MotionEventActions ActionMasked => Action & MotionEventActions.Mask;
		public float RawX => x;
		public float RawY => y;
		public float GetX () => x;
		public float GetY () => y;
		public float GetX (int pointerIndex) => x;
		public float GetY (int pointerIndex) => y;
		public int PointerCount => 1;
		public void Recycle () { }
	}
}
