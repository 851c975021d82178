// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.view.base.TerminateCondition (no part holds it): decides when a scanner screen closes; declares no called members.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Base
{
	[Register ("io/lorvovo/sdk/ui/view/base/TerminateCondition", DoNotGenerateAcw = true)]
	public partial interface ITerminateCondition : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
