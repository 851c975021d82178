// Stand-in for the scanning SDK's io.lorvovo.sdk.barcode.entity.BarcodeItem (no part holds it): one detected
// barcode, as the batch barcode list carries them; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Barcode.Entity
{
	[Register ("io/lorvovo/sdk/barcode/entity/BarcodeItem", DoNotGenerateAcw = true)]
	public partial class BarcodeItem : Java.Lang.Object
	{
		protected BarcodeItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
