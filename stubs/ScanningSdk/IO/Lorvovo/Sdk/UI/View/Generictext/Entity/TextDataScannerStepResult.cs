// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.view.generictext.entity.TextDataScannerStepResult (no part
// holds it): the result of one text data scanner step; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Generictext.Entity
{
	[Register ("io/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult", DoNotGenerateAcw = true)]
	public partial class TextDataScannerStepResult : Java.Lang.Object
	{
		protected TextDataScannerStepResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
