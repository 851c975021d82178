/*
 * Binds a Java license plate scanner component and its nested Java builder for use from managed
 * code over JNI. A caller gets a Builder from the static InvokeBuilder, sets the camera view
 * module and the permissions module through setters that each return a Builder wrapper, then calls
 * Build to get an ILicensePlateScannerComponent. Inject on that component passes a
 * LicensePlateScannerActivity to Java. Each class resolves its Java methods through a static
 * _members table keyed by class name and JNI signature, and wrappers are only created around
 * references that Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.DI.Components
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerLicensePlateScannerComponent']"
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/ui/di/components/DaggerLicensePlateScannerComponent", DoNotGenerateAcw=true)]
	public sealed class DaggerLicensePlateScannerComponent : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.DI.Components.ILicensePlateScannerComponent {
		/// <summary>
		/// Class handle served from _members so that it is resolved only once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base the member table for this class, so that lookups target
		/// the scanner component's Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Avoid breaking change and follow same framework's style")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class this wrapper stands for, as reported to the base class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Avoid breaking change and follow same framework's style")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with that Java class in _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Avoid breaking change and follow same framework's style")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference for the runtime, and transfer tells whether ownership
		/// moves to the new wrapper. With no public constructor, every instance has a Java object
		/// behind it.
		/// </summary>
		internal DaggerLicensePlateScannerComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls the Java static builder() and returns its result wrapped as a Builder.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("builder", "()Lio/lorvovo/sdk/ui/di/components/DaggerLicensePlateScannerComponent$Builder;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerLicensePlateScannerComponent.Builder InvokeBuilder ()
		{
			// TransferLocalRef passes the returned local reference to GetObject, which takes over
			// its release.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerLicensePlateScannerComponent.Builder> (_members.StaticMethods.InvokeObjectMethod ("builder.()Lio/lorvovo/sdk/ui/di/components/DaggerLicensePlateScannerComponent$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Member table for every call in this class, built from the Java class name and this
		/// managed type before any static member is read.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerLicensePlateScannerComponent", typeof (DaggerLicensePlateScannerComponent));

		/// <summary>
		/// Gives the activity to the Java component's inject method, which returns nothing; the
		/// effect on the activity depends on the Java side.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("inject", "(Lio/lorvovo/sdk/ui/view/licenseplate/LicensePlateScannerActivity;)V", "")]
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Licenseplate.LicensePlateScannerActivity activity)
		{
			const string __id = "inject.(Lio/lorvovo/sdk/ui/view/licenseplate/LicensePlateScannerActivity;)V";
			try {
				// One stack-allocated JNI argument for the activity.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent as a zero handle; otherwise the handle comes through the activity's
				// Java.Lang.Object base.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// Looked up through the name and signature in __id and called on this wrapper's
				// Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the activity wrapper alive until the call completes, even on an exception,
				// so its handle is not freed while Java holds it.
				global::System.GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// Builder wrapper for the nested Java class; its setters chain and Build ends the chain.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Avoid breaking change and follow same framework's style")]
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerLicensePlateScannerComponent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Avoid breaking change and follow same framework's style")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Avoid breaking change and follow same framework's style")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Avoid breaking change and follow same framework's style")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Reached only through the runtime when it wraps a builder reference from Java.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The nested Java class has its own handle, so it gets its own member table.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerLicensePlateScannerComponent$Builder", typeof (DaggerLicensePlateScannerComponent.Builder));

			/// <summary>
			/// Has the Java builder create the component and returns it typed as
			/// ILicensePlateScannerComponent.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("build", "()Lio/lorvovo/sdk/ui/di/components/LicensePlateScannerComponent;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.ILicensePlateScannerComponent Build ()
			{
				const string __id = "build.()Lio/lorvovo/sdk/ui/di/components/LicensePlateScannerComponent;";
				try {
					// A null argument pointer, since the Java method takes no parameters.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.ILicensePlateScannerComponent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Sets the camera view module on the Java builder and returns the builder Java gives
			/// back, as in
			/// InvokeBuilder().LicensePlateScannerCameraViewModule(v).PermissionsModule(p).Build().
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("licensePlateScannerCameraViewModule", "(Lio/lorvovo/sdk/ui/di/modules/LicensePlateScannerCameraViewModule;)Lio/lorvovo/sdk/ui/di/components/DaggerLicensePlateScannerComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerLicensePlateScannerComponent.Builder LicensePlateScannerCameraViewModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.LicensePlateScannerCameraViewModule licensePlateScannerCameraViewModule)
			{
				const string __id = "licensePlateScannerCameraViewModule.(Lio/lorvovo/sdk/ui/di/modules/LicensePlateScannerCameraViewModule;)Lio/lorvovo/sdk/ui/di/components/DaggerLicensePlateScannerComponent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null module becomes a zero handle, and the Java side decides what that
					// means.
					__args [0] = new JniArgumentValue ((licensePlateScannerCameraViewModule == null) ? IntPtr.Zero : licensePlateScannerCameraViewModule.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerLicensePlateScannerComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Prevents the module wrapper from being collected during the Java call.
					global::System.GC.KeepAlive (licensePlateScannerCameraViewModule);
				}
			}

			/// <summary>
			/// Same shape as the camera view setter, and this code puts no order between the two.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("permissionsModule", "(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerLicensePlateScannerComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerLicensePlateScannerComponent.Builder PermissionsModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.PermissionsModule permissionsModule)
			{
				const string __id = "permissionsModule.(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerLicensePlateScannerComponent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Zero handle for null, otherwise the module's own handle.
					__args [0] = new JniArgumentValue ((permissionsModule == null) ? IntPtr.Zero : permissionsModule.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerLicensePlateScannerComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the permissions module's handle valid until Java returns.
					global::System.GC.KeepAlive (permissionsModule);
				}
			}

		}
	}
}
