// Stand-in for Java.Lang.ClassNotFoundException (Java platform).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/ClassNotFoundException", DoNotGenerateAcw = true)]
	public partial class ClassNotFoundException : ReflectiveOperationException
	{
		public ClassNotFoundException () { }
		public ClassNotFoundException (string message) : base (message) { }
		protected ClassNotFoundException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
