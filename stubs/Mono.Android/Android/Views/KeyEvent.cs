// Stand-in for Android.Views.KeyEvent (Android platform): a key event the host makes.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public partial class KeyEvent : InputEvent
	{
		public KeyEvent (KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
		protected KeyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public KeyEventActions Action { get; }
		public Keycode KeyCode { get; }
	}
}
