// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.view.base.IPermissionViewModel (no part holds it): the view
// model a camera view is given for the camera permission; declares no members the code calls.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Base
{
	[Register ("io/lorvovo/sdk/ui/view/base/IPermissionViewModel", DoNotGenerateAcw = true)]
	public partial interface IPermissionViewModel : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
