/*
 * Exposes a Java builder to C#: callers hand it module objects and then get a batch-barcode camera
 * component. Each method packs its argument as a JNI value, calls the Java method of the same name
 * on the wrapped instance, and wraps the returned Java reference as a managed object. The module
 * setters return a Builder, so calls can be chained, while Build() returns the component instead
 * and so ends a chain. The class holds no instance fields, and every member resolves its Java
 * calls through the one static _members table.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.DI.Components
{
	public sealed partial class DaggerBatchBarcodeCameraComponent
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerBatchBarcodeCameraComponent.Builder']"
		[Register ("io/lorvovo/sdk/ui/di/components/DaggerBatchBarcodeCameraComponent$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Ties the JNI class name to this managed type. Each method below looks up its Java
			/// method ID through this table, so the name must match the Java class exactly.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerBatchBarcodeCameraComponent$Builder", typeof (Builder));

			/// <summary>
			/// Raw JNI handle of the Java class, read from the same table.
			/// </summary>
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
			/// Wraps a Java reference that already exists; transfer says whether the wrapper takes
			/// over that reference or copies it. This is the constructor shape used to wrap handles
			/// such as those passed to GetObject below.
			/// </summary>
			internal Builder (nint javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Sends the barcode module to the Java builder and returns the builder that the Java
			/// call gives back. A null module goes across as a Java null (IntPtr.Zero) rather than
			/// raising a managed error here.
			/// </summary>
			[Register ("barcodeModule", "(Lio/lorvovo/sdk/ui/di/modules/BarcodeModule;)Lio/lorvovo/sdk/ui/di/components/DaggerBatchBarcodeCameraComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerBatchBarcodeCameraComponent.Builder BarcodeModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.BarcodeModule barcodeModule)
			{
				// The lookup key is name.signature, and both parts must match the Java method or
				// the lookup fails.
				const string __id = "barcodeModule.(Lio/lorvovo/sdk/ui/di/modules/BarcodeModule;)Lio/lorvovo/sdk/ui/di/components/DaggerBatchBarcodeCameraComponent$Builder;";
				try {
					// The one argument slot is on the stack, so a call makes no heap allocation
					// for its arguments.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((barcodeModule == null) ? IntPtr.Zero : barcodeModule.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// releases it, so local references do not build up. A zero handle comes back
					// as null.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerBatchBarcodeCameraComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only the raw handle went into the argument array, so this keeps the managed
					// module, and with it its Java reference, alive until the native call has
					// finished, even if that call throws.
					global::System.GC.KeepAlive (barcodeModule);
				}
			}

			/// <summary>
			/// Sends the batch barcode module in the same way as BarcodeModule.
			/// </summary>
			[Register ("batchBarcodeModule", "(Lio/lorvovo/sdk/ui/di/modules/BatchBarcodeModule;)Lio/lorvovo/sdk/ui/di/components/DaggerBatchBarcodeCameraComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerBatchBarcodeCameraComponent.Builder BatchBarcodeModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.BatchBarcodeModule batchBarcodeModule)
			{
				const string __id = "batchBarcodeModule.(Lio/lorvovo/sdk/ui/di/modules/BatchBarcodeModule;)Lio/lorvovo/sdk/ui/di/components/DaggerBatchBarcodeCameraComponent$Builder;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((batchBarcodeModule == null) ? IntPtr.Zero : batchBarcodeModule.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerBatchBarcodeCameraComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (batchBarcodeModule);
				}
			}

			/// <summary>
			/// Gets the finished component from the Java builder. With no arguments, null is passed
			/// in place of an argument array, and no KeepAlive is needed. The result is wrapped as
			/// the interface IBatchBarcodeCameraComponent, matching the Java return type.
			/// </summary>
			[Register ("build", "()Lio/lorvovo/sdk/ui/di/components/BatchBarcodeCameraComponent;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.IBatchBarcodeCameraComponent Build ()
			{
				const string __id = "build.()Lio/lorvovo/sdk/ui/di/components/BatchBarcodeCameraComponent;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.IBatchBarcodeCameraComponent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Supplies the dispatchers module in the same way as BarcodeModule.
			/// </summary>
			[Register ("dispatchersModule", "(Lio/lorvovo/sdk/ui/di/modules/DispatchersModule;)Lio/lorvovo/sdk/ui/di/components/DaggerBatchBarcodeCameraComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerBatchBarcodeCameraComponent.Builder DispatchersModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.DispatchersModule dispatchersModule)
			{
				const string __id = "dispatchersModule.(Lio/lorvovo/sdk/ui/di/modules/DispatchersModule;)Lio/lorvovo/sdk/ui/di/components/DaggerBatchBarcodeCameraComponent$Builder;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((dispatchersModule == null) ? IntPtr.Zero : dispatchersModule.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerBatchBarcodeCameraComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (dispatchersModule);
				}
			}

			/// <summary>
			/// Supplies the permissions module in the same way.
			/// </summary>
			[Register ("permissionsModule", "(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerBatchBarcodeCameraComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerBatchBarcodeCameraComponent.Builder PermissionsModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.PermissionsModule permissionsModule)
			{
				const string __id = "permissionsModule.(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerBatchBarcodeCameraComponent$Builder;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((permissionsModule == null) ? IntPtr.Zero : permissionsModule.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerBatchBarcodeCameraComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (permissionsModule);
				}
			}
		}
	}
}
