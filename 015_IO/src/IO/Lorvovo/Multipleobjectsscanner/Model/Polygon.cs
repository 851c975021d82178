/*
 * Wraps a Java object that holds a DetectionResult, a list of integer Points and a list of float
 * PointFs, and exposes them through JNI calls. A static peer-member table bound to the Java class
 * resolves each call from its Java method name and JNI signature. Outbound calls turn managed
 * lists into temporary Java lists and release them afterwards. Returned Java references are
 * wrapped into managed objects that take over their local references. Instance calls use
 * nonvirtual dispatch, which fits a sealed class with no managed overrides.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Multipleobjectsscanner.Model {
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/multipleobjectsscanner/model/Polygon", DoNotGenerateAcw=true)]
	public sealed class Polygon : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the JNI class name and this managed type, this table caches the Java class
		/// reference and the method IDs that every member below looks up.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/multipleobjectsscanner/model/Polygon", typeof (Polygon));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this peer represents; both are read from the same table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java instance, as when GetObject turns a returned reference into a
		/// Polygon; transfer says whether this peer takes over that reference.
		/// </summary>
		internal Polygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner.model']/class[@name='Polygon']/constructor[@name='Polygon' and count(parameter)=3 and parameter[1][@type='io.lorvovo.sdk.core.contourdetector.DetectionResult'] and parameter[2][@type='java.util.List&lt;android.graphics.Point&gt;'] and parameter[3][@type='java.util.List&lt;android.graphics.PointF&gt;']]"
		[Register (".ctor", "(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe Polygon (global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult p0, global::System.Collections.Generic.IList<global::Android.Graphics.Point> p1, global::System.Collections.Generic.IList<global::Android.Graphics.PointF> p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is nonzero only if a Java instance is
			// already bound to this peer; in that case no second Java object is built.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed lists into local Java list references that no peer owns, so the
			// finally block must delete them.
			var __p1 = global::Android.Runtime.JavaList<global::Android.Graphics.Point>.ToLocalJniHandle (p1);
			var __p2 = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (p2);
			try {
				// Three argument slots, filled in the order the JNI signature lists them; a null
				// DetectionResult is sent as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (__p1);
				__args [2] = new JniArgumentValue (__p2);
				// The instance is created in two steps around SetHandle, so this peer already owns
				// the new Java object's reference before FinishCreateInstance completes
				// construction with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;Ljava/util/List;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// Runs whether or not creation succeeded and releases only the temporary list
				// references, not the new instance's handle.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__p2);
			}
		}

		public unsafe global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult DetectionResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner.model']/class[@name='Polygon']/method[@name='getDetectionResult' and count(parameter)=0]"
			[Register ("getDetectionResult", "()Lio/lorvovo/sdk/core/contourdetector/DetectionResult;", "")]
			get {
				// The key is the Java method name joined to its JNI signature with a dot; the
				// member table resolves it to a method ID.
				const string __id = "getDetectionResult.()Lio/lorvovo/sdk/core/contourdetector/DetectionResult;";
				// TransferLocalRef lets GetObject take over and release the local reference the
				// call returned, so none is left behind.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::Android.Graphics.PointF> PolygonF {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner.model']/class[@name='Polygon']/method[@name='getPolygonF' and count(parameter)=0]"
			[Register ("getPolygonF", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPolygonF.()Ljava/util/List;";
				// FromJniHandle wraps the returned Java list as an IList of PointF and likewise
				// takes over the local reference.
				return global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner.model']/class[@name='Polygon']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lio/lorvovo/sdk/core/contourdetector/DetectionResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult Component1 ()
		{
			// Calls Java component1, which has the same return type as getDetectionResult; this
			// wrapper adds no logic of its own.
			const string __id = "component1.()Lio/lorvovo/sdk/core/contourdetector/DetectionResult;";
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner.model']/class[@name='Polygon']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Point> Component2 ()
		{
			// Returns the same integer Point list type as getPolygon, read through component2.
			const string __id = "component2.()Ljava/util/List;";
			return global::Android.Runtime.JavaList<global::Android.Graphics.Point>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner.model']/class[@name='Polygon']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Android.Graphics.PointF> Component3 ()
		{
			// Same element type as PolygonF, read through component3 instead.
			const string __id = "component3.()Ljava/util/List;";
			return global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner.model']/class[@name='Polygon']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='io.lorvovo.sdk.core.contourdetector.DetectionResult'] and parameter[2][@type='java.util.List&lt;android.graphics.Point&gt;'] and parameter[3][@type='java.util.List&lt;android.graphics.PointF&gt;']]"
		[Register ("copy", "(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;Ljava/util/List;)Lio/lorvovo/multipleobjectsscanner/model/Polygon;", "")]
		public unsafe global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon Copy (global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult detectionResult, global::System.Collections.Generic.IList<global::Android.Graphics.Point> polygon, global::System.Collections.Generic.IList<global::Android.Graphics.PointF> polygonF)
		{
			const string __id = "copy.(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;Ljava/util/List;)Lio/lorvovo/multipleobjectsscanner/model/Polygon;";
			// Arguments are marshalled exactly as in the constructor: two temporary Java lists
			// plus the DetectionResult handle, or null.
			var __p1 = global::Android.Runtime.JavaList<global::Android.Graphics.Point>.ToLocalJniHandle (polygon);
			var __p2 = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (polygonF);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((detectionResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) detectionResult).Handle);
				__args [1] = new JniArgumentValue (__p1);
				__args [2] = new JniArgumentValue (__p2);
				// The result is wrapped before the finally block runs, so deleting the argument
				// lists cannot affect the returned Polygon.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner.model']/class[@name='Polygon']/method[@name='getPolygon' and count(parameter)=0]"
		[Register ("getPolygon", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Point> GetPolygon ()
		{
			// Point counterpart to PolygonF, exposed as a method rather than a property.
			const string __id = "getPolygon.()Ljava/util/List;";
			return global::Android.Runtime.JavaList<global::Android.Graphics.Point>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
