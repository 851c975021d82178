// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.view.idcard.entity.IdCardTextFieldResult (no part holds it): one text field of an ID card scanning result; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Idcard.Entity
{
	[Register ("io/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult", DoNotGenerateAcw = true)]
	public partial class IdCardTextFieldResult : Java.Lang.Object
	{
		protected IdCardTextFieldResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
