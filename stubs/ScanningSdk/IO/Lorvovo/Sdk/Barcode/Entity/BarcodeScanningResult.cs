// Stand-in for the scanning SDK's io.lorvovo.sdk.barcode.entity.BarcodeScanningResult (no part holds it): what a
// barcode detector returns for a frame or image; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Barcode.Entity
{
	[Register ("io/lorvovo/sdk/barcode/entity/BarcodeScanningResult", DoNotGenerateAcw = true)]
	public partial class BarcodeScanningResult : Java.Lang.Object
	{
		protected BarcodeScanningResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
