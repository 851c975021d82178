/*
 * Exposes a Java health insurance card camera component and its nested Java builder to managed
 * code through JNI. Control runs from the static InvokeBuilder, through the Builder setters that
 * each send one module to Java and return a Builder wrapper, to Build, which returns the component
 * as IHealthInsuranceCardCameraComponent. Its Inject then passes a
 * HealthInsuranceCardScannerActivity to the Java object. Each class keeps a static _members table
 * that holds its Java class and resolves methods by name and JNI signature, and instances are only
 * made by wrapping references Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.DI.Components
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerHealthInsuranceCardCameraComponent']"
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/ui/di/components/DaggerHealthInsuranceCardCameraComponent", DoNotGenerateAcw=true)]
	public sealed class DaggerHealthInsuranceCardCameraComponent : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.DI.Components.IHealthInsuranceCardCameraComponent {
		/// <summary>
		/// Java class handle, taken from _members so that every member uses the same lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's member table, so that calls resolve against
		/// the component's Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Avoid breaking change and follow same framework's style")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle reported to the base class as the class this wrapper binds.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Avoid breaking change and follow same framework's style")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that matches ThresholdClass, as registered in _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Avoid breaking change and follow same framework's style")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime to wrap a Java reference it already holds; transfer decides
		/// whether the wrapper becomes owner of that reference.
		/// </summary>
		internal DaggerHealthInsuranceCardCameraComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static entry point: calls Java builder() and wraps the returned object as a Builder.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("builder", "()Lio/lorvovo/sdk/ui/di/components/DaggerHealthInsuranceCardCameraComponent$Builder;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerHealthInsuranceCardCameraComponent.Builder InvokeBuilder ()
		{
			// The returned local reference is transferred into GetObject, so the wrapper owns it
			// and nothing remains for this method to free.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerHealthInsuranceCardCameraComponent.Builder> (_members.StaticMethods.InvokeObjectMethod ("builder.()Lio/lorvovo/sdk/ui/di/components/DaggerHealthInsuranceCardCameraComponent$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds this class to its Java class name; static initialization makes it ready before
		/// class_ref or any call reads it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerHealthInsuranceCardCameraComponent", typeof (DaggerHealthInsuranceCardCameraComponent));

		/// <summary>
		/// Sends the scanner activity to the Java component's inject method; any fields it fills in
		/// are chosen by the Java side.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("inject", "(Lio/lorvovo/sdk/ui/view/hic/HealthInsuranceCardScannerActivity;)V", "")]
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Hic.HealthInsuranceCardScannerActivity healthInsuranceCardScannerActivity)
		{
			const string __id = "inject.(Lio/lorvovo/sdk/ui/view/hic/HealthInsuranceCardScannerActivity;)V";
			try {
				// Stack room for exactly one JNI argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object reaches the handle; null is sent as a zero handle,
				// which Java sees as null.
				__args [0] = new JniArgumentValue ((healthInsuranceCardScannerActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) healthInsuranceCardScannerActivity).Handle);
				// Resolved through the name and signature in __id, then invoked on the Java
				// component this wrapper holds.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Holds the activity wrapper alive until the Java call returns or throws, so its
				// JNI handle is not released mid-call.
				global::System.GC.KeepAlive (healthInsuranceCardScannerActivity);
			}
		}

		/// <summary>
		/// Builder wrapper; its setters return Builder so that they can be chained before Build.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Avoid breaking change and follow same framework's style")]
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerHealthInsuranceCardCameraComponent$Builder", DoNotGenerateAcw=true)]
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
			/// Only the runtime calls this, for example when InvokeBuilder or a setter wraps a
			/// returned reference.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate table for the nested Java class, identified by the $ in its name.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerHealthInsuranceCardCameraComponent$Builder", typeof (DaggerHealthInsuranceCardCameraComponent.Builder));

			/// <summary>
			/// Asks the Java builder to create the component and returns it as the managed
			/// interface type.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("build", "()Lio/lorvovo/sdk/ui/di/components/HealthInsuranceCardCameraComponent;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.IHealthInsuranceCardCameraComponent Build ()
			{
				const string __id = "build.()Lio/lorvovo/sdk/ui/di/components/HealthInsuranceCardCameraComponent;";
				try {
					// No arguments are needed, so the argument pointer is null and nothing has to
					// be kept alive.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The local reference is transferred to the interface wrapper that GetObject
					// returns.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.IHealthInsuranceCardCameraComponent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Sets the camera module on the Java builder and returns the builder Java hands back,
			/// as in
			/// InvokeBuilder().HealthInsuranceCardCameraModule(c).PermissionsModule(p).Build().
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("healthInsuranceCardCameraModule", "(Lio/lorvovo/sdk/ui/di/modules/HealthInsuranceCardCameraModule;)Lio/lorvovo/sdk/ui/di/components/DaggerHealthInsuranceCardCameraComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerHealthInsuranceCardCameraComponent.Builder HealthInsuranceCardCameraModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.HealthInsuranceCardCameraModule healthInsuranceCardCameraModule)
			{
				const string __id = "healthInsuranceCardCameraModule.(Lio/lorvovo/sdk/ui/di/modules/HealthInsuranceCardCameraModule;)Lio/lorvovo/sdk/ui/di/components/DaggerHealthInsuranceCardCameraComponent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null module is sent as a zero handle; whether the Java builder accepts
					// that is up to the Java side.
					__args [0] = new JniArgumentValue ((healthInsuranceCardCameraModule == null) ? IntPtr.Zero : healthInsuranceCardCameraModule.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerHealthInsuranceCardCameraComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the module wrapper reachable for the length of the Java call.
					global::System.GC.KeepAlive (healthInsuranceCardCameraModule);
				}
			}

			/// <summary>
			/// Same pattern for the permissions module, and nothing here requires it to come before
			/// or after the camera module.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("permissionsModule", "(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerHealthInsuranceCardCameraComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerHealthInsuranceCardCameraComponent.Builder PermissionsModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.PermissionsModule permissionsModule)
			{
				const string __id = "permissionsModule.(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerHealthInsuranceCardCameraComponent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to a zero handle, as in the other setter.
					__args [0] = new JniArgumentValue ((permissionsModule == null) ? IntPtr.Zero : permissionsModule.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerHealthInsuranceCardCameraComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Guards the module handle until the Java call has finished.
					global::System.GC.KeepAlive (permissionsModule);
				}
			}

		}
	}
}
