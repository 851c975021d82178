/*
 * Two no-argument callbacks around taking a picture: OnTakePictureRequested and
 * OnTakePictureCancelled.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera {
	/// <summary>
	/// Each connector string names a Get...Handler method on the invoker type, through which the
	/// runtime routes a Java call into the managed implementation. These strings must stay in step
	/// with that type.
	/// </summary>
	[Register ("io/lorvovo/sdk/camera/CameraTakePictureCallback", "", "IO.Lorvovo.Sdk.Camera.ICameraTakePictureCallbackInvoker")]
	public interface ICameraTakePictureCallback : IJavaObject, IDisposable, IJavaPeerable {


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='CameraTakePictureCallback']/method[@name='onTakePictureCancelled' and count(parameter)=0]"
		[Register ("onTakePictureCancelled", "()V", "GetOnTakePictureCancelledHandler:IO.Lorvovo.Sdk.Camera.ICameraTakePictureCallbackInvoker, Lorvovo.SDK.Base.v3")]
		void OnTakePictureCancelled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='CameraTakePictureCallback']/method[@name='onTakePictureRequested' and count(parameter)=0]"
		[Register ("onTakePictureRequested", "()V", "GetOnTakePictureRequestedHandler:IO.Lorvovo.Sdk.Camera.ICameraTakePictureCallbackInvoker, Lorvovo.SDK.Base.v3")]
		void OnTakePictureRequested ();

	}
}
