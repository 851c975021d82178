// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.utils.CrossViewStatePresenter (no part holds it): the base
// class of the SDK's view presenters; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Utils
{
	[Register ("io/lorvovo/sdk/ui/utils/CrossViewStatePresenter", DoNotGenerateAcw = true)]
	public abstract partial class CrossViewStatePresenter : Java.Lang.Object
	{
		protected CrossViewStatePresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
