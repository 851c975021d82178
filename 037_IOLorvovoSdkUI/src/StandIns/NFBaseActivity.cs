// Stand-in for the missing SDK class io.lorvovo.sdk.ui.view.base.NFBaseActivity (no part holds it; it derives from 032's BaseActivity, so it
// lives here): the base of the document scanner activity; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Base
{
	[Register ("io/lorvovo/sdk/ui/view/base/NFBaseActivity", DoNotGenerateAcw = true)]
	public abstract partial class NFBaseActivity : global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity
	{
		protected NFBaseActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
