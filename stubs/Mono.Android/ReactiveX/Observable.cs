// Stand-in for ReactiveX.Observable (RxJava binding): io.reactivex.rxjava3.core.Observable, a stream of values.
using System;
using Android.Runtime;

namespace ReactiveX
{
	[Register ("io/reactivex/rxjava3/core/Observable", DoNotGenerateAcw = true)]
	public abstract partial class Observable : Java.Lang.Object
	{
		protected Observable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
