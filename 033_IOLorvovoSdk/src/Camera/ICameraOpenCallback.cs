/*
 * Single callback, OnCameraOpened, which takes no arguments and returns nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera {
	/// <summary>
	/// Register ties this managed interface to the Java CameraOpenCallback, so a managed
	/// implementation can be passed where Java expects one.
	/// </summary>
	[Register ("io/lorvovo/sdk/camera/CameraOpenCallback", "", "IO.Lorvovo.Sdk.Camera.ICameraOpenCallbackInvoker")]
	public interface ICameraOpenCallback : IJavaObject, IDisposable, IJavaPeerable {


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='CameraOpenCallback']/method[@name='onCameraOpened' and count(parameter)=0]"
		[Register ("onCameraOpened", "()V", "GetOnCameraOpenedHandler:IO.Lorvovo.Sdk.Camera.ICameraOpenCallbackInvoker, Lorvovo.SDK.Base.v3")]
		void OnCameraOpened ();

	}
}
