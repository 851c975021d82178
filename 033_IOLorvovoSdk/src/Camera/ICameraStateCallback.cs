/*
 * Pair of no-argument callbacks, OnPause and OnResume, that an implementer receives under those
 * names.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera {
	/// <summary>
	/// Both methods return void, so an implementation cannot send a result back to the caller.
	/// </summary>
	[Register ("io/lorvovo/sdk/camera/CameraStateCallback", "", "IO.Lorvovo.Sdk.Camera.ICameraStateCallbackInvoker")]
	public interface ICameraStateCallback : IJavaObject, IDisposable, IJavaPeerable {


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='CameraStateCallback']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "GetOnPauseHandler:IO.Lorvovo.Sdk.Camera.ICameraStateCallbackInvoker, Lorvovo.SDK.Base.v3")]
		void OnPause ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='CameraStateCallback']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "GetOnResumeHandler:IO.Lorvovo.Sdk.Camera.ICameraStateCallbackInvoker, Lorvovo.SDK.Base.v3")]
		void OnResume ();

	}
}
