// Stand-in for Java.Lang.ReflectiveOperationException (Java platform).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/ReflectiveOperationException", DoNotGenerateAcw = true)]
	public partial class ReflectiveOperationException : Exception
	{
		public ReflectiveOperationException () { }
		public ReflectiveOperationException (string message) : base (message) { }
		protected ReflectiveOperationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
