/*
 * Receives preview dimensions as two ints plus a CameraPreviewMode through its single method,
 * SetCameraParameters.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera {
	/// <summary>
	/// The signature (IILio/lorvovo/sdk/camera/CameraPreviewMode;)V fixes the argument order: the
	/// two ints first, then the mode object.
	/// </summary>
	[Register ("io/lorvovo/sdk/camera/IFinderView", "", "IO.Lorvovo.Sdk.Camera.IFinderViewInvoker")]
	public interface IFinderView : IJavaObject, IDisposable, IJavaPeerable {


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='IFinderView']/method[@name='setCameraParameters' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='io.lorvovo.sdk.camera.CameraPreviewMode']]"
		[Register ("setCameraParameters", "(IILio/lorvovo/sdk/camera/CameraPreviewMode;)V", "GetSetCameraParameters_IILio_lorvovo_sdk_camera_CameraPreviewMode_Handler:IO.Lorvovo.Sdk.Camera.IFinderViewInvoker, Lorvovo.SDK.Base.v3")]
		void SetCameraParameters (int previewWidth, int previewHeight, CameraPreviewMode cameraPreviewMode);

	}
}
