// Stand-in for Android.Webkit.WebResourceError (Android platform).
using System;
using Android.Runtime;

namespace Android.Webkit
{
	[Register ("android/webkit/WebResourceError", DoNotGenerateAcw = true)]
	public abstract partial class WebResourceError : Java.Lang.Object
	{
		protected WebResourceError () { }
		protected WebResourceError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public abstract Java.Lang.ICharSequence DescriptionFormatted { get; }
		public string Description => DescriptionFormatted?.ToString ();
		public abstract ClientError ErrorCode { get; }
	}
}
