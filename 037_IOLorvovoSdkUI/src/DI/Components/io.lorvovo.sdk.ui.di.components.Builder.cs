/*
 * Exposes the Java builder nested in DaggerWorkflowCameraComponent to managed code, with one
 * setter each for the dispatchers, permissions and workflow modules. Each setter passes the
 * module's Java handle and calls the matching Java method on this builder. It then wraps the
 * Builder reference the Java method returns, so calls can be chained. Instances are obtained from
 * DaggerWorkflowCameraComponent.InvokeBuilder rather than constructed.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace IO.Lorvovo.Sdk.UI.DI.Components {
	public partial class DaggerWorkflowCameraComponent {
		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerWorkflowCameraComponent.Builder']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerWorkflowCameraComponent$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Peer metadata for the nested Java class. Its JNI name uses a dollar sign to separate
			/// the outer and inner class names.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerWorkflowCameraComponent$Builder", typeof (Builder));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The class handle comes straight from the shared peer metadata, so no per-instance
			/// reference needs freeing on dispose.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// This is a non-creatable class. Activation of static class members only. Noop.
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerWorkflowCameraComponent.Builder']/method[@name='dispatchersModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.di.modules.DispatchersModule']]"
			[Register ("dispatchersModule", "(Lio/lorvovo/sdk/ui/di/modules/DispatchersModule;)Lio/lorvovo/sdk/ui/di/components/DaggerWorkflowCameraComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerWorkflowCameraComponent.Builder DispatchersModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.DispatchersModule dispatchersModule)
			{
				// The ID joins the Java method name and its JNI signature with a dot. The method
				// lookup through _members resolves it, so it must match the Java declaration
				// exactly.
				const string __id = "dispatchersModule.(Lio/lorvovo/sdk/ui/di/modules/DispatchersModule;)Lio/lorvovo/sdk/ui/di/components/DaggerWorkflowCameraComponent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null module becomes IntPtr.Zero, which Java receives as null; what the
					// Java builder does with null is up to that side.
					__args [0] = new JniArgumentValue ((dispatchersModule == null) ? IntPtr.Zero : dispatchersModule.Handle);
					// Invoked as an abstract method, so the call dispatches virtually on the Java
					// object instead of binding to one class's implementation.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// takes over releasing it.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerWorkflowCameraComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the module's managed peer alive until the Java call has returned.
					// Otherwise its Java object could be released while its handle is still in
					// use.
					GC.KeepAlive (dispatchersModule);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerWorkflowCameraComponent.Builder']/method[@name='permissionsModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.di.modules.PermissionsModule']]"
			[Register ("permissionsModule", "(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerWorkflowCameraComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerWorkflowCameraComponent.Builder PermissionsModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.PermissionsModule permissionsModule)
			{
				const string __id = "permissionsModule.(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerWorkflowCameraComponent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null-to-zero handling as in DispatchersModule; the permissions module
					// handle is the single argument.
					__args [0] = new JniArgumentValue ((permissionsModule == null) ? IntPtr.Zero : permissionsModule.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerWorkflowCameraComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (permissionsModule);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerWorkflowCameraComponent.Builder']/method[@name='workflowModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.di.modules.WorkflowModule']]"
			[Register ("workflowModule", "(Lio/lorvovo/sdk/ui/di/modules/WorkflowModule;)Lio/lorvovo/sdk/ui/di/components/DaggerWorkflowCameraComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerWorkflowCameraComponent.Builder WorkflowModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.WorkflowModule workflowModule)
			{
				const string __id = "workflowModule.(Lio/lorvovo/sdk/ui/di/modules/WorkflowModule;)Lio/lorvovo/sdk/ui/di/components/DaggerWorkflowCameraComponent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The workflow module handle is passed the same way. Like the other setters,
					// this one returns whatever Builder the Java method returns.
					__args [0] = new JniArgumentValue ((workflowModule == null) ? IntPtr.Zero : workflowModule.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerWorkflowCameraComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (workflowModule);
				}
			}

		}
	}
}

#pragma warning restore 1591
