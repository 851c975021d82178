// Stand-in for the scanning SDK's io.lorvovo.sdk.persistence.BarcodeFileStorage (no part holds it): stores barcode images; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Persistence
{
	[Register ("io/lorvovo/sdk/persistence/BarcodeFileStorage", DoNotGenerateAcw = true)]
	public partial class BarcodeFileStorage : Java.Lang.Object
	{
		protected BarcodeFileStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
