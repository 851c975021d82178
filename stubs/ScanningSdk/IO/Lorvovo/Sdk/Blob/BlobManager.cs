// Stand-in for the scanning SDK's io.lorvovo.sdk.blob.BlobManager (no part holds it): the SDK's manager of its data
// files (blobs), passed to the scanners; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Blob
{
	[Register ("io/lorvovo/sdk/blob/BlobManager", DoNotGenerateAcw = true)]
	public partial class BlobManager : Java.Lang.Object
	{
		protected BlobManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
