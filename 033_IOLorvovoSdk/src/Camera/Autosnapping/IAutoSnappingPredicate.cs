/*
 * Generic predicate: CheckState takes one object of the Java type parameter T and answers with a
 * boolean.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {
	/// <summary>
	/// With T erased, the signature reads (Ljava/lang/Object;)Z, so any Java.Lang.Object is
	/// accepted here.
	/// </summary>
	[Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingPredicate", "", "IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingPredicateInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IAutoSnappingPredicate : IJavaObject, IDisposable, IJavaPeerable {


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingPredicate']/method[@name='checkState' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("checkState", "(Ljava/lang/Object;)Z", "GetCheckState_Ljava_lang_Object_Handler:IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingPredicateInvoker, Lorvovo.SDK.Base.v3")]
		bool CheckState (global::Java.Lang.Object param);

	}
}
