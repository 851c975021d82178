/*
 * Exposes a Java builder for the edit polygon component, with two module setters, one for
 * dispatchers and one for the edit-polygon module, plus Build(). Each setter sends its module as a
 * JNI handle to the Java method of the same name and wraps the returned builder, so calls can be
 * chained. Build() returns the result as IEditPolygonComponent. All calls use the static _members
 * table.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.DI.Components
{
	public sealed partial class DaggerEditPolygonComponent
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerEditPolygonComponent.Builder']"
		[Register ("io/lorvovo/sdk/ui/di/components/DaggerEditPolygonComponent$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// JNI lookup table for the Java builder class, shared by every member below.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerEditPolygonComponent$Builder", typeof (Builder));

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
			/// Wraps a Java reference that is already held; transfer says whether this wrapper
			/// takes ownership of it.
			/// </summary>
			internal Builder (nint javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Asks the Java builder for the component. With no arguments, null is passed instead
			/// of an argument array, and the result is typed by the interface.
			/// </summary>
			[Register ("build", "()Lio/lorvovo/sdk/ui/di/components/EditPolygonComponent;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.IEditPolygonComponent Build ()
			{
				const string __id = "build.()Lio/lorvovo/sdk/ui/di/components/EditPolygonComponent;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.IEditPolygonComponent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Supplies the dispatchers module and returns the builder from the Java call.
			/// </summary>
			[Register ("dispatchersModule", "(Lio/lorvovo/sdk/ui/di/modules/DispatchersModule;)Lio/lorvovo/sdk/ui/di/components/DaggerEditPolygonComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerEditPolygonComponent.Builder DispatchersModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.DispatchersModule dispatchersModule)
			{
				const string __id = "dispatchersModule.(Lio/lorvovo/sdk/ui/di/modules/DispatchersModule;)Lio/lorvovo/sdk/ui/di/components/DaggerEditPolygonComponent$Builder;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// null becomes IntPtr.Zero, so Java receives null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((dispatchersModule == null) ? IntPtr.Zero : dispatchersModule.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// TransferLocalRef gives the returned local reference to the wrapper, so it is
					// released and not left in the JNI local reference table.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerEditPolygonComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (dispatchersModule);
				}
			}

			/// <summary>
			/// Supplies the edit polygon module in the same way.
			/// </summary>
			[Register ("editPolygonModule", "(Lio/lorvovo/sdk/ui/di/modules/EditPolygonModule;)Lio/lorvovo/sdk/ui/di/components/DaggerEditPolygonComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerEditPolygonComponent.Builder EditPolygonModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.EditPolygonModule editPolygonModule)
			{
				const string __id = "editPolygonModule.(Lio/lorvovo/sdk/ui/di/modules/EditPolygonModule;)Lio/lorvovo/sdk/ui/di/components/DaggerEditPolygonComponent$Builder;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((editPolygonModule == null) ? IntPtr.Zero : editPolygonModule.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerEditPolygonComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the module reachable until the Java call ends.
					global::System.GC.KeepAlive (editPolygonModule);
				}
			}
		}
	}
}
