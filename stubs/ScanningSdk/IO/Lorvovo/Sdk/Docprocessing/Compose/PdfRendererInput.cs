// Stand-in for the scanning SDK's io.lorvovo.sdk.docprocessing.compose.PdfRendererInput (no part holds it): the render input a document composer receives; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Docprocessing.Compose
{
	[Register ("io/lorvovo/sdk/docprocessing/compose/PdfRendererInput", DoNotGenerateAcw = true)]
	public partial class PdfRendererInput : Java.Lang.Object
	{
		protected PdfRendererInput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
