/*
 * Wraps a Java auto-snapping controller for barcode capture so that managed code can create it,
 * read and set its state, and call its methods over JNI. Every member goes through the static
 * _members table, which finds Java methods and fields by "name.signature" id strings. The public
 * constructors allocate a new Java object. The protected constructor adopts an existing reference,
 * and the static or companion Attach calls return a wrapped instance. The nested types expose the
 * callback interface, an invoker for Java-side callback objects, and companion objects holding
 * static helpers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Barcode
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/BarcodeAutoSnappingController", DoNotGenerateAcw=true)]
	public class BarcodeAutoSnappingController : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/constructor[@name='BarcodeAutoSnappingController' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.ui.camera.ILorvovoCameraView'] and parameter[2][@type='io.lorvovo.sdk.barcode.BarcodeDetectorFrameHandler']]"
		[Register (".ctor", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/barcode/BarcodeDetectorFrameHandler;)V", "")]
		public unsafe BarcodeAutoSnappingController (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView p0, global::IO.Lorvovo.Sdk.Barcode.BarcodeDetectorFrameHandler p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this peer is already bound to a Java object, so the method
			// returns without creating a second Java instance and leaving it unused.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Builds the JNI argument block on the stack. A null managed argument is passed as
				// a null Java reference (IntPtr.Zero) instead of throwing here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Passing GetType() lets a managed subclass have its own Java type instantiated
				// rather than this base class. The signature string picks the Java constructor
				// that takes the camera view and the barcode detector frame handler.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/barcode/BarcodeDetectorFrameHandler;)V", GetType (), __args);
				// The returned local reference must become this peer's handle before
				// FinishCreateInstance, because that step runs the Java constructor on this
				// object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/barcode/BarcodeDetectorFrameHandler;)V", this, __args);
			} finally {
				// Keeps both argument peers reachable until the JNI call has returned, so their
				// Java handles are not released while the call is still in progress.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/constructor[@name='BarcodeAutoSnappingController' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.ui.camera.ILorvovoCameraView'] and parameter[2][@type='io.lorvovo.sdk.camera.FrameHandler']]"
		[Register (".ctor", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/camera/FrameHandler;)V", "")]
		public unsafe BarcodeAutoSnappingController (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView p0, global::IO.Lorvovo.Sdk.Camera.IFrameHandler p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the first constructor. This overload differs only in taking the
			// generic frame handler interface.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Identical to the other constructor except for the signature, which selects the
				// Java constructor whose second parameter is the camera FrameHandler type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/camera/FrameHandler;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/camera/FrameHandler;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// One table per Java class, shared by every member of the outer class. It caches the class
		/// and member lookups keyed by the id strings used below.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/barcode/BarcodeAutoSnappingController", typeof (BarcodeAutoSnappingController));
		/// <summary>
		/// Hides the base class_ref so that code in this class gets the raw JNI class handle for
		/// this exact Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this class's member table instead of its
		/// own.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class as the bound level of the Java hierarchy, so that base-class calls
		/// resolve against this class and not a parent.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with _members, paired with ThresholdClass.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts a Java reference that already exists, for example when GetObject wraps a
		/// controller returned from Java. The transfer value decides whether this peer takes
		/// ownership of that reference.
		/// </summary>
		protected BarcodeAutoSnappingController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/field[@name='cameraView']"
		public unsafe global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView CameraView {
			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/field[@name='cameraView']"
			[Register ("getCameraView", "()Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;", "")]
			get {
				// The id is the Java method name, a dot, and its JNI signature. It must match the
				// Java getter exactly, or the method lookup fails at runtime.
				const string __id = "getCameraView.()Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;";
				// A nonvirtual call runs the method as declared on this Java class, even if a Java
				// subclass overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands ownership of the returned local reference to the wrapper.
				// A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/field[@name='captureInterval']"
		public unsafe global::Java.Util.Concurrent.Atomic.AtomicLong CaptureInterval {
			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/field[@name='captureInterval']"
			[Register ("getCaptureInterval", "()Ljava/util/concurrent/atomic/AtomicLong;", "")]
			get {
				// Exposes the Java AtomicLong object that the getter returns, not a managed long,
				// so the caller reads or changes the value through AtomicLong methods.
				const string __id = "getCaptureInterval.()Ljava/util/concurrent/atomic/AtomicLong;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicLong> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/field[@name='capturing']"
		public unsafe global::Java.Util.Concurrent.Atomic.AtomicBoolean Capturing {
			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/field[@name='capturing']"
			[Register ("getCapturing", "()Ljava/util/concurrent/atomic/AtomicBoolean;", "")]
			get {
				// Returns a wrapper around the Java AtomicBoolean object, obtained the same way as
				// CaptureInterval.
				const string __id = "getCapturing.()Ljava/util/concurrent/atomic/AtomicBoolean;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicBoolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/field[@name='capturing']"
			[Register ("setCapturing", "(Ljava/util/concurrent/atomic/AtomicBoolean;)V", "")]
			set {
				// Replaces the AtomicBoolean object held on the Java side. A null value is passed
				// as a null reference.
				const string __id = "setCapturing.(Ljava/util/concurrent/atomic/AtomicBoolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			 		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument alive until the Java setter has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/field[@name='enabled']"
		public unsafe bool Enabled {
			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/field[@name='enabled']"
			[Register ("isEnabled", "()Z", "")]
			get {
				const string __id = "isEnabled.()Z";
				try {
					// The JNI boolean comes back as a managed bool with nothing to wrap, so the
					// empty finally has nothing to release.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/field[@name='enabled']"
			[Register ("setEnabled", "(Z)V", "")]
			set {
				const string __id = "setEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is passed by value, so no reference has to be kept alive.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/field[@name='lastCapture']"
		public unsafe long LastCapture {
			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/field[@name='lastCapture']"
			[Register ("getLastCapture", "()J", "")]
			get {
				const string __id = "getLastCapture.()J";
				try {
					// The JNI signature "()J" is a Java long, which is read directly as Int64.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/field[@name='lastCapture']"
			[Register ("setLastCapture", "(J)V", "")]
			set {
				const string __id = "setLastCapture.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The long value is passed by value to the Java setter.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/field[@name='logger']"
		public unsafe global::IO.Lorvovo.Sdk.Util.Log.ILogger Logger {
			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/field[@name='logger']"
			[Register ("getLogger", "()Lio/lorvovo/sdk/util/log/Logger;", "")]
			get {
				// The Java return type in the signature is a class, but it is exposed here as the
				// ILogger interface, and GetObject wraps it accordingly.
				const string __id = "getLogger.()Lio/lorvovo/sdk/util/log/Logger;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.Log.ILogger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/field[@name='mainThreadHandler']"
		public unsafe global::Android.OS.Handler MainThreadHandler {
			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/field[@name='mainThreadHandler']"
			[Register ("getMainThreadHandler", "()Landroid/os/Handler;", "")]
			get {
				// Returns the Android Handler held by the Java controller.
				const string __id = "getMainThreadHandler.()Landroid/os/Handler;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/method[@name='attach' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.ui.camera.ILorvovoCameraView'] and parameter[2][@type='io.lorvovo.sdk.barcode.BarcodeDetectorFrameHandler']]"
		[Register ("attach", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/barcode/BarcodeDetectorFrameHandler;)Lio/lorvovo/sdk/barcode/BarcodeAutoSnappingController;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController Attach (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView p0, global::IO.Lorvovo.Sdk.Barcode.BarcodeDetectorFrameHandler p1)
		{
			// A static call through StaticMethods, so no controller instance is needed. The result
			// is wrapped with GetObject, which reuses an existing managed peer if one is already
			// registered for that Java object.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("attach.(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/barcode/BarcodeDetectorFrameHandler;)Lio/lorvovo/sdk/barcode/BarcodeAutoSnappingController;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/method[@name='attach' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.ui.camera.ILorvovoCameraView'] and parameter[2][@type='io.lorvovo.sdk.barcode.LorvovoBarcodeDetector']]"
		[Register ("attach", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;)Lio/lorvovo/sdk/barcode/BarcodeAutoSnappingController;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController Attach (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView p0, global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector p1)
		{
			// This overload's signature takes the Java detector class in place of the frame
			// handler, while the managed parameter is typed as the detector interface.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("attach.(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;)Lio/lorvovo/sdk/barcode/BarcodeAutoSnappingController;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/method[@name='barcodesDetected' and count(parameter)=0]"
		[Register ("barcodesDetected", "()V", "")]
		public unsafe void BarcodesDetected ()
		{
			// Calls the Java method with no arguments and no result.
			const string __id = "barcodesDetected.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/method[@name='setSensitivity' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setSensitivity", "(F)V", "")]
		public unsafe void SetSensitivity (float sensitivity)
		{
			const string __id = "setSensitivity.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float is sent as a JNI float ("F") by value.
				__args [0] = new JniArgumentValue (sensitivity);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/interface[@name='BarcodeAutoSnappingController.AutoSnappingCallback']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/BarcodeAutoSnappingController$AutoSnappingCallback", DoNotGenerateAcw=true)]
		public abstract class AutoSnappingCallback : global::Java.Lang.Object {
			/// <summary>
			/// Bound to the Java callback interface name. It serves only to reach the static
			/// Companion field, and its internal constructor stops outside code from subclassing
			/// it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/barcode/BarcodeAutoSnappingController$AutoSnappingCallback", typeof (global::IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController.AutoSnappingCallback));
			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/interface[@name='BarcodeAutoSnappingController.AutoSnappingCallback']/field[@name='Companion']"
			[Register ("Companion")]
			public static global::IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController.AutoSnappingCallbackCompanion Companion {
				// Reads the Java static field Companion on each access and wraps the result, with
				// no caching on the managed side.
				get {
					const string __id = "Companion.Lio/lorvovo/sdk/barcode/BarcodeAutoSnappingController$AutoSnappingCallback$Companion;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController.AutoSnappingCallbackCompanion> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Internal, so only this assembly can derive from the type.
			/// </summary>
			internal AutoSnappingCallback () : base ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/interface[@name='BarcodeAutoSnappingController.AutoSnappingCallback']"
		[Register ("io/lorvovo/sdk/barcode/BarcodeAutoSnappingController$AutoSnappingCallback", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'AutoSnappingCallback' type. This type will be removed in a future release.", error: true)]
		public abstract class AutoSnappingCallbackConsts : global::IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController.AutoSnappingCallback {
			
			/// <summary>
			/// The private constructor, together with Obsolete(error: true), means no code can
			/// compile a use of this type.
			/// </summary>
			AutoSnappingCallbackConsts ()
			{
			}
		}

		/// <summary>
		/// Wraps a Java object that implements the callback interface so managed code can call
		/// OnAutoSnapping on it. It also holds the native entry point that Java uses to call a
		/// managed implementation.
		/// </summary>
		[Register ("io/lorvovo/sdk/barcode/BarcodeAutoSnappingController$AutoSnappingCallback", DoNotGenerateAcw=true)]
		internal class IAutoSnappingCallbackInvoker : global::Java.Lang.Object, IAutoSnappingCallback {
			/// <summary>
			/// A member table for the callback interface itself, separate from the outer class's
			/// table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/barcode/BarcodeAutoSnappingController$AutoSnappingCallback", typeof (IAutoSnappingCallbackInvoker));

			/// <summary>
			/// The interface class, used only by Validate to check that a handle implements the
			/// interface.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the concrete runtime class of the wrapped object, captured in the
				// constructor, not the interface class.
				get { return class_ref; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// A global reference to the wrapped object's own class. This invoker owns it and
			/// releases it in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the base GetObject so the result is typed as the callback interface.
			/// </summary>
			public static new IAutoSnappingCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IAutoSnappingCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so a handle of the wrong type throws
			/// InvalidCastException before any peer adopts it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The error message names both the real Java class of the handle and the expected
				// interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.barcode.BarcodeAutoSnappingController.AutoSnappingCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference once. Zeroing it afterwards stops a second
				// Dispose call from deleting it again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IAutoSnappingCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference so later calls can use it, and the
				// local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Created on first use and then shared by all invokers.
			/// </summary>
			static Delegate cb_onAutoSnapping;
#pragma warning disable 0169
			/// <summary>
			/// Not called directly in this code. The Register attribute on
			/// IAutoSnappingCallback.OnAutoSnapping names this method so the runtime can find the
			/// native callback.
			/// </summary>
			static Delegate GetOnAutoSnappingHandler ()
			{
				// The cast fixes the marshaling shape: two pointers in (the JNI environment and
				// the Java object) and a bool out.
				if (cb_onAutoSnapping == null)
					cb_onAutoSnapping = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnAutoSnapping);
				return cb_onAutoSnapping;
			}

			/// <summary>
			/// The entry point when Java calls onAutoSnapping on an object backed by managed code.
			/// DoNotTransfer is used because the reference belongs to the JNI caller.
			/// </summary>
			static bool n_OnAutoSnapping (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController.IAutoSnappingCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards to the managed implementation and returns its answer to Java unchanged.
				bool __ret = __this.OnAutoSnapping ();
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The method id, resolved per instance on first call against the concrete class_ref.
			/// </summary>
			IntPtr id_onAutoSnapping;
			public bool OnAutoSnapping ()
			{
				if (id_onAutoSnapping == IntPtr.Zero)
					id_onAutoSnapping = JNIEnv.GetMethodID (class_ref, "onAutoSnapping", "()Z");
				// A virtual JNI call, so the Java object's own implementation of onAutoSnapping
				// runs.
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onAutoSnapping);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/interface[@name='BarcodeAutoSnappingController.AutoSnappingCallback$Companion']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/BarcodeAutoSnappingController$AutoSnappingCallback$Companion", DoNotGenerateAcw=true)]
		public sealed class AutoSnappingCallbackCompanion : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/interface[@name='BarcodeAutoSnappingController.AutoSnappingCallback']/interface[@name='BarcodeAutoSnappingController.AutoSnappingCallback.Companion']/field[@name='B']"
			[Register ("b")]
			public static global::IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController.AutoSnappingCallbackCompanion B {
				// Reads the Java static field "b" of the companion class on every access and wraps
				// it as a companion instance.
				get {
					const string __id = "b.Lio/lorvovo/sdk/barcode/BarcodeAutoSnappingController$AutoSnappingCallback$Companion;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController.AutoSnappingCallbackCompanion> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The member table for the Java Companion nested in the callback interface, used by B
			/// and NULL.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/barcode/BarcodeAutoSnappingController$AutoSnappingCallback$Companion", typeof (AutoSnappingCallbackCompanion));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal. Instances come from Java, through Companion or B, rather than being built
			/// in managed code.
			/// </summary>
			internal AutoSnappingCallbackCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/interface[@name='BarcodeAutoSnappingController.AutoSnappingCallback']/interface[@name='BarcodeAutoSnappingController.AutoSnappingCallback.Companion']/method[@name='getNULL' and count(parameter)=0]"
			public unsafe global::IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController.IAutoSnappingCallback NULL {
				[Register ("getNULL", "()Lio/lorvovo/sdk/barcode/BarcodeAutoSnappingController$AutoSnappingCallback;", "")]
				get {
					// Calls getNULL on this companion and wraps the result as the callback
					// interface. If no managed peer exists, the invoker named in that interface's
					// Register attribute is used.
					const string __id = "getNULL.()Lio/lorvovo/sdk/barcode/BarcodeAutoSnappingController$AutoSnappingCallback;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController.IAutoSnappingCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController.Companion']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/BarcodeAutoSnappingController$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// The member table for the controller's own Java Companion class, used by both Attach
			/// overloads below.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/barcode/BarcodeAutoSnappingController$Companion", typeof (Companion));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal. Instances are only wrapped from Java references.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Matches the static Attach with the same signature, but is called on this companion
			/// instance through InstanceMethods.
			/// </summary>
			[Register ("attach", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/barcode/BarcodeDetectorFrameHandler;)Lio/lorvovo/sdk/barcode/BarcodeAutoSnappingController;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController Attach (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView cameraView, global::IO.Lorvovo.Sdk.Barcode.BarcodeDetectorFrameHandler barcodeDetectorFrameHandler)
			{
				const string __id = "attach.(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/barcode/BarcodeDetectorFrameHandler;)Lio/lorvovo/sdk/barcode/BarcodeAutoSnappingController;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (cameraView == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraView).Handle);
					__args [1] = new JniArgumentValue ((barcodeDetectorFrameHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeDetectorFrameHandler).Handle);
					// Nonvirtual, so the method declared on the Companion class runs.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps both arguments alive until the Java call and the wrapping of its
					// result are done.
					global::System.GC.KeepAlive (cameraView);
					global::System.GC.KeepAlive (barcodeDetectorFrameHandler);
				}
			}

			/// <summary>
			/// The companion form of the detector overload. The Java signature's second parameter
			/// is the detector class.
			/// </summary>
			[Register ("attach", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;)Lio/lorvovo/sdk/barcode/BarcodeAutoSnappingController;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController Attach (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView cameraView, global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector barcodeDetector)
			{
				const string __id = "attach.(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;)Lio/lorvovo/sdk/barcode/BarcodeAutoSnappingController;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (cameraView == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraView).Handle);
					__args [1] = new JniArgumentValue (barcodeDetector == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeDetector).Handle);
					// Returns the controller produced by the Java companion, wrapped with
					// ownership of the local reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (cameraView);
					global::System.GC.KeepAlive (barcodeDetector);
				}
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/interface[@name='BarcodeAutoSnappingController.AutoSnappingCallback']"
		[Register ("io/lorvovo/sdk/barcode/BarcodeAutoSnappingController$AutoSnappingCallback", "", "IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController/IAutoSnappingCallbackInvoker")]
		public interface IAutoSnappingCallback : IJavaObject, IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/class[@name='BarcodeAutoSnappingController']/interface[@name='BarcodeAutoSnappingController.AutoSnappingCallback']/method[@name='onAutoSnapping' and count(parameter)=0]"
			[Register ("onAutoSnapping", "()Z", "GetOnAutoSnappingHandler:IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController/IAutoSnappingCallbackInvoker, Lorvovo.Barcode.SDK.v3")]
			bool OnAutoSnapping ();
		}
	}
}
