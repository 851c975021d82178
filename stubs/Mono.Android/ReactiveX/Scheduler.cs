// Stand-in for ReactiveX.Scheduler (RxJava binding): io.reactivex.rxjava3.core.Scheduler, where work runs.
using System;
using Android.Runtime;

namespace ReactiveX
{
	[Register ("io/reactivex/rxjava3/core/Scheduler", DoNotGenerateAcw = true)]
	public abstract partial class Scheduler : Java.Lang.Object
	{
		protected Scheduler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
