/*
 * Callback whose single method, OnAutoSnapping, takes no arguments and returns a Java boolean
 * (()Z).
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {
	/// <summary>
	/// Also a nested Java type, Callback inside IAutoSnappingController, flattened into one managed
	/// name.
	/// </summary>
	[Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$Callback", "", "IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerCallbackInvoker")]
	public interface IAutoSnappingControllerCallback : IJavaObject, IDisposable, IJavaPeerable {


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController.Callback']/method[@name='onAutoSnapping' and count(parameter)=0]"
		[Register ("onAutoSnapping", "()Z", "GetOnAutoSnappingHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerCallbackInvoker, Lorvovo.SDK.Base.v3")]
		bool OnAutoSnapping ();

	}
}
