/*
 * Wraps a Java contour-detection frame handler and its nested types so that C# code can use them.
 * Each C# call packs its arguments into a stack array of JNI values and calls the matching Java
 * method or field through a static per-class member table. The outer class is either constructed
 * directly or obtained from Attach. After that, the setters, Enabled, handler registration,
 * HandleFrame and NotifyHandlers forward to the Java object. Result handlers go both ways:
 * IResultHandlerInvoker and ContourDetectorResultHandlerInvoker call into Java objects, and
 * ContourDetectorResultHandler routes Java callbacks to a C# override. Managed arguments are kept
 * alive until each JNI call returns, and temporary local references are deleted in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Contourdetector {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler", DoNotGenerateAcw=true)]
	public sealed class ContourDetectorFrameHandler : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Camera.IFrameHandler {
		/// <summary>
		/// Exposes the JNI class handle held by _members; the new modifier hides the base class
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Points the Java.Lang.Object base at this class's member table, so inherited machinery
		/// resolves methods and fields against the right Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's JNI class to the Java.Lang.Object base; together with ThresholdType
		/// it describes the class these wrappers are written against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members, which here is this sealed class itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; transfer says
		/// whether this wrapper takes over the reference or only borrows it.
		/// </summary>
		internal ContourDetectorFrameHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler']/constructor[@name='ContourDetectorFrameHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.lorvovo.sdk.core.contourdetector.ContourDetector']]"
		[Register (".ctor", "(Landroid/content/Context;Lio/lorvovo/sdk/core/contourdetector/ContourDetector;)V", "")]
		public unsafe ContourDetectorFrameHandler (global::Android.Content.Context? context, global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector? contourDetector) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached to this wrapper, so
			// construction stops instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots match the two parameters of the constructor signature; a null context
				// or detector is passed as a zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((contourDetector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contourDetector).Handle);
				// StartCreateInstance produces the Java object from the constructor signature.
				// SetHandle then binds its local reference to this wrapper and takes ownership of
				// it. Only after that does FinishCreateInstance complete construction with the
				// same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lio/lorvovo/sdk/core/contourdetector/ContourDetector;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lio/lorvovo/sdk/core/contourdetector/ContourDetector;)V", this, __args);
			} finally {
				// Only raw handles sit in the argument array, so both managed wrappers are held
				// until the JNI calls have returned; otherwise they could be collected and their
				// Java references released mid-call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (contourDetector);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler']/method[@name='isEnabled' and count(parameter)=0]"
		public unsafe bool Enabled {
			// Reads the flag by calling isEnabled on the Java object; nothing is cached in C#, so
			// each read is a JNI round trip.
			[Register ("isEnabled", "()Z", "")]
			get {
				const string __id = "isEnabled.()Z";
			
				// Nonvirtual invocation runs this Java class's own isEnabled; null is passed as
				// the argument array because the method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setEnabled", "(Z)V", "")]
			set {
				// The key joins the Java method name and its JNI signature, and _members uses it
				// to find the method.
				const string __id = "setEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The C# bool is marshaled as a single JNI boolean argument to setEnabled.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler']/method[@name='addResultHandler' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.contourdetector.ContourDetectorFrameHandler.ResultHandler']]"
		[Register ("addResultHandler", "(Lio/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler$ResultHandler;)V", "")]
		public unsafe void AddResultHandler (global::IO.Lorvovo.Sdk.Contourdetector.ContourDetectorFrameHandler.IResultHandler? handler)
		{
			// Registers a handler on the Java side; the managed wrapper must be a
			// Java.Lang.Object, because the cast on the argument line takes its Handle.
			const string __id = "addResultHandler.(Lio/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler$ResultHandler;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null handler becomes a Java null; whether Java accepts it is decided by the
				// Java method, not here.
				__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the handler wrapper reachable until addResultHandler returns, so its Java
				// reference stays valid during the call.
				global::System.GC.KeepAlive (handler);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler']/method[@name='attach' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.ui.camera.ILorvovoCameraView'] and parameter[2][@type='io.lorvovo.sdk.core.contourdetector.ContourDetector']]"
		[Register ("attach", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/core/contourdetector/ContourDetector;)Lio/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.Contourdetector.ContourDetectorFrameHandler? Attach (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView? cameraView, global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector? detector)
		{
			// Static counterpart of the Companion Attach; the signature shows it takes a camera
			// view and a detector and returns a frame handler.
			const string __id = "attach.(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/core/contourdetector/ContourDetector;)Lio/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((cameraView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraView).Handle);
				__args [1] = new JniArgumentValue ((detector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) detector).Handle);
				// Invoked through StaticMethods, so no instance is involved and this can be called
				// before any handler exists.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned local reference and takes ownership of it; a null Java result
				// yields a null C# result.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Contourdetector.ContourDetectorFrameHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (cameraView);
				global::System.GC.KeepAlive (detector);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler']/method[@name='clearResultHandlers' and count(parameter)=0]"
		[Register ("clearResultHandlers", "()V", "")]
		public unsafe void ClearResultHandlers ()
		{
			// Removes every handler on the Java side by calling clearResultHandlers, which takes
			// no arguments.
			const string __id = "clearResultHandlers.()V";
		
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler']/method[@name='handleFrame' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandler.Frame']]"
		[Register ("handleFrame", "(Lio/lorvovo/sdk/camera/FrameHandler$Frame;)Z", "")]
		public unsafe bool HandleFrame (global::IO.Lorvovo.Sdk.Camera.FrameHandlerFrame? previewFrame)
		{
			// Passes one preview frame to the Java handler and returns the boolean it reports.
			const string __id = "handleFrame.(Lio/lorvovo/sdk/camera/FrameHandler$Frame;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((previewFrame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) previewFrame).Handle);
				// Unlike most calls here, this uses abstract (virtual) dispatch, so the
				// handleFrame of the Java object's actual runtime class runs.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Holds the frame wrapper until the call finishes, because only its raw handle is
				// in the argument array.
				global::System.GC.KeepAlive (previewFrame);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler']/method[@name='notifyHandlers' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandlerResult']]"
		[Register ("notifyHandlers", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "")]
		public unsafe bool NotifyHandlers (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result)
		{
			// Hands a result to the Java notifyHandlers and returns its boolean; how that boolean
			// is combined across handlers is decided in Java.
			const string __id = "notifyHandlers.(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// Nonvirtual dispatch calls this class's own notifyHandlers implementation.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (result);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler']/method[@name='removeResultHandler' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.contourdetector.ContourDetectorFrameHandler.ResultHandler']]"
		[Register ("removeResultHandler", "(Lio/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler$ResultHandler;)V", "")]
		public unsafe void RemoveResultHandler (global::IO.Lorvovo.Sdk.Contourdetector.ContourDetectorFrameHandler.IResultHandler? handler)
		{
			// Mirror of AddResultHandler; a handler is passed by its Java reference, so the Java
			// side decides whether it matches one already added.
			const string __id = "removeResultHandler.(Lio/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler$ResultHandler;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (handler);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler']/method[@name='setAcceptedAngleScore' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setAcceptedAngleScore", "(D)V", "")]
		public unsafe void SetAcceptedAngleScore (double acceptedAngleScore)
		{
			// The double is forwarded unchanged; no range check happens in C#, so out-of-range
			// scores are left to the Java setter.
			const string __id = "setAcceptedAngleScore.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (acceptedAngleScore);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler']/method[@name='setAcceptedSizeScore' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setAcceptedSizeScore", "(D)V", "")]
		public unsafe void SetAcceptedSizeScore (double acceptedSizeScore)
		{
			// Same pattern as SetAcceptedAngleScore: the value goes unchecked to
			// setAcceptedSizeScore.
			const string __id = "setAcceptedSizeScore.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (acceptedSizeScore);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler']/method[@name='setRequiredAspectRatios' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;io.lorvovo.sdk.core.contourdetector.PageAspectRatio&gt;']]"
		[Register ("setRequiredAspectRatios", "(Ljava/util/List;)V", "")]
		public unsafe void SetRequiredAspectRatios (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>? requiredPageAspectRatios)
		{
			const string __id = "setRequiredAspectRatios.(Ljava/util/List;)V";
			// Converts the managed list into a Java list and gets a local reference to it; this
			// happens before the try, so a failed conversion leaves nothing to delete.
			IntPtr native_requiredPageAspectRatios = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>.ToLocalJniHandle (requiredPageAspectRatios);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_requiredPageAspectRatios);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the temporary local reference even if the call throws, so repeated calls
				// do not pile up local references in the current JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requiredPageAspectRatios);
				global::System.GC.KeepAlive (requiredPageAspectRatios);
			}
		}
		/// <summary>
		/// Ties the JNI class name to the managed type; every instance and static call of the outer
		/// class resolves through this shared static table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler", typeof (ContourDetectorFrameHandler));

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler.Companion']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Companion wraps the Java nested Companion class and repeats the outer class's peer
			/// plumbing with its own member table.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Companion reference under the given ownership mode, without
			/// creating a Java object.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler.Companion']/constructor[@name='ContourDetectorFrameHandler.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops if a Java peer is already attached, as in the outer class's constructor.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The marker argument is passed through as a handle, or as Java null when it
					// is null.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler.Companion']/method[@name='attach' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.ui.camera.ILorvovoCameraView'] and parameter[2][@type='io.lorvovo.sdk.core.contourdetector.ContourDetector']]"
			[Register ("attach", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/core/contourdetector/ContourDetector;)Lio/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Contourdetector.ContourDetectorFrameHandler? Attach (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView? cameraView, global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector? detector)
			{
				// Instance version of Attach on the Companion object, with the same signature as
				// the outer static Attach.
				const string __id = "attach.(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/core/contourdetector/ContourDetector;)Lio/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((cameraView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraView).Handle);
					__args [1] = new JniArgumentValue ((detector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) detector).Handle);
					// Called nonvirtually on the Companion instance; the static Attach above calls
					// a static Java method instead.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Ownership of the returned local reference passes to the wrapper; a null
					// return gives null.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Contourdetector.ContourDetectorFrameHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (cameraView);
					global::System.GC.KeepAlive (detector);
				}
			}
			/// <summary>
			/// The member table for the Companion class, separate from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler$Companion", typeof (Companion));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/interface[@name='ContourDetectorFrameHandler.ResultHandler']"
		[Register ("io/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler$ResultHandler", "", "IO.Lorvovo.Sdk.Contourdetector.ContourDetectorFrameHandler/IResultHandlerInvoker")]
		public interface IResultHandler : global::IO.Lorvovo.Sdk.Camera.IBaseResultHandler {
		}

		/// <summary>
		/// The interface's Register attribute names this class as its invoker, so it wraps Java
		/// objects that implement ResultHandler but have no managed implementation.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler$ResultHandler", DoNotGenerateAcw=true)]
		internal class IResultHandlerInvoker : global::Java.Lang.Object, IResultHandler {
			/// <summary>
			/// Static member table keyed to the interface's Java name; java_class_ref reads the
			/// interface class from it for the instance check in Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler$ResultHandler", typeof (IResultHandlerInvoker));
			/// <summary>
			/// Delegate cache shared by all invokers; it is created lazily on first request.
			/// </summary>
			static Delegate? cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			/// <summary>
			/// Per-instance method ID for handle, looked up on first call against this object's
			/// concrete class.
			/// </summary>
			IntPtr id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			/// <summary>
			/// Global reference to the wrapped object's concrete Java class; it is created in the
			/// constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Returns the concrete class of the wrapped object rather than the interface
				// class.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a raw handle as IResultHandler using the given ownership mode.
			/// </summary>
			public static IResultHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IResultHandler> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a handle of the wrong Java type is
			/// rejected before the base class takes ownership of it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The exception message includes the object's actual Java class name so the
				// failing conversion can be identified.
				if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'io.lorvovo.sdk.contourdetector.ContourDetectorFrameHandler.ResultHandler'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Only a nonzero reference is deleted, and zeroing it afterward means a second
				// Dispose does not delete the same global reference twice.
				if (class_ref != IntPtr.Zero)
					Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				// Base disposal runs after the class reference is released, which handles this
				// wrapper's own reference to the Java object.
				base.Dispose (disposing);
			}

			public IResultHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// stays valid beyond the current JNI frame, and then the local one is freed.
				var class_handle = Android.Runtime.JNIEnv.GetObjectClass (base.Handle);
				class_ref = Android.Runtime.JNIEnv.NewGlobalRef (class_handle);
				Android.Runtime.JNIEnv.DeleteLocalRef (class_handle);
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the native callback delegate once and reuses it; the cast fixes the delegate
			/// shape to three pointer arguments and a boolean return.
			/// </summary>
			static Delegate GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler ()
			{
				if (cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
					cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_);
				return cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			}

			/// <summary>
			/// Entry point for Java calling handle: it resolves the managed target and the result
			/// without taking ownership of either reference, since JNI owns both.
			/// </summary>
			static bool n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
			{
				// The null-forgiving operator asserts that a managed peer exists for the calling
				// Java object.
				global::IO.Lorvovo.Sdk.Contourdetector.ContourDetectorFrameHandler.IResultHandler __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Contourdetector.ContourDetectorFrameHandler.IResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult> (native_result, JniHandleOwnership.DoNotTransfer);
				// Calls through IBaseResultHandler, so the result goes to whichever managed object
				// implements the interface.
				bool __ret = ((global::IO.Lorvovo.Sdk.Camera.IBaseResultHandler) __this).Handle (result);
				return __ret;
			}
#pragma warning restore 0169

			public unsafe bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result)
			{
				// The method ID is looked up once per invoker on its concrete class and then
				// reused; the first call pays for the lookup.
				if (id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == IntPtr.Zero)
					id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNIEnv.GetMethodID (class_ref, "handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z");
				// This path uses the older JValue argument array rather than JniArgumentValue,
				// with a null result passed as a zero handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// CallBooleanMethod dispatches virtually on the wrapped object and returns the
				// Java method's boolean unchanged.
				bool __rm = JNIEnv.CallBooleanMethod (base.Handle, id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_, __args);
				return __rm;
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler.DetectedFrame']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler$DetectedFrame", DoNotGenerateAcw=true)]
		public sealed class DetectedFrame : global::Java.Lang.Object {

			/// <summary>
			/// Maps the Java field detectionResult directly: each get and set goes through JNI, and
			/// nothing is cached in C#.
			/// </summary>
			[Register ("detectionResult")]
			public global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult? DetectionResult {
				get {
					const string __id = "detectionResult.Lio/lorvovo/sdk/core/contourdetector/DetectionResult;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// GetObjectValue returns a local reference, which the wrapper takes ownership
					// of; a null field yields null.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "detectionResult.Lio/lorvovo/sdk/core/contourdetector/DetectionResult;";
					// Makes a local reference for the new value, which is deleted right after the
					// field write whether or not SetValue throws.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Reads and writes the double field detectionScore directly on the Java object.
			/// </summary>
			[Register ("detectionScore")]
			public double DetectionScore {
				get {
					const string __id = "detectionScore.D";
					var __v = _members.InstanceFields.GetDoubleValue (__id, this);
					return __v;
				}
				set {
					const string __id = "detectionScore.D";
					try {
						_members.InstanceFields.SetValue (__id, this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// FinderRect maps the Rect field finderRect, with the same reference handling as
			/// DetectionResult.
			/// </summary>
			[Register ("finderRect")]
			public global::Android.Graphics.Rect? FinderRect {
				get {
					const string __id = "finderRect.Landroid/graphics/Rect;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "finderRect.Landroid/graphics/Rect;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Each dimension and orientation property is one JNI field access, so reading several
			/// of them costs several calls.
			/// </summary>
			[Register ("frameHeight")]
			public int FrameHeight {
				get {
					const string __id = "frameHeight.I";
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				set {
					const string __id = "frameHeight.I";
					try {
						_members.InstanceFields.SetValue (__id, this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Orientation is stored as a plain int; its unit and allowed values are set by the
			/// Java side.
			/// </summary>
			[Register ("frameOrientation")]
			public int FrameOrientation {
				get {
					const string __id = "frameOrientation.I";
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				set {
					const string __id = "frameOrientation.I";
					try {
						_members.InstanceFields.SetValue (__id, this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Width is read and written as a raw int field, with no validation in C#.
			/// </summary>
			[Register ("frameWidth")]
			public int FrameWidth {
				get {
					const string __id = "frameWidth.I";
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				set {
					const string __id = "frameWidth.I";
					try {
						_members.InstanceFields.SetValue (__id, this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Exposed as a non-generic IList, so element types are not checked when reading; the
			/// constructors take lists of PointF for this field.
			/// </summary>
			[Register ("polygon")]
			public global::System.Collections.IList? Polygon {
				get {
					const string __id = "polygon.Ljava/util/List;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "polygon.Ljava/util/List;";
					// The managed list is converted to a Java list reference before the write, and
					// the temporary local reference is deleted afterward.
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Non-generic view of the requiredPageAspectRatios field; the 8-argument constructor
			/// fills it from a list of PageAspectRatio.
			/// </summary>
			[Register ("requiredPageAspectRatios")]
			public global::System.Collections.IList? RequiredPageAspectRatios {
				get {
					const string __id = "requiredPageAspectRatios.Ljava/util/List;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "requiredPageAspectRatios.Ljava/util/List;";
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Same peer plumbing as the outer class, backed by DetectedFrame's own member table.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java DetectedFrame reference without constructing one.
			/// </summary>
			internal DetectedFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler.DetectedFrame']/constructor[@name='ContourDetectorFrameHandler.DetectedFrame' and count(parameter)=5 and parameter[1][@type='io.lorvovo.sdk.core.contourdetector.DetectionResult'] and parameter[2][@type='java.util.List&lt;android.graphics.PointF&gt;'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
			[Obsolete ("deprecated")]
			[Register (".ctor", "(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;III)V", "")]
			public unsafe DetectedFrame (global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult? detectionResult, global::System.Collections.Generic.IList<global::Android.Graphics.PointF>? polygon, int frameOrientation, int frameWidth, int frameHeight) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This obsolete 5-argument form takes no score, finder rect or aspect ratios;
				// values for those fields are left to the Java constructor.
				if (Handle != IntPtr.Zero)
					return;

				// The polygon list is converted before the try, so the finally only deletes a
				// reference that was actually created.
				IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (polygon);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					// Argument order follows the JNI signature: result, polygon, then orientation,
					// width and height as three ints.
					__args [0] = new JniArgumentValue ((detectionResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) detectionResult).Handle);
					__args [1] = new JniArgumentValue (native_polygon);
					__args [2] = new JniArgumentValue (frameOrientation);
					__args [3] = new JniArgumentValue (frameWidth);
					__args [4] = new JniArgumentValue (frameHeight);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;III)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;III)V", this, __args);
				} finally {
					// The converted polygon's local reference is freed once the constructor call
					// is finished, whatever its outcome.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygon);
					global::System.GC.KeepAlive (detectionResult);
					global::System.GC.KeepAlive (polygon);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler.DetectedFrame']/constructor[@name='ContourDetectorFrameHandler.DetectedFrame' and count(parameter)=8 and parameter[1][@type='io.lorvovo.sdk.core.contourdetector.DetectionResult'] and parameter[2][@type='java.util.List&lt;android.graphics.PointF&gt;'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='double'] and parameter[7][@type='android.graphics.Rect'] and parameter[8][@type='java.util.List&lt;io.lorvovo.sdk.core.contourdetector.PageAspectRatio&gt;']]"
			[Register (".ctor", "(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;IIIDLandroid/graphics/Rect;Ljava/util/List;)V", "")]
			public unsafe DetectedFrame (global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult? detectionResult, global::System.Collections.Generic.IList<global::Android.Graphics.PointF>? polygon, int frameOrientation, int frameWidth, int frameHeight, double detectionScore, global::Android.Graphics.Rect? finderRect, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>? requiredPageAspectRatios) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction when a Java peer is already bound.
				if (Handle != IntPtr.Zero)
					return;

				// Both lists are converted up front, and each of the two local references is
				// deleted in the finally.
				IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (polygon);
				IntPtr native_requiredPageAspectRatios = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>.ToLocalJniHandle (requiredPageAspectRatios);
				try {
					// Eight slots match the signature: result, polygon, three ints, the double
					// score at index 5, the Rect at index 6 and the aspect-ratio list at index 7.
					JniArgumentValue* __args = stackalloc JniArgumentValue [8];
					__args [0] = new JniArgumentValue ((detectionResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) detectionResult).Handle);
					__args [1] = new JniArgumentValue (native_polygon);
					__args [2] = new JniArgumentValue (frameOrientation);
					__args [3] = new JniArgumentValue (frameWidth);
					__args [4] = new JniArgumentValue (frameHeight);
					__args [5] = new JniArgumentValue (detectionScore);
					// A null finder rect is passed as a zero handle, so Java receives null for
					// that parameter.
					__args [6] = new JniArgumentValue ((finderRect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) finderRect).Handle);
					__args [7] = new JniArgumentValue (native_requiredPageAspectRatios);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;IIIDLandroid/graphics/Rect;Ljava/util/List;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;IIIDLandroid/graphics/Rect;Ljava/util/List;)V", this, __args);
				} finally {
					// Both temporary list references are released, and all four managed arguments
					// are kept alive until this point.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygon);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requiredPageAspectRatios);
					global::System.GC.KeepAlive (detectionResult);
					global::System.GC.KeepAlive (polygon);
					global::System.GC.KeepAlive (finderRect);
					global::System.GC.KeepAlive (requiredPageAspectRatios);
				}
			}
			/// <summary>
			/// The member table for the DetectedFrame class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler$DetectedFrame", typeof (DetectedFrame));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler.ContourDetectorResultHandler']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler$ContourDetectorResultHandler", DoNotGenerateAcw=true)]
		public abstract class ContourDetectorResultHandler : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Contourdetector.ContourDetectorFrameHandler.IResultHandler {
			/// <summary>
			/// Abstract base for result handlers written in C#: a Java call to handle enters
			/// n_Handle, which calls the C# override of Handle.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler$ContourDetectorResultHandler", typeof (ContourDetectorResultHandler));

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference; it is protected so that subclasses and the invoker
			/// can use it.
			/// </summary>
			protected ContourDetectorResultHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler.ContourDetectorResultHandler']/constructor[@name='ContourDetectorFrameHandler.ContourDetectorResultHandler' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ContourDetectorResultHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java peer is already bound, for instance because Java created the object
				// first, no new Java object is made.
				if (base.Handle != IntPtr.Zero)
					return;

				// GetType() passes the concrete subclass, so the Java object is created for that
				// subclass and Java calls to handle can reach its override.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Shared cache for the callback delegate, filled on first request.
			/// </summary>
			static Delegate? cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Handle names this method as its connector, and it returns
			/// the single cached callback delegate.
			/// </summary>
			static Delegate GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler ()
			{
				if (cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
					cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_);
				return cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			}

			/// <summary>
			/// Resolves the managed handler for the calling Java object and the result without
			/// taking ownership, then returns the override's boolean to Java.
			/// </summary>
			static bool n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
			{
				global::IO.Lorvovo.Sdk.Contourdetector.ContourDetectorFrameHandler.ContourDetectorResultHandler __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Contourdetector.ContourDetectorFrameHandler.ContourDetectorResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult> (native_result, JniHandleOwnership.DoNotTransfer);
				// Handle is abstract, so this call always lands in a subclass override or in the
				// invoker's forwarding method.
				bool __ret = __this.Handle (result);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.contourdetector']/class[@name='ContourDetectorFrameHandler.ContourDetectorResultHandler']/method[@name='handle' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandlerResult']]"
			[Register ("handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler")]
			public abstract bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result);
		}

		/// <summary>
		/// Wraps Java objects of this abstract class that have no managed subclass, and implements
		/// Handle by calling back into Java.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler$ContourDetectorResultHandler", DoNotGenerateAcw=true)]
		internal class ContourDetectorResultHandlerInvoker : ContourDetectorResultHandler {

			public ContourDetectorResultHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Returns the invoker's own member table, so method lookups are keyed to the invoker
			/// type.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[Register ("handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler")]
			public override unsafe bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result)
			{
				const string __id = "handle.(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
					// Virtual dispatch runs handle on the Java object's runtime class, so a Java
					// subclass's implementation is used.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					global::System.GC.KeepAlive (result);
				}
			}

			/// <summary>
			/// The table is keyed to the same Java class name as the abstract base, but bound to
			/// the invoker type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/contourdetector/ContourDetectorFrameHandler$ContourDetectorResultHandler", typeof (ContourDetectorResultHandlerInvoker));
		}
	}
}
