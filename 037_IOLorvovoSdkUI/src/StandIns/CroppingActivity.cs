// Stand-in for the missing SDK class io.lorvovo.sdk.ui.view.edit.CroppingActivity (no part holds it; it derives from 032's BaseActivity, so it
// lives here): the cropping screen the edit-polygon component injects; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Edit
{
	[Register ("io/lorvovo/sdk/ui/view/edit/CroppingActivity", DoNotGenerateAcw = true)]
	public abstract partial class CroppingActivity : global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity
	{
		protected CroppingActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
