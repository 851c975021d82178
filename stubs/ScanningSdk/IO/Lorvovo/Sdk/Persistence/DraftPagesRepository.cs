// Stand-in for the scanning SDK's io.lorvovo.sdk.persistence.DraftPagesRepository (no part holds it): the repository of draft pages; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Persistence
{
	[Register ("io/lorvovo/sdk/persistence/DraftPagesRepository", DoNotGenerateAcw = true)]
	public partial class DraftPagesRepository : Java.Lang.Object
	{
		protected DraftPagesRepository (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
