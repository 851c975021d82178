/*
 * Per-frame hook: HandleFrame takes one FrameHandlerFrame and returns a boolean.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera {
	/// <summary>
	/// FrameHandlerFrame is the managed name of the nested Java type FrameHandler$Frame, which the
	/// signature spells with the $.
	/// </summary>
	[Register ("io/lorvovo/sdk/camera/FrameHandler", "", "IO.Lorvovo.Sdk.Camera.IFrameHandlerInvoker")]
	public interface IFrameHandler : IJavaObject, IDisposable, IJavaPeerable {


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='FrameHandler']/method[@name='handleFrame' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandler.Frame']]"
		[Register ("handleFrame", "(Lio/lorvovo/sdk/camera/FrameHandler$Frame;)Z", "GetHandleFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_Handler:IO.Lorvovo.Sdk.Camera.IFrameHandlerInvoker, Lorvovo.SDK.Base.v3")]
		bool HandleFrame (FrameHandlerFrame previewFrame);

	}
}
