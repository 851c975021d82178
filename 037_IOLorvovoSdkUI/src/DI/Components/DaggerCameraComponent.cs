/*
 * Wraps a Java injection component and its nested Builder as managed peers, and forwards every
 * call through JNI. A caller gets a Builder from the static InvokeBuilder, hands it a
 * NavigatorModule, calls Build to obtain an ICameraComponent, and then calls Inject with a
 * CameraFragment. Each class holds one static JniPeerMembers table, named after its Java class,
 * and every member uses that table to find Java methods by name and signature. Java local
 * references returned by a call are handed to managed wrappers, which take ownership of them.
 */
using System;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.DI.Components {
	/// <java-name>io/lorvovo/sdk/ui/di/components/DaggerCameraComponent</java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerCameraComponent", DoNotGenerateAcw=true)]
	public sealed class DaggerCameraComponent : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.DI.Components.ICameraComponent {
		/// <summary>
		/// Exposes the raw JNI class handle resolved through _members, for code that needs the Java
		/// class itself rather than an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the static table makes member lookups done through the base class resolve
			// against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the base class which Java class and which managed
			// type this binding stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new Java object;
		/// transfer says whether this wrapper takes over the given reference.
		/// </summary>
		internal DaggerCameraComponent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once for the type; the Java class name here is what every method below is resolved
		/// against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerCameraComponent", typeof (DaggerCameraComponent));

		/// <java-name>builder</java-name>
		[global::Android.Runtime.Register ("builder", "()Lio/lorvovo/sdk/ui/di/components/DaggerCameraComponent$Builder;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerCameraComponent.Builder InvokeBuilder ()
		{
			// Method name and JNI signature joined by a dot; the signature must match the Java
			// method exactly or the lookup cannot find it.
			const string __id = "builder.()Lio/lorvovo/sdk/ui/di/components/DaggerCameraComponent$Builder;";
			try {
				// Calls the static Java method with no arguments; TransferLocalRef hands the
				// returned local reference to the new wrapper, so nothing here releases it.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerCameraComponent.Builder> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>inject</java-name>
		[global::Android.Runtime.Register ("inject", "(Lio/lorvovo/sdk/ui/view/camera/CameraFragment;)V", "")]
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Camera.CameraFragment cameraFragment)
		{
			const string __id = "inject.(Lio/lorvovo/sdk/ui/view/camera/CameraFragment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null fragment is sent to Java as a null reference instead of failing here; the
				// cast to Java.Lang.Object gives access to its JNI handle.
				__args [0] = new JniArgumentValue ((cameraFragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraFragment).Handle);
				// Dispatches through the Java object's own method table, so the implementation
				// behind this Java instance is the one that runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed fragment reachable until the Java call has returned, so its
				// wrapper and Java reference cannot be collected mid-call.
				global::System.GC.KeepAlive (cameraFragment);
			}
		}

		/// <java-name>io/lorvovo/sdk/ui/di/components/DaggerCameraComponent$Builder</java-name>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerCameraComponent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Same role as the outer class_ref, but for the nested Builder's own Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// A separate table for the nested class; the dollar sign is the JNI spelling of a
			/// nested Java class name.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerCameraComponent$Builder", typeof (Builder));

			/// <java-name>build</java-name>
			[global::Android.Runtime.Register ("build", "()Lio/lorvovo/sdk/ui/di/components/CameraComponent;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.ICameraComponent Build ()
			{
				const string __id = "build.()Lio/lorvovo/sdk/ui/di/components/CameraComponent;";
				try {
					// Takes no arguments and wraps the Java result as the ICameraComponent
					// interface, which is the type callers then use for Inject.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.ICameraComponent> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <java-name>navigatorModule</java-name>
			[global::Android.Runtime.Register ("navigatorModule", "(Lio/lorvovo/sdk/ui/di/modules/NavigatorModule;)Lio/lorvovo/sdk/ui/di/components/DaggerCameraComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerCameraComponent.Builder NavigatorModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.NavigatorModule navigatorModule)
			{
				const string __id = "navigatorModule.(Lio/lorvovo/sdk/ui/di/modules/NavigatorModule;)Lio/lorvovo/sdk/ui/di/components/DaggerCameraComponent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null module is passed on to Java as a null argument.
					__args [0] = new JniArgumentValue ((navigatorModule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigatorModule).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Wraps the Java return value as a Builder so calls can be chained, for
					// example InvokeBuilder().NavigatorModule(m).Build().
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerCameraComponent.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// Holds the module wrapper alive until the Java setter has finished with its
					// handle.
					global::System.GC.KeepAlive (navigatorModule);
				}
			}
		}
	}
}
