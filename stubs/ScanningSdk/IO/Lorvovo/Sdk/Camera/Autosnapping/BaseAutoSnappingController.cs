// Stand-in for IO.Lorvovo.Sdk.Camera.Autosnapping.BaseAutoSnappingController (scanning SDK, missing): the base of the
// auto-snapping controllers; subclasses supply Detach.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Camera.Autosnapping
{
	[Register ("io/lorvovo/sdk/camera/autosnapping/BaseAutoSnappingController", DoNotGenerateAcw = true)]
	public abstract partial class BaseAutoSnappingController : Java.Lang.Object
	{
		protected BaseAutoSnappingController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("detach", "()V", "GetDetachHandler")]
		public abstract void Detach ();
	}
}
