/*
 * Exposes two Java types to .NET over JNI. TextDataScannerViewState wraps a Java state object made
 * of five ReactiveX processors: its constructors create the Java instance, and Copy, the Component
 * methods and the properties each make one nonvirtual JNI call and wrap the reference that comes
 * back. ITextDataScannerViewInvoker wraps a Java object that implements the scanner-view
 * interface. Its constructor checks the type and keeps the object's runtime class. Its instance
 * methods forward calls to Java through method IDs looked up on first use. Its static n_ methods
 * carry calls from Java into a managed implementation, and the two classes share no state.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Generictext {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='ITextDataScannerView.State']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/generictext/ITextDataScannerView$State", DoNotGenerateAcw=true)]
	public sealed class TextDataScannerViewState : global::Java.Lang.Object {

		/// <summary>
		/// Creates a Java State with its no-argument constructor. The base call passes a zero
		/// handle with DoNotTransfer, so the wrapper starts without a peer and the body supplies
		/// one.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe TextDataScannerViewState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a peer was attached during base construction; returning
			// early keeps one Java object behind this wrapper instead of creating a second.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object and returns a local reference.
				// SetHandle takes ownership of it, and only then does FinishCreateInstance run the
				// Java constructor on that handle, which needs the handle to be bound first.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='ITextDataScannerView.State']/constructor[@name='ITextDataScannerView.State' and count(parameter)=5 and parameter[1][@type='io.reactivex.processors.PublishProcessor'] and parameter[2][@type='io.reactivex.processors.PublishProcessor'] and parameter[3][@type='io.reactivex.processors.BehaviorProcessor'] and parameter[4][@type='io.reactivex.processors.BehaviorProcessor'] and parameter[5][@type='io.reactivex.processors.BehaviorProcessor']]"
		[Register (".ctor", "(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)V", "")]
		public unsafe TextDataScannerViewState (global::ReactiveX.Processors.PublishProcessor? cameraOpened, global::ReactiveX.Processors.PublishProcessor? cameraClosed, global::ReactiveX.Processors.BehaviorProcessor? cameraPermissionGranted, global::ReactiveX.Processors.BehaviorProcessor? flash, global::ReactiveX.Processors.BehaviorProcessor? currentStep) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The stack buffer holds one slot per parameter in declaration order: slot 0
				// cameraOpened, 1 cameraClosed, 2 cameraPermissionGranted, 3 flash, 4 currentStep.
				// This order matches the JNI signature, and a null processor becomes a zero
				// handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((cameraOpened == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOpened).Handle);
				__args [1] = new JniArgumentValue ((cameraClosed == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraClosed).Handle);
				__args [2] = new JniArgumentValue ((cameraPermissionGranted == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPermissionGranted).Handle);
				__args [3] = new JniArgumentValue ((flash == null) ? IntPtr.Zero : ((global::Java.Lang.Object) flash).Handle);
				__args [4] = new JniArgumentValue ((currentStep == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentStep).Handle);
				// Both the start and finish steps name the constructor by the same five-parameter
				// signature string, so the two strings have to stay identical.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)V", this, __args);
			} finally {
				// The buffer holds only raw handles, which do not keep the managed processor
				// wrappers reachable. KeepAlive holds each one until the JNI calls have returned,
				// so no wrapper is collected while Java still uses its handle.
				global::System.GC.KeepAlive (cameraOpened);
				global::System.GC.KeepAlive (cameraClosed);
				global::System.GC.KeepAlive (cameraPermissionGranted);
				global::System.GC.KeepAlive (flash);
				global::System.GC.KeepAlive (currentStep);
			}
		}

		/// <summary>
		/// Binds this type to the Java class ITextDataScannerView$State. Every method and property
		/// below looks up its Java member through this object, using its id string as the key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/generictext/ITextDataScannerView$State", typeof (TextDataScannerViewState));
		/// <summary>
		/// Returns the same class handle that ThresholdClass reports, taken from the shared
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object. transfer decides
		/// whether the wrapper takes over that reference or only borrows it.
		/// </summary>
		internal TextDataScannerViewState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='ITextDataScannerView.State']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lio/reactivex/processors/PublishProcessor;", "")]
		public unsafe global::ReactiveX.Processors.PublishProcessor Component1 ()
		{
			// The id string joins the Java method name and its JNI signature, and _members
			// resolves it on first use.
			const string __id = "component1.()Lio/reactivex/processors/PublishProcessor;";
			try {
			// The call is nonvirtual, so the State class's own component1 runs, whatever the
			// runtime class of the Java object.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// TransferLocalRef gives the returned local reference to the wrapper. The trailing !
			// only silences the nullable warning, so a null from Java still reaches the caller as
			// null.
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='ITextDataScannerView.State']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lio/reactivex/processors/PublishProcessor;", "")]
		public unsafe global::ReactiveX.Processors.PublishProcessor Component2 ()
		{
			const string __id = "component2.()Lio/reactivex/processors/PublishProcessor;";
			try {
			// Same call pattern as Component1, with a PublishProcessor result from Java's
			// component2.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='ITextDataScannerView.State']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component3 ()
		{
			// component3 through component5 return BehaviorProcessor rather than PublishProcessor,
			// the same types as the last three constructor parameters.
			const string __id = "component3.()Lio/reactivex/processors/BehaviorProcessor;";
			try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='ITextDataScannerView.State']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component4 ()
		{
			const string __id = "component4.()Lio/reactivex/processors/BehaviorProcessor;";
			try {
			// Reads Java's component4 nonvirtually and wraps the BehaviorProcessor it returns.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='ITextDataScannerView.State']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component5 ()
		{
			const string __id = "component5.()Lio/reactivex/processors/BehaviorProcessor;";
			try {
			// Last of the five component accessors. None of them caches its result, so each call
			// crosses JNI again.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='ITextDataScannerView.State']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='io.reactivex.processors.PublishProcessor'] and parameter[2][@type='io.reactivex.processors.PublishProcessor'] and parameter[3][@type='io.reactivex.processors.BehaviorProcessor'] and parameter[4][@type='io.reactivex.processors.BehaviorProcessor'] and parameter[5][@type='io.reactivex.processors.BehaviorProcessor']]"
		[Register ("copy", "(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)Lio/lorvovo/sdk/ui/view/generictext/ITextDataScannerView$State;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Generictext.TextDataScannerViewState Copy (global::ReactiveX.Processors.PublishProcessor? cameraOpened, global::ReactiveX.Processors.PublishProcessor? cameraClosed, global::ReactiveX.Processors.BehaviorProcessor? cameraPermissionGranted, global::ReactiveX.Processors.BehaviorProcessor? flash, global::ReactiveX.Processors.BehaviorProcessor? currentStep)
		{
			// Passes the five processors to Java's copy in the same slot order as the constructor
			// and wraps the State that Java returns. A null argument reaches Java as null, and
			// Java's copy decides what that means.
			const string __id = "copy.(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)Lio/lorvovo/sdk/ui/view/generictext/ITextDataScannerView$State;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((cameraOpened == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOpened).Handle);
				__args [1] = new JniArgumentValue ((cameraClosed == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraClosed).Handle);
				__args [2] = new JniArgumentValue ((cameraPermissionGranted == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPermissionGranted).Handle);
				__args [3] = new JniArgumentValue ((flash == null) ? IntPtr.Zero : ((global::Java.Lang.Object) flash).Handle);
				__args [4] = new JniArgumentValue ((currentStep == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentStep).Handle);
				// Nonvirtual, like the component accessors; this instance is only the receiver of
				// the call.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.TextDataScannerViewState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Same reason as in the constructor: the wrappers must stay reachable until Java
				// has read every handle in the buffer.
				global::System.GC.KeepAlive (cameraOpened);
				global::System.GC.KeepAlive (cameraClosed);
				global::System.GC.KeepAlive (cameraPermissionGranted);
				global::System.GC.KeepAlive (flash);
				global::System.GC.KeepAlive (currentStep);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='ITextDataScannerView.State']/method[@name='getCameraClosed' and count(parameter)=0]"
		public unsafe global::ReactiveX.Processors.PublishProcessor CameraClosed {
			[Register ("getCameraClosed", "()Lio/reactivex/processors/PublishProcessor;", "")]
			get {
				// Calls Java's getCameraClosed nonvirtually and wraps the result. The property
				// caches nothing, so every read makes a new JNI call.
				const string __id = "getCameraClosed.()Lio/reactivex/processors/PublishProcessor;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='ITextDataScannerView.State']/method[@name='getCameraOpened' and count(parameter)=0]"
		public unsafe global::ReactiveX.Processors.PublishProcessor CameraOpened {
			[Register ("getCameraOpened", "()Lio/reactivex/processors/PublishProcessor;", "")]
			get {
				// The getter is fixed to the State class's getCameraOpened by the nonvirtual call.
				const string __id = "getCameraOpened.()Lio/reactivex/processors/PublishProcessor;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='ITextDataScannerView.State']/method[@name='getCameraPermissionGranted' and count(parameter)=0]"
		public unsafe global::ReactiveX.Processors.BehaviorProcessor CameraPermissionGranted {
			[Register ("getCameraPermissionGranted", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				// The three permission, flash and step getters return BehaviorProcessor, while the
				// two camera-event getters return PublishProcessor.
				const string __id = "getCameraPermissionGranted.()Lio/reactivex/processors/BehaviorProcessor;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='ITextDataScannerView.State']/method[@name='getCurrentStep' and count(parameter)=0]"
		public unsafe global::ReactiveX.Processors.BehaviorProcessor CurrentStep {
			[Register ("getCurrentStep", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				// A null from Java passes through despite the ! annotation, as in the other
				// getters.
				const string __id = "getCurrentStep.()Lio/reactivex/processors/BehaviorProcessor;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='ITextDataScannerView.State']/method[@name='getFlash' and count(parameter)=0]"
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Flash {
			[Register ("getFlash", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				// Each read of Flash builds a new wrapper lookup for the returned reference.
				const string __id = "getFlash.()Lio/reactivex/processors/BehaviorProcessor;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataScannerView']"
	[Register ("io/lorvovo/sdk/ui/view/generictext/ITextDataScannerView", DoNotGenerateAcw=true)]
	internal class ITextDataScannerViewInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerView {

		/// <summary>
		/// Binds to the Java interface class and to this invoker type. The interface handle it
		/// holds is used only for the type check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/generictext/ITextDataScannerView", typeof (ITextDataScannerViewInvoker));

		/// <summary>
		/// Handle of the interface class, which Validate tests instances against.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Unlike the State class, the threshold here is the wrapped object's concrete runtime
			// class held in class_ref, not the interface.
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// released in Dispose, and every method ID below is looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Turns a raw handle into the interface through Java.Lang.Object.GetObject, applying the
		/// given transfer mode.
		/// </summary>
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerView GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerView> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, before the wrapper takes the handle. An
		/// object that does not implement the interface therefore raises InvalidCastException
		/// naming its Java class, and no wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'io.lorvovo.sdk.ui.view.generictext.ITextDataScannerView'.");
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal and then zeroes the field, so a
		/// second Dispose skips DeleteGlobalRef. The cached method IDs are left as they are.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITextDataScannerViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current JNI
			// frame. A global copy goes into class_ref, and the local reference is deleted right
			// away.
			IntPtr __jclass = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (__jclass);
			JNIEnv.DeleteLocalRef (__jclass);
		}

		/// <summary>
		/// Method ID for setCameraModule. Zero means it has not been looked up yet; after the first
		/// call it is reused for this invoker.
		/// </summary>
		IntPtr id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_;
		public unsafe void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule? cameraModule)
		{
			// The lookup uses class_ref, the object's runtime class, so the ID matches the object
			// the call goes to.
			if (id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ == IntPtr.Zero)
				id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ = JNIEnv.GetMethodID (class_ref, "setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V");
			JValue* __args = stackalloc JValue [1];
			// A null module is sent as a zero handle, which Java receives as null.
			__args [0] = new JValue (cameraModule == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraModule).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_, __args);
		}

		/// <summary>
		/// Static, so one delegate serves every implementation. The getter below creates it on
		/// first request and returns the same one afterwards.
		/// </summary>
		static Delegate cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_;
#pragma warning disable 0169
		static Delegate GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler ()
		{
			if (cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ == null)
				cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_);
			return cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_;
		}

		/// <summary>
		/// Entry point when Java calls setCameraModule on a managed implementation. Both handles
		/// are wrapped with DoNotTransfer because the references belong to the JNI caller, and the
		/// call then goes to the managed interface method.
		/// </summary>
		static void n_SetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraModule)
		{
			global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Stays null when Java passes null, so the managed SetCameraModule has to accept null.
			global::IO.Lorvovo.Sdk.Camera.CameraModule? cameraModule = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.CameraModule> (native_cameraModule, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraModule (cameraModule);
		}
#pragma warning restore 0169

		IntPtr id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
		public unsafe void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode? cameraOrientationMode)
		{
			// Same lazy lookup on class_ref as SetCameraModule, cached in this invoker's own
			// field.
			if (id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ == IntPtr.Zero)
				id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ = JNIEnv.GetMethodID (class_ref, "setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V");
			JValue* __args = stackalloc JValue [1];
			// The mode is a Java-backed object, and null becomes a zero handle.
			__args [0] = new JValue (cameraOrientationMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOrientationMode).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_, __args);
		}

		static Delegate cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
#pragma warning disable 0169
		static Delegate GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler ()
		{
			if (cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ == null)
				cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_);
			return cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
		}

		static void n_SetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraOrientationMode)
		{
			global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the caller's reference untouched; the wrapper only borrows it
			// for this call.
			global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode? cameraOrientationMode = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode> (native_cameraOrientationMode, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraOrientationMode (cameraOrientationMode);
		}
#pragma warning restore 0169

		IntPtr id_setListener_Lio_lorvovo_sdk_ui_view_generictext_ITextDataScannerView_Listener_;
		/// <summary>
		/// The cast to Java.Lang.Object is what gets the listener's handle. A listener object that
		/// does not derive from Java.Lang.Object throws InvalidCastException here, before any JNI
		/// call.
		/// </summary>
		public unsafe void SetListener (global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewListener? listener)
		{
			if (id_setListener_Lio_lorvovo_sdk_ui_view_generictext_ITextDataScannerView_Listener_ == IntPtr.Zero)
				id_setListener_Lio_lorvovo_sdk_ui_view_generictext_ITextDataScannerView_Listener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lio/lorvovo/sdk/ui/view/generictext/ITextDataScannerView$Listener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// The Java side receives the listener's own handle, so callbacks from Java reach that
			// same object.
			JNIEnv.CallVoidMethod (Handle, id_setListener_Lio_lorvovo_sdk_ui_view_generictext_ITextDataScannerView_Listener_, __args);
		}

		static Delegate cb_setListener_Lio_lorvovo_sdk_ui_view_generictext_ITextDataScannerView_Listener_;
#pragma warning disable 0169
		static Delegate GetSetListener_Lio_lorvovo_sdk_ui_view_generictext_ITextDataScannerView_Listener_Handler ()
		{
			if (cb_setListener_Lio_lorvovo_sdk_ui_view_generictext_ITextDataScannerView_Listener_ == null)
				cb_setListener_Lio_lorvovo_sdk_ui_view_generictext_ITextDataScannerView_Listener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lio_lorvovo_sdk_ui_view_generictext_ITextDataScannerView_Listener_);
			return cb_setListener_Lio_lorvovo_sdk_ui_view_generictext_ITextDataScannerView_Listener_;
		}

		static void n_SetListener_Lio_lorvovo_sdk_ui_view_generictext_ITextDataScannerView_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null listener from Java reaches the managed SetListener as null.
			global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewListener? listener = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateState, looked up by its erased signature on first use.
		/// </summary>
		IntPtr id_updateState_Ljava_lang_Object_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataScannerView']/method[@name='updateState' and count(parameter)=1 and parameter[1][@type='T']]"
		public unsafe void UpdateState (global::Java.Lang.Object newState)
		{
			// The Java parameter is the type variable T, which erases to java.lang.Object in the
			// signature. No type check happens on the managed side, and the Java implementation
			// decides which state types it accepts.
			if (id_updateState_Ljava_lang_Object_ == IntPtr.Zero)
				id_updateState_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "updateState", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			// newState is already a Java.Lang.Object, so its Handle is read without the cast the
			// other setters need.
			__args [0] = new JValue (newState == null ? IntPtr.Zero : newState.Handle);
			JNIEnv.CallVoidMethod (Handle, id_updateState_Ljava_lang_Object_, __args);
		}

		static Delegate cb_updateState_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetUpdateState_Ljava_lang_Object_Handler ()
		{
			if (cb_updateState_Ljava_lang_Object_ == null)
				cb_updateState_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateState_Ljava_lang_Object_);
			return cb_updateState_Ljava_lang_Object_;
		}

		static void n_UpdateState_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newState)
		{
			global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullable warning, so a null state from Java still reaches
			// UpdateState as null.
			global::Java.Lang.Object newState = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newState, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateState (newState);
		}
#pragma warning restore 0169

	}
}
