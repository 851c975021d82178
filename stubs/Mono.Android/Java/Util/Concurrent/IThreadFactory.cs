// Stand-in for Java.Util.Concurrent.IThreadFactory (Android platform): java.util.concurrent.ThreadFactory.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/ThreadFactory", "", "Java.Util.Concurrent.IThreadFactoryInvoker")]
	public partial interface IThreadFactory : IJavaObject, IJavaPeerable
	{
		Java.Lang.Thread NewThread (Java.Lang.IRunnable r);
	}
}
