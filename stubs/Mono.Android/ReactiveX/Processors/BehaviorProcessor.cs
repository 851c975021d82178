// Stand-in for ReactiveX.Processors.BehaviorProcessor (RxJava binding): io.reactivex.rxjava3.processors.BehaviorProcessor, a processor that replays its latest value.
using System;
using Android.Runtime;

namespace ReactiveX.Processors
{
	[Register ("io/reactivex/rxjava3/processors/BehaviorProcessor", DoNotGenerateAcw = true)]
	public sealed partial class BehaviorProcessor : Java.Lang.Object
	{
		internal BehaviorProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
