// Stand-in for the scanning SDK's io.lorvovo.sdk.entity.Language (no part holds it): the OCR language type the
// binding parts pass in sets; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Entity
{
	[Register ("io/lorvovo/sdk/entity/Language", DoNotGenerateAcw = true)]
	public partial class Language : Java.Lang.Object
	{
		protected Language (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
