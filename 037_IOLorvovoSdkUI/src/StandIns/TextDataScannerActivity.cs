// Stand-in for the missing SDK class io.lorvovo.sdk.ui.view.generictext.TextDataScannerActivity (no part holds it; it derives from 022's BaseTextDataScannerActivity, so it
// lives here): the text data scanner screen its component injects; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Generictext
{
	[Register ("io/lorvovo/sdk/ui/view/generictext/TextDataScannerActivity", DoNotGenerateAcw = true)]
	public abstract partial class TextDataScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Generictext.BaseTextDataScannerActivity
	{
		protected TextDataScannerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
