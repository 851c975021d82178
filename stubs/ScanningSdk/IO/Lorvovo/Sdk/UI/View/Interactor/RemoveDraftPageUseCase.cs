// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.view.interactor.RemoveDraftPageUseCase (no part holds it): a use case the DI modules hand to the presenters; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Interactor
{
	[Register ("io/lorvovo/sdk/ui/view/interactor/RemoveDraftPageUseCase", DoNotGenerateAcw = true)]
	public partial class RemoveDraftPageUseCase : Java.Lang.Object
	{
		protected RemoveDraftPageUseCase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
