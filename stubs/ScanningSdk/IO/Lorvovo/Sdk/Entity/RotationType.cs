// Stand-in for the scanning SDK's io.lorvovo.sdk.entity.RotationType (no part holds it): the Java enum of page
// rotations; a plain shell, no constant is called.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Entity
{
	[Register ("io/lorvovo/sdk/entity/RotationType", DoNotGenerateAcw = true)]
	public sealed partial class RotationType : Java.Lang.Enum
	{
		internal RotationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
