// Stand-in for AndroidX.Lifecycle.ViewModelProvider (AndroidX lifecycle): only its nested Factory interface is named.
using System;
using Android.Runtime;

namespace AndroidX.Lifecycle
{
	[Register ("androidx/lifecycle/ViewModelProvider", DoNotGenerateAcw = true)]
	public partial class ViewModelProvider : Java.Lang.Object
	{
		protected ViewModelProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("androidx/lifecycle/ViewModelProvider$Factory", DoNotGenerateAcw = true)]
		public partial interface IFactory : IJavaObject, Java.Interop.IJavaPeerable
		{
		}
	}
}
