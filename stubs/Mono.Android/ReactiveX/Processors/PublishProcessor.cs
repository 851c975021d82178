// Stand-in for ReactiveX.Processors.PublishProcessor (RxJava binding): io.reactivex.rxjava3.processors.PublishProcessor, a processor that passes values on to current subscribers.
using System;
using Android.Runtime;

namespace ReactiveX.Processors
{
	[Register ("io/reactivex/rxjava3/processors/PublishProcessor", DoNotGenerateAcw = true)]
	public sealed partial class PublishProcessor : Java.Lang.Object
	{
		internal PublishProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
