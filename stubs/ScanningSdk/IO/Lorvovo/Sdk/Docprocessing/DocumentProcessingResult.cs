// Stand-in for the scanning SDK's io.lorvovo.sdk.docprocessing.DocumentProcessingResult (no part holds it): what a document processor returns for a draft; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Docprocessing
{
	[Register ("io/lorvovo/sdk/docprocessing/DocumentProcessingResult", DoNotGenerateAcw = true)]
	public partial class DocumentProcessingResult : Java.Lang.Object
	{
		protected DocumentProcessingResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
