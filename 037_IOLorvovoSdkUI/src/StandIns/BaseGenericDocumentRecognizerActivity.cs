// Stand-in for the missing SDK class io.lorvovo.sdk.ui.view.genericdocument.BaseGenericDocumentRecognizerActivity (no part holds it; it derives from 032's BaseActivity, so it
// lives here): the base of the generic document recognizer activity; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument
{
	[Register ("io/lorvovo/sdk/ui/view/genericdocument/BaseGenericDocumentRecognizerActivity", DoNotGenerateAcw = true)]
	public abstract partial class BaseGenericDocumentRecognizerActivity : global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity
	{
		protected BaseGenericDocumentRecognizerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
