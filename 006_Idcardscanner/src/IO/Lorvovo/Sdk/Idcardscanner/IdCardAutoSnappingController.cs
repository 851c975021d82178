/*
 * Exposes a Java auto-snapping controller class to managed code through JNI. Each constructor and
 * method packs its arguments into a stack-allocated JniArgumentValue array, turning every wrapper
 * into its Java handle and every null into a zero handle. It then calls the Java member named by
 * its signature string through the shared _members table. Constructors create a Java object and
 * bind its handle to the new wrapper. The Attach overloads, both static and on the nested
 * Companion, wrap whatever controller Java returns, while Detach and RunPredicates forward to the
 * bound Java instance. Param carries one recognition status, the type RunPredicates takes.
 */
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Idcardscanner {
	[global::Android.Runtime.RegisterAttribute("io/lorvovo/sdk/idcardscanner/IdCardAutoSnappingController", DoNotGenerateAcw=true)]
	public sealed class IdCardAutoSnappingController : global::IO.Lorvovo.Sdk.Camera.Autosnapping.BaseAutoSnappingController
	{
		/// <summary>
		/// Peer-member table for the Java class that every member of this wrapper goes through: a
		/// signature string such as "detach.()V" is resolved to a JNI method ID here, and
		/// class_ref, JniPeerMembers and ThresholdClass all read the same Java class reference from
		/// it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/idcardscanner/IdCardAutoSnappingController", typeof (IdCardAutoSnappingController));

		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this wrapper's own Java class to the Java.Lang.Object base, so that class, not
		/// the base controller's, is the one this wrapper is tied to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, which is how GetObject turns the result of
		/// Attach into a controller; transfer states whether this wrapper takes over that
		/// reference.
		/// </summary>
		internal IdCardAutoSnappingController (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java controller for the given camera view and frame handler. The base is
		/// given IntPtr.Zero, so the wrapper has no Java object until the steps below run.
		/// </summary>
		[Register (".ctor", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler;)V", "")]
		public unsafe IdCardAutoSnappingController (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView cameraView, global::IO.Lorvovo.Sdk.Idcardscanner.IdCardScannerFrameHandler idCardScannerFrameHandler) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler;)V";

			// Returns early if a handle is already bound, so no second Java object is created for
			// this wrapper.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null view becomes a zero handle and reaches the Java constructor as null; what
				// Java then does is decided on the Java side.
				__args [0] = new global::Java.Interop.JniArgumentValue ((cameraView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cameraView).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((idCardScannerFrameHandler == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) idCardScannerFrameHandler).Handle);
				// StartCreateInstance allocates a Java object for the runtime type of this
				// wrapper, SetHandle takes ownership of that local reference, and
				// FinishCreateInstance then runs the Java constructor with the arguments; the
				// handle has to be bound before the constructor runs so the constructed object is
				// the one this wrapper holds.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both managed wrappers reachable until the Java call returns, because
				// __args holds only their raw handles and a collected wrapper could release the
				// Java reference still in use.
				global::System.GC.KeepAlive (cameraView);
				global::System.GC.KeepAlive (idCardScannerFrameHandler);
			}
		}

		/// <summary>
		/// Same creation steps as the two-argument constructor, with needDetachFromView passed on
		/// to Java as a third, boolean argument.
		/// </summary>
		[Register (".ctor", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler;Z)V", "")]
		public unsafe IdCardAutoSnappingController (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView cameraView, global::IO.Lorvovo.Sdk.Idcardscanner.IdCardScannerFrameHandler idCardScannerFrameHandler, bool needDetachFromView) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler;Z)V";

			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((cameraView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cameraView).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((idCardScannerFrameHandler == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) idCardScannerFrameHandler).Handle);
				// The bool is packed as a JNI boolean, matching the trailing Z in the signature
				// string.
				__args [2] = new global::Java.Interop.JniArgumentValue (needDetachFromView);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (cameraView);
				global::System.GC.KeepAlive (idCardScannerFrameHandler);
			}
		}

		/// <summary>
		/// Calls the Java static attach with a scanner. The managed parameter is the IIdCardScanner
		/// interface, but its handle is passed where the signature expects the IdCardScanner class.
		/// </summary>
		[Register ("attach", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/idcardscanner/IdCardScanner;)Lio/lorvovo/sdk/idcardscanner/IdCardAutoSnappingController;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdCardAutoSnappingController Attach (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView cameraView, global::IO.Lorvovo.Sdk.Idcardscanner.IIdCardScanner idCardScanner)
		{
			const string __id = "attach.(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/idcardscanner/IdCardScanner;)Lio/lorvovo/sdk/idcardscanner/IdCardAutoSnappingController;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((cameraView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cameraView).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((idCardScanner == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) idCardScanner).Handle);
				// A static call, so no controller instance is needed. The returned local reference
				// is handed over to GetObject, which wraps it as a controller, or gives null when
				// Java returns null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdCardAutoSnappingController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (cameraView);
				global::System.GC.KeepAlive (idCardScanner);
			}
		}

		/// <summary>
		/// Same as the scanner overload but passes a frame handler. It reaches the Java attach
		/// method whose signature takes a frame handler rather than a scanner.
		/// </summary>
		[Register ("attach", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler;)Lio/lorvovo/sdk/idcardscanner/IdCardAutoSnappingController;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdCardAutoSnappingController Attach (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView cameraView, global::IO.Lorvovo.Sdk.Idcardscanner.IdCardScannerFrameHandler frameHandler)
		{
			const string __id = "attach.(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler;)Lio/lorvovo/sdk/idcardscanner/IdCardAutoSnappingController;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((cameraView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cameraView).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((frameHandler == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) frameHandler).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdCardAutoSnappingController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (cameraView);
				global::System.GC.KeepAlive (frameHandler);
			}
		}

		/// <summary>
		/// Tells the Java controller to detach. InvokeAbstractVoidMethod dispatches virtually, so
		/// whatever detach the Java object's class defines is the one that runs; there are no
		/// arguments, hence null.
		/// </summary>
		[Register ("detach", "()V", "")]
		public override unsafe void Detach ()
		{
			const string __id = "detach.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Passes a Param to the Java runPredicates and returns its boolean result directly. A null
		/// param is sent to Java as a zero handle.
		/// </summary>
		[Register ("runPredicates", "(Lio/lorvovo/sdk/idcardscanner/IdCardAutoSnappingController$Param;)Z", "")]
		public unsafe bool RunPredicates (global::IO.Lorvovo.Sdk.Idcardscanner.IdCardAutoSnappingController.Param param)
		{
			const string __id = "runPredicates.(Lio/lorvovo/sdk/idcardscanner/IdCardAutoSnappingController$Param;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((param == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (param);
			}
		}

		/// <summary>
		/// Wraps the Java object nested as Companion inside the controller class. It has only the
		/// handle-wrapping constructor, so managed code obtains it only by wrapping a reference
		/// from Java.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("io/lorvovo/sdk/idcardscanner/IdCardAutoSnappingController$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object
		{
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/idcardscanner/IdCardAutoSnappingController$Companion", typeof (Companion));

			internal static global::System.IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Instance counterpart of the static Attach with a scanner; it calls attach on this
			/// Companion's Java object.
			/// </summary>
			[Register ("attach", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/idcardscanner/IdCardScanner;)Lio/lorvovo/sdk/idcardscanner/IdCardAutoSnappingController;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdCardAutoSnappingController Attach (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView cameraView, global::IO.Lorvovo.Sdk.Idcardscanner.IIdCardScanner idCardScanner)
			{
				const string __id = "attach.(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/idcardscanner/IdCardScanner;)Lio/lorvovo/sdk/idcardscanner/IdCardAutoSnappingController;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((cameraView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cameraView).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((idCardScanner == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) idCardScanner).Handle);
					// InvokeNonvirtualObjectMethod calls the Companion class's own attach
					// directly, skipping virtual dispatch.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdCardAutoSnappingController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (cameraView);
					global::System.GC.KeepAlive (idCardScanner);
				}
			}

			/// <summary>
			/// Instance counterpart of the static Attach with a frame handler, using the same
			/// nonvirtual call on this Companion.
			/// </summary>
			[Register ("attach", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler;)Lio/lorvovo/sdk/idcardscanner/IdCardAutoSnappingController;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdCardAutoSnappingController Attach (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView cameraView, global::IO.Lorvovo.Sdk.Idcardscanner.IdCardScannerFrameHandler frameHandler)
			{
				const string __id = "attach.(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler;)Lio/lorvovo/sdk/idcardscanner/IdCardAutoSnappingController;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((cameraView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cameraView).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((frameHandler == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) frameHandler).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdCardAutoSnappingController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (cameraView);
					global::System.GC.KeepAlive (frameHandler);
				}
			}
		}

		/// <summary>
		/// Wraps a Java object holding one RecognitionStatus; callers build it from a status and
		/// hand it to RunPredicates.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("io/lorvovo/sdk/idcardscanner/IdCardAutoSnappingController$Param", DoNotGenerateAcw=true)]
		public sealed class Param : global::Java.Lang.Object
		{
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/idcardscanner/IdCardAutoSnappingController$Param", typeof (Param));

			internal static global::System.IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Param (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates the Java Param from a status, in the same allocate, bind, then construct
			/// order as the controller constructors.
			/// </summary>
			[Register (".ctor", "(Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;)V", "")]
			public unsafe Param (global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus status) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;)V";

				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((status == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (status);
				}
			}

			/// <summary>
			/// Each read asks Java again through a nonvirtual getStatus call and wraps the returned
			/// reference; nothing is cached on the managed side.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus Status {
				[Register ("getStatus", "()Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;", "")]
				get {
					const string __id = "getStatus.()Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Calls the separate Java method component1, which has the same return type as
			/// getStatus; its result is wrapped the same way.
			/// </summary>
			[Register ("component1", "()Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus Component1 ()
			{
				const string __id = "component1.()Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Asks Java for a Param built from the given status and wraps the object it returns.
			/// This wrapper keeps its own handle, so the copy is a distinct managed object.
			/// </summary>
			[Register ("copy", "(Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;)Lio/lorvovo/sdk/idcardscanner/IdCardAutoSnappingController$Param;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdCardAutoSnappingController.Param Copy (global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus status)
			{
				const string __id = "copy.(Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;)Lio/lorvovo/sdk/idcardscanner/IdCardAutoSnappingController$Param;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((status == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdCardAutoSnappingController.Param> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (status);
				}
			}
		}
	}
}
