/*
 * Single-method interface whose Reset takes nothing and returns nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {
	/// <summary>
	/// The Java name is ResettablePredicate, without the leading I. Only the managed name gains the
	/// prefix.
	/// </summary>
	[Register ("io/lorvovo/sdk/camera/autosnapping/ResettablePredicate", "", "IO.Lorvovo.Sdk.Camera.Autosnapping.IResettablePredicateInvoker")]
	public interface IResettablePredicate : IJavaObject, IDisposable, IJavaPeerable {


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='ResettablePredicate']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.IResettablePredicateInvoker, Lorvovo.SDK.Base.v3")]
		void Reset ();

	}
}
