/*
 * Exposes a Java dependency-injection component class to .NET code through JNI, so managed callers
 * can build it and inject into an MRZ scanner activity. Every member forwards to the Java method
 * named in its JNI id string. The managed side holds no state beyond the wrapped Java handle and a
 * per-type lookup cache. Callers take InvokeBuilder, then any of the Builder's module setters
 * (each returns a Builder, so calls chain), then Build for an IMRZCameraComponent, and finally
 * Inject. The nested Builder repeats the same binding scaffolding with its own cache.
 */
namespace IO.Lorvovo.Sdk.UI.DI.Components
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMRZCameraComponent']"
	[Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerMRZCameraComponent", DoNotGenerateAcw=true)]
	public sealed class DaggerMRZCameraComponent : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.DI.Components.IMRZCameraComponent {

		/// <summary>
		/// Caches the JNI class and method lookups for the Java class named in the string. That
		/// name has to match the Register attribute above, or the method ids resolved through it
		/// would belong to another class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerMRZCameraComponent", typeof (DaggerMRZCameraComponent));

		/// <summary>
		/// Gives the raw JNI class handle from the cache. It is declared new so code in this type
		/// gets this Java class rather than the base class's handle.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's cache makes inherited JNI calls on the base class resolve against
		/// this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this binding stands for. Both come from the same cache, so they stay
		/// consistent with each other.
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
		/// Wraps a Java reference that already exists, and the transfer value tells the runtime who
		/// owns that handle. It is internal, so managed callers get instances only from runtime
		/// wrapping, such as the GetObject calls in this type.
		/// </summary>
		internal DaggerMRZCameraComponent (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMRZCameraComponent']/method[@name='builder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("builder", "()Lio/lorvovo/sdk/ui/di/components/DaggerMRZCameraComponent$Builder;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerMRZCameraComponent.Builder InvokeBuilder ()
		{
			// The id is the Java method name, a dot, then its JNI signature. Here
			// "()L...$Builder;" means no parameters and a return of the nested Java Builder class,
			// where $ marks a nested class.
			const string __id = "builder.()Lio/lorvovo/sdk/ui/di/components/DaggerMRZCameraComponent$Builder;";
			// A static JNI call needs no receiver, and the argument pointer is null because the
			// Java method takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// TransferLocalRef hands the returned local reference over to the wrapper, so it is
			// not released separately. The result is typed as the managed Builder binding.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerMRZCameraComponent.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMRZCameraComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.mrz.MRZScannerActivity']]"
		[global::Android.Runtime.Register ("inject", "(Lio/lorvovo/sdk/ui/view/mrz/MRZScannerActivity;)V", "")]
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Mrz.MRZScannerActivity mrzScannerActivity)
		{
			// The trailing V in the signature means a void return, and the single L...; entry is
			// the activity parameter.
			const string __id = "inject.(Lio/lorvovo/sdk/ui/view/mrz/MRZScannerActivity;)V";
			try {
				// Reserves one argument slot on the stack, matching the one parameter in the
				// signature. Nothing needs freeing after the call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null activity becomes a zero handle, which Java receives as null. What the
				// Java method then does with it is decided on the Java side.
				__args [0] = new global::Java.Interop.JniArgumentValue ((mrzScannerActivity == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) mrzScannerActivity).Handle);
				// The call dispatches virtually on this object's Java instance, so the Java
				// class's own inject runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// This sits in finally so the activity wrapper stays reachable until the JNI call
				// has returned, even if that call throws. Without it, the handle already copied
				// into the argument slot could outlive its managed owner mid-call.
				global::System.GC.KeepAlive (mrzScannerActivity);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMRZCameraComponent.Builder']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerMRZCameraComponent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Holds a separate lookup cache for the nested Java class. The $ in the name is how
			/// JNI spells an inner class, and it must stay in step with the Register attribute on
			/// this type.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerMRZCameraComponent$Builder", typeof (Builder));

			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Builder instances come only from InvokeBuilder or from the setters below, through
			/// runtime wrapping of the returned handle.
			/// </summary>
			internal Builder (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMRZCameraComponent.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lio/lorvovo/sdk/ui/di/components/MRZCameraComponent;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.IMRZCameraComponent Build ()
			{
				// The signature returns the Java interface MRZCameraComponent, so the managed
				// result is typed as IMRZCameraComponent rather than this concrete class.
				const string __id = "build.()Lio/lorvovo/sdk/ui/di/components/MRZCameraComponent;";
				// The null argument pointer matches a build method that takes no parameters.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.IMRZCameraComponent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMRZCameraComponent.Builder']/method[@name='mrzModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.di.modules.MrzModule']]"
			[global::Android.Runtime.Register ("mrzModule", "(Lio/lorvovo/sdk/ui/di/modules/MrzModule;)Lio/lorvovo/sdk/ui/di/components/DaggerMRZCameraComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerMRZCameraComponent.Builder MrzModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.MrzModule mrzModule)
			{
				// The signature takes an MrzModule and returns the Builder, which is what lets
				// setter calls chain before Build.
				const string __id = "mrzModule.(Lio/lorvovo/sdk/ui/di/modules/MrzModule;)Lio/lorvovo/sdk/ui/di/components/DaggerMRZCameraComponent$Builder;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Null becomes a zero handle, as in Inject.
					__args [0] = new global::Java.Interop.JniArgumentValue ((mrzModule == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) mrzModule).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerMRZCameraComponent.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the module wrapper alive until the JNI call has finished with its
					// handle.
					global::System.GC.KeepAlive (mrzModule);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMRZCameraComponent.Builder']/method[@name='permissionsModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.di.modules.PermissionsModule']]"
			[global::Android.Runtime.Register ("permissionsModule", "(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerMRZCameraComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerMRZCameraComponent.Builder PermissionsModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.PermissionsModule permissionsModule)
			{
				// Follows the same pattern as MrzModule, but passes a PermissionsModule and gets
				// back the Builder for further chaining.
				const string __id = "permissionsModule.(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerMRZCameraComponent$Builder;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((permissionsModule == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) permissionsModule).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerMRZCameraComponent.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs whether the call returns normally or throws, pinning the permissions
					// module wrapper for the duration of the JNI call.
					global::System.GC.KeepAlive (permissionsModule);
				}
			}

		}
	}
}
