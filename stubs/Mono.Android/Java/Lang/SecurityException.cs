// Stand-in for Java.Lang.SecurityException (Java platform).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/SecurityException", DoNotGenerateAcw = true)]
	public partial class SecurityException : RuntimeException
	{
		public SecurityException () { }
		public SecurityException (string message) : base (message) { }
		protected SecurityException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
