// Stand-in for Java.Util.Concurrent.Atomic.AtomicLong (Java platform): the peer type the binding parts return; a plain shell.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent.Atomic
{
	[Register ("java/util/concurrent/atomic/AtomicLong", DoNotGenerateAcw = true)]
	public partial class AtomicLong : Java.Lang.Object
	{
		protected AtomicLong (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
