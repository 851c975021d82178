// Stand-in for Android.Views.InflateException (Android platform): a layout could not be built.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/InflateException", DoNotGenerateAcw = true)]
	public partial class InflateException : Java.Lang.RuntimeException
	{
		public InflateException () { }
		public InflateException (string message) : base (message) { }
		public InflateException (string message, System.Exception inner) : base (message + (inner == null ? "" : ": " + inner.Message)) { }
	}
}
