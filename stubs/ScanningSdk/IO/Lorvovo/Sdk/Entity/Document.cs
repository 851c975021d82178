// Stand-in for the scanning SDK's io.lorvovo.sdk.entity.Document (no part holds it): a scanned document, the input of the document composers; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Entity
{
	[Register ("io/lorvovo/sdk/entity/Document", DoNotGenerateAcw = true)]
	public partial class Document : Java.Lang.Object
	{
		protected Document (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
