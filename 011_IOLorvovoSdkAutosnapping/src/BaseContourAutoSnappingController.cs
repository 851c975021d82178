/*
 * Exposes a Java auto-snapping controller class and its nested Param type to managed code through
 * JNI. Calls from managed code go out through the static _members table, which finds each Java
 * method by a name-and-signature string and invokes it on this peer's handle. Calls from Java to
 * runPredicates come back through the connector named in its Register attribute. That connector
 * wraps the raw handles as managed objects and dispatches to the virtual RunPredicates, so a
 * managed override runs. Param pairs a DetectionResult with a list of PointF, and the list crosses
 * the boundary as a temporary Java List reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Autosnapping
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.autosnapping']/class[@name='BaseContourAutoSnappingController']"
	[Register ("io/lorvovo/sdk/autosnapping/BaseContourAutoSnappingController", DoNotGenerateAcw=true)]
	public abstract class BaseContourAutoSnappingController : global::IO.Lorvovo.Sdk.Camera.Autosnapping.BaseAutoSnappingController {

		/// <summary>
		/// Cached marshalling delegate for runPredicates. It stays null until the handler getter
		/// below first runs, and every later request reuses it.
		/// </summary>
		static Delegate? cb_runPredicates_Lio_lorvovo_sdk_autosnapping_BaseContourAutoSnappingController_Param_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on RunPredicates names this method, so the runtime calls it when
		/// binding Java's runPredicates to managed code. It builds the delegate lazily by wrapping
		/// the static callback with JNINativeWrapper.CreateDelegate.
		/// </summary>
		static Delegate GetRunPredicates_Lio_lorvovo_sdk_autosnapping_BaseContourAutoSnappingController_Param_Handler ()
		{
			if (cb_runPredicates_Lio_lorvovo_sdk_autosnapping_BaseContourAutoSnappingController_Param_ == null)
				cb_runPredicates_Lio_lorvovo_sdk_autosnapping_BaseContourAutoSnappingController_Param_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_RunPredicates_Lio_lorvovo_sdk_autosnapping_BaseContourAutoSnappingController_Param_));
			return cb_runPredicates_Lio_lorvovo_sdk_autosnapping_BaseContourAutoSnappingController_Param_;
		}

		/// <summary>
		/// Entry point invoked from Java. The receiver and argument are looked up as managed peers
		/// with DoNotTransfer, because those local references belong to the calling Java frame and
		/// must not be released here. The call goes through the virtual RunPredicates, so an
		/// override in a managed subclass decides the boolean returned to Java.
		/// </summary>
		static bool n_RunPredicates_Lio_lorvovo_sdk_autosnapping_BaseContourAutoSnappingController_Param_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Autosnapping.BaseContourAutoSnappingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! operator does no runtime check, so if Java passed null, param reaches
			// RunPredicates as null.
			var param = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Autosnapping.BaseContourAutoSnappingController.Param> (native_param, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.RunPredicates (param);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI class handle for this Java class, read from _members. The new modifier hides the
		/// base controller's class_ref, so references inside this type resolve this class and not
		/// the parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own member table, so the runtime's method and field lookups for this
		/// peer target this Java class rather than the parent's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not expose generic lists", Justification = "Required to supply @ in javadoc")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for the level of the hierarchy this binding covers, taken from
		/// _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with _members. The runtime uses it together with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object. transfer states whether this peer takes ownership
		/// of the passed reference, as when the Invoker subclass is created for a Java instance.
		/// </summary>
		protected BaseContourAutoSnappingController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.autosnapping']/class[@name='BaseContourAutoSnappingController']/constructor[@name='BaseContourAutoSnappingController' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.camera.ILorvovoCameraView']]"
		[Register (".ctor", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;)V", "")]
		public unsafe BaseContourAutoSnappingController (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the peer is already bound to a Java object. Creating another
			// Java instance here would leave two objects for one peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null camera view goes to Java as a null reference, IntPtr.Zero. Any non-null
				// value is cast to Java.Lang.Object, so an implementation that is not a
				// Java-backed peer throws InvalidCastException.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Creation is split into two steps keyed on GetType(), so a managed subclass is
				// created as its own Java counterpart. SetHandle takes ownership of the new local
				// reference before FinishCreateInstance completes construction with the same
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI calls return, so its handle in __args stays
				// valid for the whole constructor call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.autosnapping']/class[@name='BaseContourAutoSnappingController']/method[@name='runPredicates' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.autosnapping.BaseContourAutoSnappingController.Param']]"
		[Register ("runPredicates", "(Lio/lorvovo/sdk/autosnapping/BaseContourAutoSnappingController$Param;)Z", "GetRunPredicates_Lio_lorvovo_sdk_autosnapping_BaseContourAutoSnappingController_Param_Handler")]
		public virtual unsafe bool RunPredicates (global::IO.Lorvovo.Sdk.Autosnapping.BaseContourAutoSnappingController.Param? param)
		{
			// Invokes Java's runPredicates virtually on this object and returns its boolean.
			// Managed overrides reach Java through the connector registered above.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same argument handling as the constructor: null becomes a null Java reference,
				// and a non-Java-backed value fails the cast.
				__args [0] = new JniArgumentValue ((param == null) ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("runPredicates.(Lio/lorvovo/sdk/autosnapping/BaseContourAutoSnappingController$Param;)Z", this, __args);
				return __rm;
			} finally {
				// Holds param alive until Java has used its handle.
				GC.KeepAlive (param);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.autosnapping']/class[@name='BaseContourAutoSnappingController']/method[@name='setIgnoreBadAspectRatio' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIgnoreBadAspectRatio", "(Z)V", "")]
		public unsafe void SetIgnoreBadAspectRatio (bool ignoreBadAspectRatio)
		{
			// Invoked nonvirtually, so the Java implementation declared on this class always runs,
			// even on a subclass instance. The managed method is not virtual either, so this
			// setting cannot be intercepted from managed code.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (ignoreBadAspectRatio);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setIgnoreBadAspectRatio.(Z)V", this, __args);
		}

		/// <summary>
		/// Shared by every member above. Each name-and-signature string passed to it must match the
		/// Java declaration exactly, or the lookup fails when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/autosnapping/BaseContourAutoSnappingController", typeof (BaseContourAutoSnappingController));

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.autosnapping']/class[@name='BaseContourAutoSnappingController.Param']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/autosnapping/BaseContourAutoSnappingController$Param", DoNotGenerateAcw=true)]
		public sealed class Param : global::Java.Lang.Object {
			/// <summary>
			/// JNI class handle for the nested Param class, hiding the inherited class_ref.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Param's own member table, so lookups target the nested Java class and not
			/// Java.Lang.Object.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not expose generic lists", Justification = "Required to supply @ in javadoc")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Param. Because it is internal, callers outside this assembly
			/// get new instances only through the public constructor or Copy.
			/// </summary>
			internal Param (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.autosnapping']/class[@name='BaseContourAutoSnappingController.Param']/constructor[@name='BaseContourAutoSnappingController.Param' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.core.contourdetector.DetectionResult'] and parameter[2][@type='java.util.List&lt;android.graphics.PointF&gt;']]"
			[Register (".ctor", "(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not expose generic lists", Justification = "Required to supply @ in javadoc")]
			public unsafe Param (global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult? p0, global::System.Collections.Generic.IList<global::Android.Graphics.PointF>? p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java construction when the peer is already bound, as in the controller
				// constructor.
				if (Handle != IntPtr.Zero)
					return;

				// The managed list is converted into a new local Java List reference before the
				// try block, so the finally block can always release it.
				IntPtr native_p1 = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;)V", GetType (), __args);
					// The managed Param takes ownership of the new Java object's local reference
					// before its constructor finishes.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;)V", this, __args);
				} finally {
					// Releases the temporary list reference whether construction succeeds or
					// throws. p0 and p1 are kept alive until this point so their handles stay
					// valid during the call.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not expose generic lists", Justification = "Required to supply @ in javadoc")]
			public unsafe global::System.Collections.Generic.IList<global::Android.Graphics.PointF> Polygon {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.autosnapping']/class[@name='BaseContourAutoSnappingController.Param']/method[@name='getPolygon' and count(parameter)=0]"
				[Register ("getPolygon", "()Ljava/util/List;", "")]
				get {
					// Calls getPolygon nonvirtually and wraps the returned java.util.List as an
					// IList of PointF that owns the local reference (TransferLocalRef). The !
					// suppresses nullability warnings only and does not guard against a null Java
					// result.
					return global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPolygon.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			public unsafe global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult Status {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.autosnapping']/class[@name='BaseContourAutoSnappingController.Param']/method[@name='getStatus' and count(parameter)=0]"
				[Register ("getStatus", "()Lio/lorvovo/sdk/core/contourdetector/DetectionResult;", "")]
				get {
					// Calls getStatus nonvirtually and returns a managed peer that owns the
					// returned local reference. As with Polygon, a null from Java is not guarded
					// against.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStatus.()Lio/lorvovo/sdk/core/contourdetector/DetectionResult;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.autosnapping']/class[@name='BaseContourAutoSnappingController.Param']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Lio/lorvovo/sdk/core/contourdetector/DetectionResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult Component1 ()
			{
				// Positional accessor whose return type matches the constructor's first parameter,
				// DetectionResult. It reads through Java's component1.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Lio/lorvovo/sdk/core/contourdetector/DetectionResult;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.autosnapping']/class[@name='BaseContourAutoSnappingController.Param']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()Ljava/util/List;", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not expose generic lists", Justification = "Required to supply @ in javadoc")]
			public unsafe global::System.Collections.Generic.IList<global::Android.Graphics.PointF> Component2 ()
			{
				// Positional accessor whose return type matches the constructor's second
				// parameter, the PointF list. The list is wrapped the same way as in Polygon.
				return global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.autosnapping']/class[@name='BaseContourAutoSnappingController.Param']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.core.contourdetector.DetectionResult'] and parameter[2][@type='java.util.List&lt;android.graphics.PointF&gt;']]"
			[Register ("copy", "(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;)Lio/lorvovo/sdk/autosnapping/BaseContourAutoSnappingController$Param;", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not expose generic lists", Justification = "Required to supply @ in javadoc")]
			public unsafe global::IO.Lorvovo.Sdk.Autosnapping.BaseContourAutoSnappingController.Param Copy (global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult? status, global::System.Collections.Generic.IList<global::Android.Graphics.PointF>? polygon)
			{
				// Asks Java to build a new Param from status and polygon. The list is converted to
				// a temporary local reference, just as in the constructor.
				IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (polygon);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
					__args [1] = new JniArgumentValue (native_polygon);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;)Lio/lorvovo/sdk/autosnapping/BaseContourAutoSnappingController$Param;", this, __args);
					// The returned Java object is wrapped with TransferLocalRef, so the resulting
					// managed Param owns that reference.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Autosnapping.BaseContourAutoSnappingController.Param> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Frees the temporary list reference on every path, including when Java
					// throws. The arguments are kept alive until the call has finished.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygon);
					GC.KeepAlive (status);
					GC.KeepAlive (polygon);
				}
			}

			/// <summary>
			/// Member table for Param, keyed to the nested Java class name with its $ separator.
			/// Every accessor and the Copy call above resolve through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/autosnapping/BaseContourAutoSnappingController$Param", typeof (Param));
		}

	}
}

/// <summary>
/// Delegate shape for a JNI callback that takes the environment, the Java receiver and one object
/// argument, and returns a boolean. n_RunPredicates matches it, with klass receiving the Java this.
/// </summary>
internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
