// Stand-in for the scanning SDK's io.lorvovo.sap.ILorvovoSDKLicenseErrorHandler (no part holds it): the callback the SDK calls on a licence error; a plain shell.
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sap
{
	[Register ("io/lorvovo/sap/ILorvovoSDKLicenseErrorHandler", "", "IO.Lorvovo.Sap.ILorvovoSDKLicenseErrorHandlerInvoker")]
	public partial interface ILorvovoSDKLicenseErrorHandler : IJavaObject, IJavaPeerable
	{
	}
}
