// Stand-in for ReactiveX.Single (RxJava binding): io.reactivex.rxjava3.core.Single, a single value or error.
using System;
using Android.Runtime;

namespace ReactiveX
{
	[Register ("io/reactivex/rxjava3/core/Single", DoNotGenerateAcw = true)]
	public abstract partial class Single : Java.Lang.Object
	{
		protected Single (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
