/*
 * Lets .NET code drive a Java dependency-injection component that injects into a fragment for
 * detecting multiple objects. Every call crosses JNI by method id, and the managed wrappers hold
 * only a Java handle plus a static per-type cache of lookups. Callers start with InvokeBuilder,
 * optionally pass a BusinessCardsScannerViewModule and a PermissionsModule to the Builder, call
 * Build to get an IMultipleObjectsDetectorComponent, and then call Inject with the fragment. The
 * outer type and the nested Builder each carry their own copy of the binding scaffolding, keyed by
 * their own Java class names.
 */
namespace IO.Lorvovo.Sdk.UI.DI.Components
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMultipleObjectsDetectorComponent']"
	[Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerMultipleObjectsDetectorComponent", DoNotGenerateAcw=true)]
	public sealed class DaggerMultipleObjectsDetectorComponent : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.DI.Components.IMultipleObjectsDetectorComponent {

		/// <summary>
		/// This cache is keyed by the Java class name in the string, which must agree with the
		/// Register attribute above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerMultipleObjectsDetectorComponent", typeof (DaggerMultipleObjectsDetectorComponent));

		/// <summary>
		/// Returns the JNI handle of this Java class, resolved once through the cache. It is
		/// declared new, so it shadows the base class's handle for code in this type.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's cache, so the base class's JNI calls target
		/// this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold properties name the Java class and managed type this binding represents.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime builds a wrapper around an existing Java object here, with the transfer
		/// value saying who owns the handle. It is not callable from outside the assembly.
		/// </summary>
		internal DaggerMultipleObjectsDetectorComponent (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMultipleObjectsDetectorComponent']/method[@name='builder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("builder", "()Lio/lorvovo/sdk/ui/di/components/DaggerMultipleObjectsDetectorComponent$Builder;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerMultipleObjectsDetectorComponent.Builder InvokeBuilder ()
		{
			// "()L...$Builder;" means the Java method takes nothing and returns the nested Builder
			// class.
			const string __id = "builder.()Lio/lorvovo/sdk/ui/di/components/DaggerMultipleObjectsDetectorComponent$Builder;";
			// This is a static call, so there is no receiver and the argument pointer is null.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The wrapper takes ownership of the local reference returned by Java.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerMultipleObjectsDetectorComponent.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMultipleObjectsDetectorComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.multiple_objects.MultipleObjectsDetectorFragment']]"
		[global::Android.Runtime.Register ("inject", "(Lio/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorFragment;)V", "")]
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.MultipleObjectsDetectorFragment fragment)
		{
			// The signature takes one Java fragment, from the multiple_objects package path, and
			// returns void (the V).
			const string __id = "inject.(Lio/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorFragment;)V";
			try {
				// Allocates one argument slot on the stack for the fragment.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null fragment is sent as a zero handle, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((fragment == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				// The call dispatches virtually on this object's Java instance, so the Java
				// class's own inject runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the fragment wrapper alive until the JNI call has returned, including when
				// it throws.
				global::System.GC.KeepAlive (fragment);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMultipleObjectsDetectorComponent.Builder']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerMultipleObjectsDetectorComponent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// The nested Builder has its own cache under the $ form of its Java name, separate
			/// from the outer class's cache.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerMultipleObjectsDetectorComponent$Builder", typeof (Builder));

			/// <summary>
			/// Gives the JNI handle of the nested Builder class.
			/// </summary>
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Routes the base class's JNI calls on a Builder through the Builder's cache.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type reported here is the nested Builder, taken from its own cache.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Builder wrappers are created only by runtime wrapping, as in InvokeBuilder and the
			/// setters below.
			/// </summary>
			internal Builder (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMultipleObjectsDetectorComponent.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lio/lorvovo/sdk/ui/di/components/MultipleObjectsDetectorComponent;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.IMultipleObjectsDetectorComponent Build ()
			{
				// The declared Java return type is the MultipleObjectsDetectorComponent interface,
				// hence the managed interface as the result type.
				const string __id = "build.()Lio/lorvovo/sdk/ui/di/components/MultipleObjectsDetectorComponent;";
				// This instance call has no parameters, so no argument slots are allocated.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned reference is wrapped as IMultipleObjectsDetectorComponent, which is
				// the object whose Inject takes the fragment.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.IMultipleObjectsDetectorComponent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMultipleObjectsDetectorComponent.Builder']/method[@name='businessCardsScannerViewModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.di.modules.BusinessCardsScannerViewModule']]"
			[global::Android.Runtime.Register ("businessCardsScannerViewModule", "(Lio/lorvovo/sdk/ui/di/modules/BusinessCardsScannerViewModule;)Lio/lorvovo/sdk/ui/di/components/DaggerMultipleObjectsDetectorComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerMultipleObjectsDetectorComponent.Builder BusinessCardsScannerViewModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.BusinessCardsScannerViewModule businessCardsScannerViewModule)
			{
				// The signature takes a BusinessCardsScannerViewModule and returns the Builder, so
				// this setter chains with the others before Build.
				const string __id = "businessCardsScannerViewModule.(Lio/lorvovo/sdk/ui/di/modules/BusinessCardsScannerViewModule;)Lio/lorvovo/sdk/ui/di/components/DaggerMultipleObjectsDetectorComponent$Builder;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Turns the module into its Java handle, or into a zero handle when it is
					// null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((businessCardsScannerViewModule == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) businessCardsScannerViewModule).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Wraps the Builder that Java returns so the next chained call has a managed
					// target.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerMultipleObjectsDetectorComponent.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// Pins the module wrapper for the duration of the JNI call.
					global::System.GC.KeepAlive (businessCardsScannerViewModule);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMultipleObjectsDetectorComponent.Builder']/method[@name='permissionsModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.di.modules.PermissionsModule']]"
			[global::Android.Runtime.Register ("permissionsModule", "(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerMultipleObjectsDetectorComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerMultipleObjectsDetectorComponent.Builder PermissionsModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.PermissionsModule permissionsModule)
			{
				// The signature takes a PermissionsModule and returns the Builder for chaining.
				const string __id = "permissionsModule.(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerMultipleObjectsDetectorComponent$Builder;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null permissions module reaches Java as null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((permissionsModule == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) permissionsModule).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerMultipleObjectsDetectorComponent.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the permissions module reachable until the call completes, on every
					// exit path.
					global::System.GC.KeepAlive (permissionsModule);
				}
			}

		}
	}
}
