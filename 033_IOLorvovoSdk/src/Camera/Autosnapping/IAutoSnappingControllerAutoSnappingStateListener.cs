/*
 * Listener with two callbacks: OnAutoSnappingCanceled, which takes nothing, and OnAutoSnappingIn,
 * which takes one Java long named ms. Both return void, so they only notify and report nothing
 * back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {
	/// <summary>
	/// The $ in the registered name is how JNI spells a nested Java type, here
	/// AutoSnappingStateListener inside IAutoSnappingController. The managed name flattens the two
	/// into one.
	/// </summary>
	[Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$AutoSnappingStateListener", "", "IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerAutoSnappingStateListenerInvoker")]
	public interface IAutoSnappingControllerAutoSnappingStateListener : IJavaObject, IDisposable, IJavaPeerable {


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController.AutoSnappingStateListener']/method[@name='onAutoSnappingCanceled' and count(parameter)=0]"
		[Register ("onAutoSnappingCanceled", "()V", "GetOnAutoSnappingCanceledHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerAutoSnappingStateListenerInvoker, Lorvovo.SDK.Base.v3")]
		void OnAutoSnappingCanceled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController.AutoSnappingStateListener']/method[@name='onAutoSnappingIn' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onAutoSnappingIn", "(J)V", "GetOnAutoSnappingIn_JHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerAutoSnappingStateListenerInvoker, Lorvovo.SDK.Base.v3")]
		void OnAutoSnappingIn (long ms);

	}
}
