/*
 * Wraps a Java injection component that fills in an IdCardCameraFragment, together with its nested
 * Builder, and forwards every call over JNI. The call path is the static InvokeBuilder, then the
 * Builder's IdCardModule and NavigatorModule setters, then Build for an IIdCardCameraComponent,
 * and finally Inject with the fragment. The outer class and the Builder each keep their own static
 * JniPeerMembers table, keyed by their Java class name, through which each member finds its Java
 * method. Managed arguments are passed to Java by handle and kept alive until the call that uses
 * them returns.
 */
using System;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.DI.Components {
	/// <java-name>io/lorvovo/sdk/ui/di/components/DaggerIdCardCameraComponent</java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerIdCardCameraComponent", DoNotGenerateAcw=true)]
	public sealed class DaggerIdCardCameraComponent : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.DI.Components.IIdCardCameraComponent {
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the static member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class this type's member table, so its lookups target this Java
			// class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Paired with ThresholdType to tell the base class which Java class and managed type
			// this binding represents.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an already existing Java object; transfer decides whether this wrapper
		/// assumes ownership of the given reference.
		/// </summary>
		internal DaggerIdCardCameraComponent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Java class name given here must match the Java side exactly, since all method
		/// lookups below go through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerIdCardCameraComponent", typeof (DaggerIdCardCameraComponent));

		/// <java-name>builder</java-name>
		[global::Android.Runtime.Register ("builder", "()Lio/lorvovo/sdk/ui/di/components/DaggerIdCardCameraComponent$Builder;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerIdCardCameraComponent.Builder InvokeBuilder ()
		{
			// Lookup key made of method name and JNI signature; a mismatch with the Java method
			// means it is not found.
			const string __id = "builder.()Lio/lorvovo/sdk/ui/di/components/DaggerIdCardCameraComponent$Builder;";
			try {
				// Static Java call with no arguments; the local reference it returns is passed
				// with TransferLocalRef, so the new Builder wrapper owns it.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerIdCardCameraComponent.Builder> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>inject</java-name>
		[global::Android.Runtime.Register ("inject", "(Lio/lorvovo/sdk/ui/view/idcard/IdCardCameraFragment;)V", "")]
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Idcard.IdCardCameraFragment idCardCameraFragment)
		{
			const string __id = "inject.(Lio/lorvovo/sdk/ui/view/idcard/IdCardCameraFragment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Converts a null fragment into a Java null argument; otherwise its JNI handle is
				// passed.
				__args [0] = new JniArgumentValue ((idCardCameraFragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) idCardCameraFragment).Handle);
				// Invoked through the Java object's method table, so the Java implementation
				// behind this instance runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Prevents the fragment wrapper from being collected while Java still holds its
				// handle during the call.
				global::System.GC.KeepAlive (idCardCameraFragment);
			}
		}

		/// <java-name>io/lorvovo/sdk/ui/di/components/DaggerIdCardCameraComponent$Builder</java-name>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerIdCardCameraComponent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Class handle of the nested Builder's Java class, separate from the outer one.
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
			/// Own table for the nested class; the dollar sign is how JNI names a nested Java
			/// class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerIdCardCameraComponent$Builder", typeof (Builder));

			/// <java-name>build</java-name>
			[global::Android.Runtime.Register ("build", "()Lio/lorvovo/sdk/ui/di/components/IdCardCameraComponent;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.IIdCardCameraComponent Build ()
			{
				const string __id = "build.()Lio/lorvovo/sdk/ui/di/components/IdCardCameraComponent;";
				try {
					// The Java result is exposed as the IIdCardCameraComponent interface, which is
					// what callers use to reach Inject.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.IIdCardCameraComponent> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <java-name>idCardModule</java-name>
			[global::Android.Runtime.Register ("idCardModule", "(Lio/lorvovo/sdk/ui/di/modules/IdCardModule;)Lio/lorvovo/sdk/ui/di/components/DaggerIdCardCameraComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerIdCardCameraComponent.Builder IdCardModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.IdCardModule idCardModule)
			{
				const string __id = "idCardModule.(Lio/lorvovo/sdk/ui/di/modules/IdCardModule;)Lio/lorvovo/sdk/ui/di/components/DaggerIdCardCameraComponent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// IdCardModule derives from Java.Lang.Object, so its handle is read directly;
					// null becomes a Java null argument.
					__args [0] = new JniArgumentValue ((idCardModule == null) ? IntPtr.Zero : idCardModule.Handle);
					// The Java setter returns a builder reference, kept in __rm so it can be
					// wrapped below.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Wrapping the result as a Builder allows chaining, for example
					// InvokeBuilder().IdCardModule(m).NavigatorModule(n).Build().
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerIdCardCameraComponent.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the module reachable until the Java setter has returned.
					global::System.GC.KeepAlive (idCardModule);
				}
			}

			/// <java-name>navigatorModule</java-name>
			[global::Android.Runtime.Register ("navigatorModule", "(Lio/lorvovo/sdk/ui/di/modules/NavigatorModule;)Lio/lorvovo/sdk/ui/di/components/DaggerIdCardCameraComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerIdCardCameraComponent.Builder NavigatorModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.NavigatorModule navigatorModule)
			{
				const string __id = "navigatorModule.(Lio/lorvovo/sdk/ui/di/modules/NavigatorModule;)Lio/lorvovo/sdk/ui/di/components/DaggerIdCardCameraComponent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null NavigatorModule is forwarded to Java as a null argument.
					__args [0] = new JniArgumentValue ((navigatorModule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigatorModule).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The returned Java reference is owned by the new Builder wrapper through
					// TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerIdCardCameraComponent.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the navigator module alive for the whole Java call.
					global::System.GC.KeepAlive (navigatorModule);
				}
			}
		}
	}
}
