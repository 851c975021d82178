// Stand-in for the missing SDK class io.lorvovo.sdk.ui.view.barcode.InternalBarcodeCameraFragment (no part holds it; it derives from 032's BaseFragment, so it
// lives here): the base of the barcode camera fragment; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Barcode
{
	[Register ("io/lorvovo/sdk/ui/view/barcode/InternalBarcodeCameraFragment", DoNotGenerateAcw = true)]
	public abstract partial class InternalBarcodeCameraFragment : global::IO.Lorvovo.Sdk.UI.View.Base.BaseFragment
	{
		protected InternalBarcodeCameraFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
