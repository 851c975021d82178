/*
 * Binds a Java dependency-injection component for a medical certificate recognizer activity, so
 * managed code can configure it and use it to inject into that activity. Each managed member
 * forwards to one Java method through JNI, named by an id that joins the method name and its JNI
 * signature. No data is kept on the managed side other than the Java handle and a static lookup
 * cache per type. Usage runs from the static InvokeBuilder, through the Builder's three module
 * setters (dispatchers, camera view, permissions), each returning a Builder for chaining, to
 * Build, which yields an IMedicalCertificateRecognizerComponent whose Inject takes the activity.
 */
namespace IO.Lorvovo.Sdk.UI.DI.Components
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMedicalCertificateRecognizerComponent']"
	[Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerMedicalCertificateRecognizerComponent", DoNotGenerateAcw=true)]
	public sealed class DaggerMedicalCertificateRecognizerComponent : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.DI.Components.IMedicalCertificateRecognizerComponent {

		/// <summary>
		/// This static cache resolves the Java class once per type and serves later method lookups
		/// by id. The string must name the same Java class as the Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerMedicalCertificateRecognizerComponent", typeof (DaggerMedicalCertificateRecognizerComponent));

		/// <summary>
		/// This property hides the base property of the same name with new, so references to it
		/// from this type give the component's Java class handle.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding JniPeerMembers routes JNI calls made by the base Java.Lang.Object through
		/// this class's cache.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding wraps, taken from the same cache as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type recorded in the cache, which is this sealed class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object it already holds, with the
		/// transfer value stating how the handle is owned. Because it is internal, outside code
		/// cannot create an instance directly.
		/// </summary>
		internal DaggerMedicalCertificateRecognizerComponent (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMedicalCertificateRecognizerComponent']/method[@name='builder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("builder", "()Lio/lorvovo/sdk/ui/di/components/DaggerMedicalCertificateRecognizerComponent$Builder;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerMedicalCertificateRecognizerComponent.Builder InvokeBuilder ()
		{
			// The signature "()L.../DaggerMedicalCertificateRecognizerComponent$Builder;" reads as
			// no arguments, with a return of the nested Java Builder.
			const string __id = "builder.()Lio/lorvovo/sdk/ui/di/components/DaggerMedicalCertificateRecognizerComponent$Builder;";
			// This goes through StaticMethods since the Java builder method belongs to the class,
			// not an instance, and it has no arguments to pass.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The local reference from the call is taken over by the wrapper that GetObject
			// returns, typed as this file's Builder binding.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerMedicalCertificateRecognizerComponent.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMedicalCertificateRecognizerComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.mc.MedicalCertificateRecognizerActivity']]"
		[global::Android.Runtime.Register ("inject", "(Lio/lorvovo/sdk/ui/view/mc/MedicalCertificateRecognizerActivity;)V", "")]
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.MC.MedicalCertificateRecognizerActivity activity)
		{
			// The JNI signature ends in V for void and lists one parameter of the Java activity
			// class, under the mc package path.
			const string __id = "inject.(Lio/lorvovo/sdk/ui/view/mc/MedicalCertificateRecognizerActivity;)V";
			try {
				// The single stack slot matches the single parameter; the count in stackalloc has
				// to track the signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The activity's Java handle is passed, or a zero handle when the activity is
				// null, so Java receives null in that case.
				__args [0] = new global::Java.Interop.JniArgumentValue ((activity == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The call dispatches virtually on this object's Java instance, so the Java
				// class's own inject runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeping the activity reachable until after the JNI call prevents its wrapper
				// from being collected while Java still uses the handle. Being in finally, this
				// holds on the exception path too.
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMedicalCertificateRecognizerComponent.Builder']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerMedicalCertificateRecognizerComponent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Holds a separate cache for the nested Java Builder class, written with $ as JNI
			/// requires for inner classes.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerMedicalCertificateRecognizerComponent$Builder", typeof (Builder));

			/// <summary>
			/// Holds the JNI class handle of the nested Builder class, not of the outer component.
			/// </summary>
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning this cache lets inherited JNI calls on a Builder wrapper resolve against
			/// the nested Java class.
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
			/// ThresholdType and ThresholdClass both read from the Builder's own cache, so they
			/// describe the nested class rather than the outer component.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java Builder handle. Instances reach managed code only through GetObject in
			/// InvokeBuilder and the setter methods.
			/// </summary>
			internal Builder (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMedicalCertificateRecognizerComponent.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lio/lorvovo/sdk/ui/di/components/MedicalCertificateRecognizerComponent;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.IMedicalCertificateRecognizerComponent Build ()
			{
				// The return type in the signature is the Java
				// MedicalCertificateRecognizerComponent interface, so the result is wrapped as the
				// managed interface.
				const string __id = "build.()Lio/lorvovo/sdk/ui/di/components/MedicalCertificateRecognizerComponent;";
				// Build is an instance call with no parameters, hence no argument array.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef passes ownership of the returned local reference to the new
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.IMedicalCertificateRecognizerComponent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMedicalCertificateRecognizerComponent.Builder']/method[@name='dispatchersModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.di.modules.DispatchersModule']]"
			[global::Android.Runtime.Register ("dispatchersModule", "(Lio/lorvovo/sdk/ui/di/modules/DispatchersModule;)Lio/lorvovo/sdk/ui/di/components/DaggerMedicalCertificateRecognizerComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerMedicalCertificateRecognizerComponent.Builder DispatchersModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.DispatchersModule dispatchersModule)
			{
				// The signature takes a DispatchersModule and returns this Builder class, so the
				// setter can sit in a chain of calls before Build.
				const string __id = "dispatchersModule.(Lio/lorvovo/sdk/ui/di/modules/DispatchersModule;)Lio/lorvovo/sdk/ui/di/components/DaggerMedicalCertificateRecognizerComponent$Builder;";
				try {
					// Reserves one argument slot for the single module parameter.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null module is sent as a zero handle, which Java sees as null; any check
					// on it happens on the Java side.
					__args [0] = new global::Java.Interop.JniArgumentValue ((dispatchersModule == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dispatchersModule).Handle);
					// The returned object is the Builder as the Java method hands it back, wrapped
					// on the next line.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerMedicalCertificateRecognizerComponent.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// Pins the dispatchers module wrapper until the JNI call has returned, whether
					// or not it throws.
					global::System.GC.KeepAlive (dispatchersModule);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMedicalCertificateRecognizerComponent.Builder']/method[@name='medicalCertificateCameraViewModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.di.modules.MedicalCertificateCameraViewModule']]"
			[global::Android.Runtime.Register ("medicalCertificateCameraViewModule", "(Lio/lorvovo/sdk/ui/di/modules/MedicalCertificateCameraViewModule;)Lio/lorvovo/sdk/ui/di/components/DaggerMedicalCertificateRecognizerComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerMedicalCertificateRecognizerComponent.Builder MedicalCertificateCameraViewModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.MedicalCertificateCameraViewModule medicalCertificateCameraViewModule)
			{
				// Takes a MedicalCertificateCameraViewModule and, like the other setters, returns
				// the Builder so calls can chain.
				const string __id = "medicalCertificateCameraViewModule.(Lio/lorvovo/sdk/ui/di/modules/MedicalCertificateCameraViewModule;)Lio/lorvovo/sdk/ui/di/components/DaggerMedicalCertificateRecognizerComponent$Builder;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Converts the module to its Java handle, or to a zero handle for null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((medicalCertificateCameraViewModule == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) medicalCertificateCameraViewModule).Handle);
					// The call is made on this Builder's Java instance through the Builder's own
					// member cache.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerMedicalCertificateRecognizerComponent.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// The camera view module wrapper must stay reachable while its handle is in
					// use by Java.
					global::System.GC.KeepAlive (medicalCertificateCameraViewModule);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerMedicalCertificateRecognizerComponent.Builder']/method[@name='permissionsModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.di.modules.PermissionsModule']]"
			[global::Android.Runtime.Register ("permissionsModule", "(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerMedicalCertificateRecognizerComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerMedicalCertificateRecognizerComponent.Builder PermissionsModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.PermissionsModule permissionsModule)
			{
				// The signature takes a PermissionsModule and returns the Builder, continuing the
				// chain.
				const string __id = "permissionsModule.(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerMedicalCertificateRecognizerComponent$Builder;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null permissions module is passed as a zero handle.
					__args [0] = new global::Java.Interop.JniArgumentValue ((permissionsModule == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) permissionsModule).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The returned handle is wrapped as a Builder, giving the next chained call a
					// managed object to act on.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerMedicalCertificateRecognizerComponent.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// This finally runs on both normal return and exception, so the module stays
					// alive through the call.
					global::System.GC.KeepAlive (permissionsModule);
				}
			}

		}
	}
}
