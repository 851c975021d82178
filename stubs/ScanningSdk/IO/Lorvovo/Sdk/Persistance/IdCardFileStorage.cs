// Stand-in for the scanning SDK's io.lorvovo.sdk.persistance.IdCardFileStorage (no part holds it): the storage SaveIdCardImagesUseCase writes ID card images to; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Persistance
{
	[Register ("io/lorvovo/sdk/persistance/IdCardFileStorage", DoNotGenerateAcw = true)]
	public partial class IdCardFileStorage : Java.Lang.Object
	{
		protected IdCardFileStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
