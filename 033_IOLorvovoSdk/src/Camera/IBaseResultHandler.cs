/*
 * Handler over a Java generic with two type parameters, D and E. Handle takes a FrameHandlerResult
 * and returns a boolean.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera {
	/// <summary>
	/// D and E exist only on the Java side. The managed FrameHandlerResult parameter is not
	/// generic, so their pairing is not checked here.
	/// </summary>
	[Register ("io/lorvovo/sdk/camera/BaseResultHandler", "", "IO.Lorvovo.Sdk.Camera.IBaseResultHandlerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"D","E"})]
	public interface IBaseResultHandler : IJavaObject, IDisposable, IJavaPeerable {


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='BaseResultHandler']/method[@name='handle' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandlerResult&lt;D, E&gt;']]"
		[Register ("handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.Camera.IBaseResultHandlerInvoker, Lorvovo.SDK.Base.v3")]
		bool Handle (FrameHandlerResult result);

	}
}
