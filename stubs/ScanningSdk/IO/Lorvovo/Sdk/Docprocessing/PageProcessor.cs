// Stand-in for the scanning SDK's io.lorvovo.sdk.docprocessing.PageProcessor (no part holds it): processes stored pages; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Docprocessing
{
	[Register ("io/lorvovo/sdk/docprocessing/PageProcessor", DoNotGenerateAcw = true)]
	public partial class PageProcessor : Java.Lang.Object
	{
		protected PageProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
