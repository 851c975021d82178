/*
 * Exposes a Java object-graph component and its builder to managed code by forwarding every call
 * through JNI to the Java class registered for each type. A caller gets a Builder from the static
 * InvokeBuilder, passes module objects to its setter methods, calls Build to get an
 * INfcPassportComponent, and then calls Inject with a scanner fragment. Each type keeps one static
 * JniPeerMembers table that names its Java class, looks up method IDs from signature strings, and
 * supplies the class handle the Java.Lang.Object base needs. Arguments cross as raw JNI handles,
 * and returned local references become managed wrappers that take ownership of them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.DI.Components {
	/// <summary>
	/// Binds this managed class to its Java counterpart by JNI name; DoNotGenerateAcw means no Java
	/// callable wrapper is produced for it, so the Java class itself must already exist at runtime.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerNfcPassportComponent", DoNotGenerateAcw=true)]
	public sealed class DaggerNfcPassportComponent : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.DI.Components.INfcPassportComponent {
		/// <summary>
		/// JNI class handle taken from the shared _members table; it is the same value
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601:Value type to reference type conversion causing boxing allocation", Justification = "Auto-generated from jar.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the static per-class table, so every instance shares one set of cached
			// method lookups.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601:Value type to reference type conversion causing boxing allocation", Justification = "Auto-generated from jar.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this binding's Java class handle to the Java.Lang.Object base.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601:Value type to reference type conversion causing boxing allocation", Justification = "Auto-generated from jar.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type recorded in _members, which here is DaggerNfcPassportComponent itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance handle; transfer tells the base class whether it takes
		/// over a local or global reference or copies it. Being internal, it is not a public way to
		/// create a Java object, and instances reach callers as wrapped results of Java calls.
		/// </summary>
		internal DaggerNfcPassportComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static lookup table keyed by the JNI class name and the managed type; class_ref,
		/// ThresholdClass, ThresholdType and every invoke below go through it, so the name string
		/// must match the Java class exactly or lookups fail at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerNfcPassportComponent", typeof (DaggerNfcPassportComponent));

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerNfcPassportComponent']/method[@name='builder' and count(parameter)=0]"
		[Register ("builder", "()Lio/lorvovo/sdk/ui/di/components/DaggerNfcPassportComponent$Builder;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerNfcPassportComponent.Builder InvokeBuilder ()
		{
			// Key is the method name, a dot, then the JNI signature: no parameters, returning the
			// nested Builder class; _members uses it to find and cache the static method ID.
			const string __id = "builder.()Lio/lorvovo/sdk/ui/di/components/DaggerNfcPassportComponent$Builder;";
			// Static call, so no instance and no arguments are passed; the result is a JNI local
			// reference.
			JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// TransferLocalRef hands the local reference to the new wrapper, which takes
			// ownership, so it is not freed here.
			return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.DI.Components.DaggerNfcPassportComponent.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerNfcPassportComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.nfc.NfcPassportScannerFragment']]"
		[Register ("inject", "(Lio/lorvovo/sdk/ui/view/nfc/NfcPassportScannerFragment;)V", "")]
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportScannerFragment? nfcPassportFragment)
		{
			// Signature takes one scanner fragment and returns void.
			const string __id = "inject.(Lio/lorvovo/sdk/ui/view/nfc/NfcPassportScannerFragment;)V";
			try {
				// One argument slot on the stack; it only has to live for the duration of this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null fragment is sent as a zero handle, which Java sees as null; otherwise the
				// cast exposes the fragment's JNI handle.
				__args [0] = new JniArgumentValue ((nfcPassportFragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nfcPassportFragment).Handle);
				// Dispatches through the Java object's own method table, so whichever Java class
				// this instance really is decides what runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed fragment reachable until the Java call returns; without it the
				// wrapper could be collected mid-call and its handle released while Java still
				// uses it.
				GC.KeepAlive (nfcPassportFragment);
			}
		}

		/// <summary>
		/// Java nested class that collects module objects and produces the component; each setter
		/// returns a Builder so calls can be chained before Build.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerNfcPassportComponent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601:Value type to reference type conversion causing boxing allocation", Justification = "Auto-generated from jar.")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601:Value type to reference type conversion causing boxing allocation", Justification = "Auto-generated from jar.")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601:Value type to reference type conversion causing boxing allocation", Justification = "Auto-generated from jar.")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate table for the nested class, keyed by its JNI name with the dollar
			/// separator, so Builder lookups stay apart from the outer class's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerNfcPassportComponent$Builder", typeof (DaggerNfcPassportComponent.Builder));

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerNfcPassportComponent']/class[@name='DaggerNfcPassportComponent.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lio/lorvovo/sdk/ui/di/components/NfcPassportComponent;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.INfcPassportComponent Build ()
			{
				const string __id = "build.()Lio/lorvovo/sdk/ui/di/components/NfcPassportComponent;";
				// Called on this builder instance with no arguments; the returned Java object is
				// typed only as the component interface.
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wrapped as INfcPassportComponent rather than the concrete class, matching the
				// return type in the JNI signature; the wrapper takes ownership of the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.INfcPassportComponent> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerNfcPassportComponent']/class[@name='DaggerNfcPassportComponent.Builder']/method[@name='dispatchersModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.di.modules.DispatchersModule']]"
			[Register ("dispatchersModule", "(Lio/lorvovo/sdk/ui/di/modules/DispatchersModule;)Lio/lorvovo/sdk/ui/di/components/DaggerNfcPassportComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerNfcPassportComponent.Builder DispatchersModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.DispatchersModule dispatchersModule)
			{
				const string __id = "dispatchersModule.(Lio/lorvovo/sdk/ui/di/modules/DispatchersModule;)Lio/lorvovo/sdk/ui/di/components/DaggerNfcPassportComponent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null module goes across as a zero handle; what Java then does with it is
					// decided on the Java side.
					__args [0] = new JniArgumentValue ((dispatchersModule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatchersModule).Handle);
					// Instance call on this builder with the single module argument; the result is
					// a local reference to a Java builder.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The returned reference is wrapped again as a Builder, letting calls chain;
					// ownership of the local reference passes to the wrapper.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerNfcPassportComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the module wrapper alive until the Java call has finished with its
					// handle.
					GC.KeepAlive (dispatchersModule);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerNfcPassportComponent']/class[@name='DaggerNfcPassportComponent.Builder']/method[@name='mrzModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.di.modules.MrzModule']]"
			[Register ("mrzModule", "(Lio/lorvovo/sdk/ui/di/modules/MrzModule;)Lio/lorvovo/sdk/ui/di/components/DaggerNfcPassportComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerNfcPassportComponent.Builder MrzModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.MrzModule mrzModule)
			{
				// Signature takes the MRZ module and returns the builder, following the same
				// pattern as DispatchersModule.
				const string __id = "mrzModule.(Lio/lorvovo/sdk/ui/di/modules/MrzModule;)Lio/lorvovo/sdk/ui/di/components/DaggerNfcPassportComponent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to a zero handle here too; otherwise the module's own JNI handle
					// is passed.
					__args [0] = new JniArgumentValue ((mrzModule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mrzModule).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerNfcPassportComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (mrzModule);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerNfcPassportComponent']/class[@name='DaggerNfcPassportComponent.Builder']/method[@name='nfcPassportModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.di.modules.NfcPassportModule']]"
			[Register ("nfcPassportModule", "(Lio/lorvovo/sdk/ui/di/modules/NfcPassportModule;)Lio/lorvovo/sdk/ui/di/components/DaggerNfcPassportComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerNfcPassportComponent.Builder NfcPassportModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.NfcPassportModule nfcPassportModule)
			{
				// Signature takes the passport module and returns the builder, with the same
				// handle and ownership rules as the other setters.
				const string __id = "nfcPassportModule.(Lio/lorvovo/sdk/ui/di/modules/NfcPassportModule;)Lio/lorvovo/sdk/ui/di/components/DaggerNfcPassportComponent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((nfcPassportModule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nfcPassportModule).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerNfcPassportComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (nfcPassportModule);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerNfcPassportComponent']/class[@name='DaggerNfcPassportComponent.Builder']/method[@name='permissionsModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.di.modules.PermissionsModule']]"
			[Register ("permissionsModule", "(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerNfcPassportComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerNfcPassportComponent.Builder PermissionsModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.PermissionsModule permissionsModule)
			{
				// Signature takes the permissions module and returns the builder; it is the last
				// setter before Build.
				const string __id = "permissionsModule.(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerNfcPassportComponent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Virtual dispatch on the Java builder, as in every other setter, so the Java
					// class decides how the module is stored.
					__args [0] = new JniArgumentValue ((permissionsModule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) permissionsModule).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerNfcPassportComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The module wrapper stays alive until after the call returns, as in the other
					// setters.
					GC.KeepAlive (permissionsModule);
				}
			}
		}
	}
}
