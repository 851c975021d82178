// Stand-in for AndroidX.Lifecycle.ViewModel (AndroidX lifecycle): the base of the view models the binding parts
// provide; a plain shell.
using System;
using Android.Runtime;

namespace AndroidX.Lifecycle
{
	[Register ("androidx/lifecycle/ViewModel", DoNotGenerateAcw = true)]
	public abstract partial class ViewModel : Java.Lang.Object
	{
		protected ViewModel () { }
		protected ViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
