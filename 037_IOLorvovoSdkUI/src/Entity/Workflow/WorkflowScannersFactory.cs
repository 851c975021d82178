/*
 * Wraps a Java class that creates scanners for workflow steps. A .NET caller builds it from an
 * Android context and two optional accepted scores, can register extra class-to-class pairs with
 * AddScanners, and then calls ScannerForStep for each step. Every call packs its arguments into a
 * stack array of JNI values and invokes the Java member through the shared static _members table,
 * named by a name-and-signature string. Results come back as managed wrappers that own their Java
 * references.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.Entity.Workflow
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='WorkflowScannersFactory']"
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/ui/entity/workflow/WorkflowScannersFactory", DoNotGenerateAcw=true)]
	public sealed class WorkflowScannersFactory : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances, this table caches the Java class and the member IDs, looked up
		/// by the signature strings passed to it below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/entity/workflow/WorkflowScannersFactory", typeof (WorkflowScannersFactory));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing Java instance; GetObject uses it when Java hands back an object of
		/// this class.
		/// </summary>
		internal WorkflowScannersFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='WorkflowScannersFactory']/constructor[@name='WorkflowScannersFactory' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Double'] and parameter[3][@type='java.lang.Double']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/Double;Ljava/lang/Double;)V", "")]
		public unsafe WorkflowScannersFactory (global::Android.Content.Context context, global::Java.Lang.Double? acceptedAngleScore, global::Java.Lang.Double? acceptedSizeScore) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is given a zero handle, so the Java object is normally created below; if a
			// handle is already attached, the constructor returns so that no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The scores are boxed java.lang.Double, so a null argument reaches Java as a null
			// reference, which is distinct from a value of 0.0.
			__args [1] = new JniArgumentValue ((acceptedAngleScore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) acceptedAngleScore).Handle);
			__args [2] = new JniArgumentValue ((acceptedSizeScore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) acceptedSizeScore).Handle);
			// StartCreateInstance returns a local reference to the new object and SetHandle takes
			// ownership of it; FinishCreateInstance has to follow with the same signature and
			// arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/Double;Ljava/lang/Double;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/Double;Ljava/lang/Double;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='WorkflowScannersFactory']/method[@name='addScanners' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;java.lang.Class, java.lang.Class&gt;']]"
		[Register ("addScanners", "(Ljava/util/HashMap;)V", "")]
		public unsafe void AddScanners (global::System.Collections.Generic.IDictionary<global::Java.Lang.Class, global::Java.Lang.Class>? customScanners)
		{
			// Turns the managed dictionary into a Java map held through a local reference, which
			// this method owns and must free.
			var native_customScanners = global::Android.Runtime.JavaDictionary<global::Java.Lang.Class, global::Java.Lang.Class>.ToLocalJniHandle (customScanners);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_customScanners);
				// The non-virtual call runs this class's own Java implementation directly.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("addScanners.(Ljava/util/HashMap;)V", this, __args);
			} finally {
				// Deleting in finally frees the local reference even when the Java call throws, so
				// repeated calls do not fill the local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_customScanners);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='WorkflowScannersFactory']/method[@name='scannerForStep' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.entity.workflow.WorkflowStep']]"
		[Register ("scannerForStep", "(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;)Lio/lorvovo/sdk/ui/entity/workflow/WorkflowScanner;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowScanner ScannerForStep (global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep step)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((step == null) ? IntPtr.Zero : ((global::Java.Lang.Object) step).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("scannerForStep.(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;)Lio/lorvovo/sdk/ui/entity/workflow/WorkflowScanner;", this, __args);
			// The result's local reference passes to the returned wrapper; if Java returns null,
			// the result is null.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
