/*
 * Wraps a Java module that is built from an IdCardScanningSession, so managed code can create one
 * and hand it to the ID-card component builder. Its public constructor creates the Java object
 * over JNI in two steps and attaches it to this wrapper.
 */
using System;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.DI.Modules {
	/// <java-name>io/lorvovo/sdk/ui/di/modules/IdCardModule</java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/modules/IdCardModule", DoNotGenerateAcw=true)]
	public sealed class IdCardModule : global::Java.Lang.Object {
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

		/// <summary>
		/// Wraps a Java module object that already exists; transfer decides whether this wrapper
		/// owns the given reference.
		/// </summary>
		internal IdCardModule (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table for this Java class, used below to run the Java constructor.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/di/modules/IdCardModule", typeof (IdCardModule));

		/// <java-name>io/lorvovo/sdk/ui/di/modules/IdCardModule</java-name>
		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/ui/view/idcard/IdCardScanningSession;)V", "")]
		public unsafe IdCardModule (global::IO.Lorvovo.Sdk.UI.View.Idcard.IdCardScanningSession idCardScanningSession)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a nonzero handle means a Java peer was
			// already attached and no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null session is passed to the Java constructor as a Java null.
				__args [0] = new JniArgumentValue ((idCardScanningSession == null) ? IntPtr.Zero : ((global::Java.Lang.Object) idCardScanningSession).Handle);
				// Starts creating the Java object for this constructor signature and the wrapper's
				// runtime type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/ui/view/idcard/IdCardScanningSession;)V", GetType (), __args);
				// The handle must be attached before FinishCreateInstance, which receives this;
				// TransferLocalRef makes the wrapper own the returned local reference.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature string and arguments used to
				// start it.
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/ui/view/idcard/IdCardScanningSession;)V", this, __args);
			} finally {
				// Keeps the session wrapper alive until both JNI construction steps are done.
				global::System.GC.KeepAlive (idCardScanningSession);
			}
		}
	}
}
