/*
 * Exposes a Java builder that takes dispatcher, document-scanner and permissions modules and then
 * produces a document scanner component. Each setter converts its module to a JNI handle, calls
 * the same-named Java method on the wrapped builder, and wraps the builder the Java side returns,
 * so the setters can be chained. Build() passes no argument array and returns the component as
 * IDocumentScannerComponent. Every call goes through the one static _members table.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.DI.Components
{
	public sealed partial class DaggerDocumentScannerComponent
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerDocumentScannerComponent.Builder']"
		[Register ("io/lorvovo/sdk/ui/di/components/DaggerDocumentScannerComponent$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Lookup table for the Java builder class. The method IDs for the calls below are
			/// resolved through it by name and signature.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerDocumentScannerComponent$Builder", typeof (Builder));

			internal static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Constructor for wrapping a Java reference that already exists; transfer decides
			/// whether this wrapper owns that reference.
			/// </summary>
			internal Builder (nint javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Returns the component that the Java builder creates. The JNI result is a local
			/// reference, which GetObject hands to the new wrapper; a null Java result yields null.
			/// </summary>
			[Register ("build", "()Lio/lorvovo/sdk/ui/di/components/DocumentScannerComponent;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.IDocumentScannerComponent Build ()
			{
				const string __id = "build.()Lio/lorvovo/sdk/ui/di/components/DocumentScannerComponent;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.IDocumentScannerComponent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Passes the dispatchers module and returns the builder that the Java call returns.
			/// </summary>
			[Register ("dispatchersModule", "(Lio/lorvovo/sdk/ui/di/modules/DispatchersModule;)Lio/lorvovo/sdk/ui/di/components/DaggerDocumentScannerComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerDocumentScannerComponent.Builder DispatchersModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.DispatchersModule dispatchersModule)
			{
				const string __id = "dispatchersModule.(Lio/lorvovo/sdk/ui/di/modules/DispatchersModule;)Lio/lorvovo/sdk/ui/di/components/DaggerDocumentScannerComponent$Builder;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null module is sent as IntPtr.Zero, which Java sees as null; no managed
					// exception is raised here.
					__args [0] = new global::Java.Interop.JniArgumentValue ((dispatchersModule == null) ? IntPtr.Zero : dispatchersModule.Handle);
					// Dispatches virtually on the Java object, so the method runs on the object's
					// actual Java class.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerDocumentScannerComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Placed in a finally block so that garbage collection cannot release the
					// module's Java reference while the native call is still using its handle.
					global::System.GC.KeepAlive (dispatchersModule);
				}
			}

			/// <summary>
			/// Passes the document scanner module in the same way as DispatchersModule.
			/// </summary>
			[Register ("documentScannerModule", "(Lio/lorvovo/sdk/ui/di/modules/DocumentScannerModule;)Lio/lorvovo/sdk/ui/di/components/DaggerDocumentScannerComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerDocumentScannerComponent.Builder DocumentScannerModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.DocumentScannerModule documentScannerModule)
			{
				const string __id = "documentScannerModule.(Lio/lorvovo/sdk/ui/di/modules/DocumentScannerModule;)Lio/lorvovo/sdk/ui/di/components/DaggerDocumentScannerComponent$Builder;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((documentScannerModule == null) ? IntPtr.Zero : documentScannerModule.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerDocumentScannerComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (documentScannerModule);
				}
			}

			/// <summary>
			/// Passes the permissions module in the same way.
			/// </summary>
			[Register ("permissionsModule", "(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerDocumentScannerComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerDocumentScannerComponent.Builder PermissionsModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.PermissionsModule permissionsModule)
			{
				const string __id = "permissionsModule.(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerDocumentScannerComponent$Builder;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((permissionsModule == null) ? IntPtr.Zero : permissionsModule.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerDocumentScannerComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Needed for the same reason as the KeepAlive calls above: only the raw handle
					// crossed into JNI.
					global::System.GC.KeepAlive (permissionsModule);
				}
			}
		}
	}
}
