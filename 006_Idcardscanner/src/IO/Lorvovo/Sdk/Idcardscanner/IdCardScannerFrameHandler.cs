/*
 * Wraps a Java ID-card frame handler so C# code can create it, attach it to a camera view, feed it
 * preview frames and subscribe to its results, with every call forwarded over JNI to the Java
 * object behind the handle. Each nested type keeps its own static JniPeerMembers, which looks up
 * and caches the Java class and method IDs named by the signature strings. Results flow the other
 * way. Java calls `handle` on a registered result handler, and a cached connector delegate looks
 * up the managed peer and runs its C# `Handle` override. The two invoker classes cover the reverse
 * case, where a Java object has no managed subclass, by calling its Java `handle` method from C#.
 */
using System;

namespace IO.Lorvovo.Sdk.Idcardscanner {
	[global::Android.Runtime.Register ("io/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler", DoNotGenerateAcw=true)]
	public sealed partial class IdCardScannerFrameHandler : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Camera.IFrameHandler {
		/// <summary>
		/// Binds this type to its Java class by JNI name. The instance members below resolve their
		/// method IDs through this object and cache them, so the name must match the Java class
		/// exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler", typeof (IdCardScannerFrameHandler));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared peer members.
		/// `IResultHandlerInvoker.ThresholdClass` has its own instance field of the same name that
		/// hides this one.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class that the base Java.Lang.Object uses to resolve members for this peer,
		/// which is the same class reference as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the Java class. The runtime uses it to decide whether a call
		/// comes from this exact type or from a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one. The runtime uses it when a Java
		/// reference must be surfaced as this type; transfer says whether the wrapper takes over
		/// the reference or copies it.
		/// </summary>
		internal IdCardScannerFrameHandler (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its two-argument constructor; the signature string
		/// must match the Java constructor's parameter types.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/idcardscanner/IdCardScanner;Z)V", "")]
		public unsafe IdCardScannerFrameHandler (global::IO.Lorvovo.Sdk.Idcardscanner.IIdCardScanner idCardScanner, bool shouldRecognize) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lio/lorvovo/sdk/idcardscanner/IdCardScanner;Z)V";

			// A handle is already set when the runtime is building this peer around an existing
			// Java instance, and running the Java constructor again would create a second,
			// unrelated object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null scanner is passed to Java as a null reference rather than throwing here;
				// how the Java constructor reacts to null is decided on the Java side.
				__args [0] = new global::Java.Interop.JniArgumentValue (idCardScanner == null ? IntPtr.Zero : ((global::Java.Lang.Object) idCardScanner).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (shouldRecognize);
				// The Java object is allocated first, and the returned local reference is handed
				// to SetHandle with TransferLocalRef, so this peer takes ownership and the local
				// reference is released. FinishCreateInstance then runs the constructor with the
				// same arguments, so these three steps must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the scanner's managed wrapper reachable until the JNI call has returned,
				// so its handle cannot be finalized while Java is still reading it.
				global::System.GC.KeepAlive (idCardScanner);
			}
		}

