// Stand-in for Java.Lang.IllegalAccessException (Java platform).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/IllegalAccessException", DoNotGenerateAcw = true)]
	public partial class IllegalAccessException : ReflectiveOperationException
	{
		public IllegalAccessException () { }
		public IllegalAccessException (string message) : base (message) { }
		protected IllegalAccessException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
