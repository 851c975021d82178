// Stand-in for the scanning SDK's io.lorvovo.sdk.entity.SnappingDraft (no part holds it): the pages of one snapping session, split into document drafts; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Entity
{
	[Register ("io/lorvovo/sdk/entity/SnappingDraft", DoNotGenerateAcw = true)]
	public partial class SnappingDraft : Java.Lang.Object
	{
		protected SnappingDraft (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
