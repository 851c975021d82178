/*
 * Binds a Java generic interface with one operation, TrySnap, whose argument is the Java type
 * parameter T.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {
	/// <summary>
	/// T is erased to Java.Lang.Object in the signature, so the managed method cannot restrict what
	/// callers pass.
	/// </summary>
	[Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController", "", "IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IAutoSnappingController : IJavaObject, IDisposable, IJavaPeerable {


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController']/method[@name='trySnap' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("trySnap", "(Ljava/lang/Object;)V", "GetTrySnap_Ljava_lang_Object_Handler:IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerInvoker, Lorvovo.SDK.Base.v3")]
		void TrySnap (global::Java.Lang.Object parameter);

	}
}
