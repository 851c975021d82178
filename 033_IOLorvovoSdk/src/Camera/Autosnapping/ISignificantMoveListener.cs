/*
 * Listener that holds its own float threshold, read and written through MoveThreshold, and
 * receives OnSignificantMove with no arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {
	[Register ("io/lorvovo/sdk/camera/autosnapping/SignificantMoveListener", "", "IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListenerInvoker")]
	public interface ISignificantMoveListener : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// One property backed by two Java methods: the getter binds to getMoveThreshold ()F and
		/// the setter to setMoveThreshold (F)V. An implementer must therefore supply both
		/// accessors, and a get-only property would not satisfy the interface.
		/// </summary>
		float MoveThreshold {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='SignificantMoveListener']/method[@name='getMoveThreshold' and count(parameter)=0]"
			[Register ("getMoveThreshold", "()F", "GetGetMoveThresholdHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListenerInvoker, Lorvovo.SDK.Base.v3")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='SignificantMoveListener']/method[@name='setMoveThreshold' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMoveThreshold", "(F)V", "GetSetMoveThreshold_FHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListenerInvoker, Lorvovo.SDK.Base.v3")] set;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='SignificantMoveListener']/method[@name='onSignificantMove' and count(parameter)=0]"
		[Register ("onSignificantMove", "()V", "GetOnSignificantMoveHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListenerInvoker, Lorvovo.SDK.Base.v3")]
		void OnSignificantMove ();

	}
}