		/// <summary>
		/// Reads and writes the Java object's enabled flag with one JNI call per access, so no copy
		/// of the value is kept on the managed side.
		/// </summary>
		public unsafe bool Enabled {
			[global::Android.Runtime.Register ("isEnabled", "()Z", "")]
			get {
				// The call is nonvirtual, so it always runs this Java class's own `isEnabled`,
				// which fits because the wrapper is sealed.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isEnabled.()Z", this, null);
			}
			[global::Android.Runtime.Register ("setEnabled", "(Z)V", "")]
			set {
				const string __id = "setEnabled.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Registers a handler for the Java object to call with results. The handler's Java handle
		/// is passed, so the same managed wrapper must later be given to RemoveResultHandler for
		/// Java to find it.
		/// </summary>
		[global::Android.Runtime.Register ("addResultHandler", "(Lio/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler$ResultHandler;)V", "")]
		public unsafe void AddResultHandler (global::IO.Lorvovo.Sdk.Idcardscanner.IdCardScannerFrameHandler.IResultHandler resultHandler)
		{
			const string __id = "addResultHandler.(Lio/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler$ResultHandler;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (resultHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) resultHandler).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (resultHandler);
			}
		}

		/// <summary>
		/// Calls the Java class's static `attach` factory, which links a camera view and scanner
		/// and returns the frame handler that Java built. Companion.Attach reaches the same Java
		/// method signature through the companion instance instead.
		/// </summary>
		[global::Android.Runtime.Register ("attach", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/idcardscanner/IdCardScanner;Z)Lio/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdCardScannerFrameHandler Attach (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView cameraView, global::IO.Lorvovo.Sdk.Idcardscanner.IIdCardScanner idCardScanner, bool shouldRecognize)
		{
			const string __id = "attach.(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/idcardscanner/IdCardScanner;Z)Lio/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (cameraView == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraView).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (idCardScanner == null ? IntPtr.Zero : ((global::Java.Lang.Object) idCardScanner).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (shouldRecognize);
				// The result arrives as a JNI local reference. GetObject with TransferLocalRef
				// turns it into a managed wrapper of this type and frees the local reference, and
				// it hands back an existing wrapper when Java returns an object that already has
				// one.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdCardScannerFrameHandler> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (cameraView);
				global::System.GC.KeepAlive (idCardScanner);
			}
		}

		/// <summary>
		/// Removes every registered result handler on the Java side in one call, with no arguments
		/// passed.
		/// </summary>
		[global::Android.Runtime.Register ("clearResultHandlers", "()V", "")]
		public unsafe void ClearResultHandlers ()
		{
			const string __id = "clearResultHandlers.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Passes one preview frame to the Java object and returns its boolean answer.
		/// </summary>
		[global::Android.Runtime.Register ("handleFrame", "(Lio/lorvovo/sdk/camera/FrameHandler$Frame;)Z", "")]
		public unsafe bool HandleFrame (global::IO.Lorvovo.Sdk.Camera.FrameHandlerFrame previewFrame)
		{
			const string __id = "handleFrame.(Lio/lorvovo/sdk/camera/FrameHandler$Frame;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (previewFrame == null ? IntPtr.Zero : ((global::Java.Lang.Object) previewFrame).Handle);
				// Uses abstract (virtual) dispatch because `handleFrame` comes from the camera
				// frame-handler interface, so Java resolves the implementation at runtime.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (previewFrame);
			}
		}

		/// <summary>
		/// Unregisters a handler by its Java reference, so it only works when given the same object
		/// that was added. Passing null sends a null reference to Java.
		/// </summary>
		[global::Android.Runtime.Register ("removeResultHandler", "(Lio/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler$ResultHandler;)V", "")]
		public unsafe void RemoveResultHandler (global::IO.Lorvovo.Sdk.Idcardscanner.IdCardScannerFrameHandler.IResultHandler resultHandler)
		{
			const string __id = "removeResultHandler.(Lio/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler$ResultHandler;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (resultHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) resultHandler).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (resultHandler);
			}
		}

