// Stand-in for Java.Lang.NoSuchMethodException (Java platform).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/NoSuchMethodException", DoNotGenerateAcw = true)]
	public partial class NoSuchMethodException : ReflectiveOperationException
	{
		public NoSuchMethodException () { }
		public NoSuchMethodException (string message) : base (message) { }
		protected NoSuchMethodException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
