/*
 * Exposes a Java component class and its nested Builder to .NET through JNI, so managed code can
 * assemble a component and pass it a barcode scanner activity. A caller gets a Builder from the
 * static InvokeBuilder, chains BarcodeModule, DispatchersModule and PermissionsModule, each
 * returning a Builder wrapper, and then calls Build to get an IBarcodeCameraComponent. The outer
 * class and Builder each keep one static _members table tied to their own Java class name. Every
 * call looks up its Java method there by a name-and-signature string and wraps any returned local
 * reference in a managed peer. Each managed argument is held with GC.KeepAlive until its JNI call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.DI.Components
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerBarcodeCameraComponent']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerBarcodeCameraComponent", DoNotGenerateAcw = true)]
	public sealed class DaggerBarcodeCameraComponent : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.DI.Components.IBarcodeCameraComponent {
		/// <summary>
		/// JNI class handle taken from _members, so it always matches the Java class named in that
		/// table rather than being looked up separately.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Calls the Java static builder() method and hands the returned local reference to
		/// GetObject with TransferLocalRef, so the wrapper takes over that reference and the caller
		/// has nothing to release; a null Java result yields null.
		/// </summary>
		[global::Android.Runtime.Register ("builder", "()Lio/lorvovo/sdk/ui/di/components/DaggerBarcodeCameraComponent$Builder;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerBarcodeCameraComponent.Builder InvokeBuilder ()
		{
			// Lookup key into _members: method name, a dot, then the exact JNI signature; if
			// either part differs from the Java class, the method lookup fails at run time.
			const string __id = "builder.()Lio/lorvovo/sdk/ui/di/components/DaggerBarcodeCameraComponent$Builder;";
			// Passes null instead of an argument array because builder() takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerBarcodeCameraComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Points the base Java.Lang.Object at this type's member table, so inherited JNI calls
		/// resolve against this Java class and not a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This class handle and the managed type below are what this type reports to the binding
		/// runtime; both come from _members, so they stay consistent with the JNI name.
		/// </summary>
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
		/// Wraps a Java object that already exists: the handle and its ownership mode come from the
		/// caller, such as GetObject, and no Java constructor runs. Being internal, it leaves
		/// managed code outside the assembly no way to create this class directly.
		/// </summary>
		internal DaggerBarcodeCameraComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds this type to its Java class by JNI name; the class handle above and every method
		/// lookup in this class go through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerBarcodeCameraComponent", typeof (DaggerBarcodeCameraComponent));
		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerBarcodeCameraComponent']/class[@name='Builder']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerBarcodeCameraComponent$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Same pattern as the outer class, but keyed to the nested Java name with the $
			/// separator, so Builder methods are looked up on the Builder class and not on the
			/// component.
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
			/// Only wraps existing Java builders; a fresh one is obtained through InvokeBuilder.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerBarcodeCameraComponent$Builder", typeof (Builder));
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerBarcodeCameraComponent']/class[@name='Builder']/method[@name='barcodeModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.di.modules.BarcodeModule']]"
			[global::Android.Runtime.Register ("barcodeModule", "(Lio/lorvovo/sdk/ui/di/modules/BarcodeModule;)Lio/lorvovo/sdk/ui/di/components/DaggerBarcodeCameraComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerBarcodeCameraComponent.Builder BarcodeModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.BarcodeModule barcodeModule)
			{
				// The module handle, or Java null when barcodeModule is null, goes into a one-slot
				// stack array with no heap allocation; returning the Builder lets calls chain,
				// e.g. InvokeBuilder().BarcodeModule(b).DispatchersModule(d).Build().
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (barcodeModule == null ? IntPtr.Zero : barcodeModule.Handle);
					// Dispatched through the abstract-method path, i.e. virtually on the Java
					// object, and the result is whatever builder Java returns.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("barcodeModule.(Lio/lorvovo/sdk/ui/di/modules/BarcodeModule;)Lio/lorvovo/sdk/ui/di/components/DaggerBarcodeCameraComponent$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerBarcodeCameraComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps barcodeModule reachable until the JNI call has returned or thrown, so
					// the managed wrapper cannot be collected while Java is still using its
					// handle.
					global::System.GC.KeepAlive (barcodeModule);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerBarcodeCameraComponent']/class[@name='Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lio/lorvovo/sdk/ui/di/components/BarcodeCameraComponent;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.IBarcodeCameraComponent Build ()
			{
				// Takes no arguments, hence null for the argument pointer below.
				const string __id = "build.()Lio/lorvovo/sdk/ui/di/components/BarcodeCameraComponent;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the result as the interface type, so callers do not depend on which Java
				// class actually implements the component.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.IBarcodeCameraComponent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerBarcodeCameraComponent']/class[@name='Builder']/method[@name='dispatchersModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.di.modules.DispatchersModule']]"
			[global::Android.Runtime.Register ("dispatchersModule", "(Lio/lorvovo/sdk/ui/di/modules/DispatchersModule;)Lio/lorvovo/sdk/ui/di/components/DaggerBarcodeCameraComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerBarcodeCameraComponent.Builder DispatchersModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.DispatchersModule dispatchersModule)
			{
				// Same steps as BarcodeModule: a null module becomes Java null, and the returned
				// builder is wrapped for chaining.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (dispatchersModule == null ? IntPtr.Zero : dispatchersModule.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("dispatchersModule.(Lio/lorvovo/sdk/ui/di/modules/DispatchersModule;)Lio/lorvovo/sdk/ui/di/components/DaggerBarcodeCameraComponent$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerBarcodeCameraComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Holds dispatchersModule alive until the call is over.
					global::System.GC.KeepAlive (dispatchersModule);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerBarcodeCameraComponent']/class[@name='Builder']/method[@name='permissionsModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.di.modules.PermissionsModule']]"
			[global::Android.Runtime.Register ("permissionsModule", "(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerBarcodeCameraComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerBarcodeCameraComponent.Builder PermissionsModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.PermissionsModule permissionsModule)
			{
				// Same steps again for the permissions module: one stack slot, virtual dispatch,
				// builder wrapped on return.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (permissionsModule == null ? IntPtr.Zero : permissionsModule.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("permissionsModule.(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerBarcodeCameraComponent$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerBarcodeCameraComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Holds permissionsModule alive until the call is over.
					global::System.GC.KeepAlive (permissionsModule);
				}
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerBarcodeCameraComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.barcode.BarcodeScannerActivity']]"
		[global::Android.Runtime.Register ("inject", "(Lio/lorvovo/sdk/ui/view/barcode/BarcodeScannerActivity;)V", "")]
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Barcode.BarcodeScannerActivity barcodeActivity)
		{
			// Hands the activity's handle to the Java inject method and returns nothing; a null
			// activity reaches Java as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (barcodeActivity == null ? IntPtr.Zero : barcodeActivity.Handle);
				// Void call, so there is no returned reference to wrap or release.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("inject.(Lio/lorvovo/sdk/ui/view/barcode/BarcodeScannerActivity;)V", this, __args);
			} finally {
				// The activity stays reachable until the JNI call ends.
				global::System.GC.KeepAlive (barcodeActivity);
			}
		}

	}
}