		/// <summary>
		/// Wraps the Java companion object of the frame handler. Its only method reaches the same
		/// `attach` signature as the static Attach above, but as an instance call.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// A separate peer-members cache keyed to the companion's own Java class name, so its
			/// method IDs are looked up against that class and not the outer one.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler$Companion", typeof (Companion));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register ("attach", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/idcardscanner/IdCardScanner;Z)Lio/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdCardScannerFrameHandler Attach (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView cameraView, global::IO.Lorvovo.Sdk.Idcardscanner.IIdCardScanner idCardScanner, bool shouldRecognize)
			{
				const string __id = "attach.(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/idcardscanner/IdCardScanner;Z)Lio/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					__args [0] = new global::Java.Interop.JniArgumentValue (cameraView == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraView).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue (idCardScanner == null ? IntPtr.Zero : ((global::Java.Lang.Object) idCardScanner).Handle);
					__args [2] = new global::Java.Interop.JniArgumentValue (shouldRecognize);
					// Nonvirtual call on the companion instance, whose result is converted with
					// TransferLocalRef exactly as in the static Attach.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdCardScannerFrameHandler> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (cameraView);
					global::System.GC.KeepAlive (idCardScanner);
				}
			}
		}

		/// <summary>
		/// Base class for C# result handlers. A C# subclass overrides Handle, and Java calls reach
		/// that override through the connector registered on Handle below. It implements both the
		/// frame handler's result interface and the camera's base result interface.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler$IdCardScannerResultHandler", DoNotGenerateAcw=true)]
		public abstract class IdCardScannerResultHandler : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Idcardscanner.IdCardScannerFrameHandler.IResultHandler, global::IO.Lorvovo.Sdk.Camera.IBaseResultHandler {
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler$IdCardScannerResultHandler", typeof (IdCardScannerResultHandler));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			protected IdCardScannerResultHandler (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates the Java side of a C# subclass through the no-argument constructor. Passing
			/// GetType() lets the Java object be created for the subclass's own Java class rather
			/// than this abstract one.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe IdCardScannerResultHandler () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// As in the outer constructor, an existing handle means Java already created the
				// object and is only asking for its managed peer.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Caches the marshalling delegate so that it is built only once per process and then
			/// reused for every later registration.
			/// </summary>
			static Delegate cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			/// <summary>
			/// The connector named in Handle's Register attribute. The runtime calls it by that
			/// name to get the native callback, and it builds the delegate lazily on the first
			/// request.
			/// </summary>
			static Delegate GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler ()
			{
				if (cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
					cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_));
				return cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			}

			/// <summary>
			/// Entry point for Java calls to `handle`. The incoming this-reference and argument are
			/// looked up with DoNotTransfer because Java still owns those references for the
			/// duration of the call.
			/// </summary>
			static bool n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
			{
				var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdCardScannerFrameHandler.IdCardScannerResultHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				var result = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult> (native_result, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Virtual call, so it runs the C# subclass's override and returns its boolean
				// result to Java.
				return __this.Handle (result);
			}

			/// <summary>
			/// The third Register argument names the connector method above, which ties the Java
			/// `handle` method to this abstract member.
			/// </summary>
			[global::Android.Runtime.Register ("handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler")]
			public abstract bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result);
		}

		[global::Android.Runtime.Register ("io/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler$IdCardScannerResultHandler", DoNotGenerateAcw=true)]
		internal class IdCardScannerResultHandlerInvoker : IdCardScannerResultHandler {
			public IdCardScannerResultHandlerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Keyed to the invoker's own managed type, so ThresholdType reports the invoker and
			/// not the abstract base.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler$IdCardScannerResultHandler", typeof (IdCardScannerResultHandlerInvoker));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[global::Android.Runtime.Register ("handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler")]
			public override unsafe bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result)
			{
				const string __id = "handle.(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
					// Abstract dispatch runs the Java object's own override of `handle`, which
					// avoids calling back into this wrapper.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (result);
				}
			}
		}

		/// <summary>
		/// Wraps any Java object that implements the ResultHandler interface so it can be used as
		/// IResultHandler from C#. Unlike the other types, it resolves methods against the object's
		/// runtime class.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler$ResultHandler", DoNotGenerateAcw=true)]
		internal class IResultHandlerInvoker : global::Java.Lang.Object, IResultHandler, global::IO.Lorvovo.Sdk.Camera.IBaseResultHandler {
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/idcardscanner/IdCardScannerFrameHandler$ResultHandler", typeof (IResultHandlerInvoker));

			static IntPtr java_class_ref {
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
				// Returns the instance field below, which holds the wrapped object's concrete Java
				// class, not the interface class that java_class_ref holds.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is owned by this
			/// instance, created in the constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Gets the managed view of a Java reference as IResultHandler; transfer controls
			/// whether the given reference is taken over.
			/// </summary>
			public static IResultHandler GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IResultHandler> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor because the constructor calls it in its base
			/// argument, so a handle to an object that does not implement the interface throws
			/// InvalidCastException before any wrapper is built. The message names the Java type
			/// that was actually received.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'io.lorvovo.sdk.idcardscanner.IdCardScannerFrameHandler.ResultHandler'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference once, and zeroing it afterwards means a
				// repeated Dispose does not delete it twice.
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle, takes the reference as transfer directs, and then caches the
			/// object's class.
			/// </summary>
			public IResultHandlerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that becomes invalid when the current
				// JNI frame ends, so it is promoted to a global reference for long-term use and
				// the local one is deleted right away.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Same lazy delegate cache and connector as in IdCardScannerResultHandler, here used
			/// when a C# class implements the IResultHandler interface directly.
			/// </summary>
			static Delegate cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			static Delegate GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler ()
			{
				if (cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
					cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_));
				return cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			}

			static bool n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
			{
				// Looks up the receiver as the interface rather than a concrete class, so any
				// managed implementation of IResultHandler can serve the call.
				var __this = global::Java.Lang.Object.GetObject<IResultHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				var result = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult> (native_result, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return __this.Handle (result);
			}

			/// <summary>
			/// Method ID for `handle`, cached per instance because it is resolved against this
			/// object's own runtime class.
			/// </summary>
			IntPtr id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			public unsafe bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result)
			{
				// Resolved on the first call only. A zero value means the ID has not been looked
				// up yet, so each later call skips the lookup.
				if (id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == IntPtr.Zero)
					id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// CallBooleanMethod dispatches virtually on the Java object, and the boolean it
				// returns is passed straight back to the caller.
				return global::Android.Runtime.JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_, __args);
			}
		}
	}
}
