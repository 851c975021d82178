// Stand-in for the scanning SDK's io.lorvovo.sdk.entity.DocumentDraft (no part holds it): a document being assembled from snapped pages; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Entity
{
	[Register ("io/lorvovo/sdk/entity/DocumentDraft", DoNotGenerateAcw = true)]
	public partial class DocumentDraft : Java.Lang.Object
	{
		protected DocumentDraft (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
