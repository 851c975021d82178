/*
 * Wraps a Java module class whose only managed entry point is a constructor taking a
 * class-to-class map and two boxed Double scores. The constructor converts the .NET dictionary
 * into a temporary Java HashMap reference, creates and binds the Java object in two steps, then
 * deletes that temporary reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.DI.Modules
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.modules']/class[@name='WorkflowModule']"
	[Register ("io/lorvovo/sdk/ui/di/modules/WorkflowModule", DoNotGenerateAcw=true)]
	public sealed class WorkflowModule : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle from this type's _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeCracker", "CC0091", Justification = "Used from generated code")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeCracker", "CC0091", Justification = "Used from generated code")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; no Java constructor runs.
		/// </summary>
		internal WorkflowModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Keys this type to its Java class; the constructor signature below is resolved through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/ui/di/modules/WorkflowModule", typeof (WorkflowModule));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.modules']/class[@name='WorkflowModule']/constructor[@name='WorkflowModule' and count(parameter)=3 and parameter[1][@type='java.util.HashMap&lt;java.lang.Class&lt;?&gt;, java.lang.Class&lt;?&gt;&gt;'] and parameter[2][@type='java.lang.Double'] and parameter[3][@type='java.lang.Double']]"
		[Register (".ctor", "(Ljava/util/HashMap;Ljava/lang/Double;Ljava/lang/Double;)V", "")]
		public unsafe WorkflowModule (global::System.Collections.Generic.IDictionary<global::Java.Lang.Class, global::Java.Lang.Class> customWorkflowScanners, global::Java.Lang.Double acceptedAngleScore, global::Java.Lang.Double acceptedSizeScore) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a handle is already attached; after the IntPtr.Zero
			// base call that happens only if one was set before this body ran.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Converted before the try block, so if conversion throws there is no local reference
			// to delete; past this point the finally always frees it.
			IntPtr native_customWorkflowScanners = global::Android.Runtime.JavaDictionary<global::Java.Lang.Class, global::Java.Lang.Class>.ToLocalJniHandle (customWorkflowScanners);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_customWorkflowScanners);
				// Either score may be null and then reaches Java as null; Double objects are
				// passed, not double values, to match the Ljava/lang/Double; signature.
				__args [1] = new JniArgumentValue (acceptedAngleScore == null ? IntPtr.Zero : ((global::Java.Lang.Object) acceptedAngleScore).Handle);
				__args [2] = new JniArgumentValue (acceptedSizeScore == null ? IntPtr.Zero : ((global::Java.Lang.Object) acceptedSizeScore).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/HashMap;Ljava/lang/Double;Ljava/lang/Double;)V", ((object) this).GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/HashMap;Ljava/lang/Double;Ljava/lang/Double;)V", this, __args);
			} finally {
				// Frees the HashMap local reference whether or not construction succeeded;
				// deleting a local reference does not destroy the map if the Java object still
				// refers to it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_customWorkflowScanners);
				// Keeps all three managed arguments reachable until the JNI calls are done.
				global::System.GC.KeepAlive (customWorkflowScanners);
				global::System.GC.KeepAlive (acceptedAngleScore);
				global::System.GC.KeepAlive (acceptedSizeScore);
			}
		}

	}
}
