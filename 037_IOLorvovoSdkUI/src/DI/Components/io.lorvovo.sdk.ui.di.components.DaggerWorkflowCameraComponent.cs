/*
 * Gives managed code access to the Java DaggerWorkflowCameraComponent: a static entry point that
 * returns its Builder, and an Inject that passes a WorkflowCameraFragment to the component. Both
 * calls go through the shared peer metadata, which turns a name-and-signature string into a JNI
 * call. The Java results are wrapped as managed peers.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace IO.Lorvovo.Sdk.UI.DI.Components {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerWorkflowCameraComponent']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerWorkflowCameraComponent", DoNotGenerateAcw=true)]
	public sealed partial class DaggerWorkflowCameraComponent : global::Java.Lang.Object {
		/// <summary>
		/// Shared metadata for the outer component class. It serves both the static builder call
		/// and instance Inject calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerWorkflowCameraComponent", typeof (DaggerWorkflowCameraComponent));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// This is a non-creatable class. Activation of static class members only. Noop.
		internal DaggerWorkflowCameraComponent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerWorkflowCameraComponent']/method[@name='builder' and count(parameter)=0]"
		[Register ("builder", "()Lio/lorvovo/sdk/ui/di/components/DaggerWorkflowCameraComponent$Builder;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerWorkflowCameraComponent.Builder InvokeBuilder ()
		{
			const string __id = "builder.()Lio/lorvovo/sdk/ui/di/components/DaggerWorkflowCameraComponent$Builder;";
			// A static Java call, so no instance is passed; the null argument means the method
			// takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The returned local reference passes to the Builder wrapper, which owns it from then
			// on.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerWorkflowCameraComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerWorkflowCameraComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.workflow.WorkflowCameraFragment']]"
		[Register ("inject", "(Lio/lorvovo/sdk/ui/view/workflow/WorkflowCameraFragment;)V", "")]
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowCameraFragment workflowCameraFragment)
		{
			const string __id = "inject.(Lio/lorvovo/sdk/ui/view/workflow/WorkflowCameraFragment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object reaches the fragment's Java peer handle. A null
				// fragment is sent to Java as null.
				__args [0] = new JniArgumentValue ((workflowCameraFragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflowCameraFragment).Handle);
				// Dispatched virtually on this component's Java object, with no return value to
				// wrap.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Holds the fragment's peer alive until the Java call completes.
				GC.KeepAlive (workflowCameraFragment);
			}
		}
	}
}

#pragma warning restore 1591
