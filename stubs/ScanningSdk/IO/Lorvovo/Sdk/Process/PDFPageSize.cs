// Stand-in for the scanning SDK's io.lorvovo.sdk.process.PDFPageSize (no part holds it): the page size the PDF
// renderers take; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Process
{
	[Register ("io/lorvovo/sdk/process/PDFPageSize", DoNotGenerateAcw = true)]
	public partial class PDFPageSize : Java.Lang.Object
	{
		protected PDFPageSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
