/*
 * Exposes a Java camera-view state object to C# as a managed peer. Each constructor builds a Java
 * instance through JNI, and every other member calls a Java method named by its JNI signature
 * string and wraps the reference it returns. The state holds eleven values in one fixed order: two
 * PublishProcessors, a list of Page, then eight BehaviorProcessors. The eleven-argument
 * constructor, Copy, and the return types of Component1 to Component11 all follow that order. In
 * RxJava a subscriber to a BehaviorProcessor receives its latest value, while a PublishProcessor
 * only forwards values sent after subscribing. All calls share the static _members table, and each
 * call that passes arguments frees its temporary list reference and keeps its arguments alive in a
 * finally block.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using IO.Lorvovo.Sdk.Persistence;
using Java.Interop;
using Java.Lang;
using Java.Util;
using ReactiveX.Processors;

namespace IO.Lorvovo.Sdk.UI.View.Camera
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/camera/ICameraView$State", DoNotGenerateAcw=true)]
	public sealed class CameraViewState : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the bound Java class, read from the shared member table so it always
		/// names the same class that the constructors and getters below call into.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this managed type to its Java class name once per type; every constructor, getter
		/// and Copy finds its Java method through this table by the signature strings, so a string
		/// that does not match the Java class fails when that member is called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ui/view/camera/ICameraView$State", typeof (CameraViewState));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object this type's member table, so base-class operations
			// act on this Java class and not on java.lang.Object.
			get { return _members; }
		}



		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType below, tells the base class which Java class and managed
			// type this wrapper stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle without creating a new one; the transfer mode
		/// decides whether this wrapper takes over the passed reference.
		/// </summary>
		internal CameraViewState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CameraViewState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java instance already exists for this object,
			// so returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object through the "()V" constructor; StartCreateInstance,
				// SetHandle and FinishCreateInstance must run in this order with the same
				// signature, since FinishCreateInstance works on the handle SetHandle has just
				// attached.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes this wrapper the owner of the new local reference, so it
				// must not be deleted here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Ljava/util/List;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)V", "")]
		public unsafe CameraViewState (global::ReactiveX.Processors.PublishProcessor cameraOpened, global::ReactiveX.Processors.PublishProcessor cameraClosed, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> snappedPages, global::ReactiveX.Processors.BehaviorProcessor cameraPermissionGranted, global::ReactiveX.Processors.BehaviorProcessor autoSnapping, global::ReactiveX.Processors.BehaviorProcessor flash, global::ReactiveX.Processors.BehaviorProcessor shutterSoundEnabled, global::ReactiveX.Processors.BehaviorProcessor pictureProcessing, global::ReactiveX.Processors.BehaviorProcessor multiPage, global::ReactiveX.Processors.BehaviorProcessor snappedPagesCount, global::ReactiveX.Processors.BehaviorProcessor showStartupMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same rule as the no-argument constructor: an existing handle means the Java object
			// already exists, and then none of the arguments are marshalled.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed list into a JNI local reference before the try block, so the
			// finally block can always delete it; only this argument needs a temporary reference,
			// because the processors are already Java objects with their own handles.
			IntPtr native_snappedPages = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.ToLocalJniHandle (snappedPages);
			try {
				// One JNI argument slot per parameter, allocated on the stack so nothing needs
				// freeing; slot order must match the parameter order in the signature string, e.g.
				// slot 2 is the list and slots 3 to 10 are the eight BehaviorProcessors.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				// A null processor becomes a zero handle, which the Java constructor receives as
				// null; every processor argument below follows the same pattern.
				__args [0] = new JniArgumentValue ((cameraOpened == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOpened).Handle);
				__args [1] = new JniArgumentValue ((cameraClosed == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraClosed).Handle);
				// Uses the local reference made above instead of a wrapper handle, because the
				// IList may be a plain managed collection with no Java handle of its own.
				__args [2] = new JniArgumentValue (native_snappedPages);
				__args [3] = new JniArgumentValue ((cameraPermissionGranted == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPermissionGranted).Handle);
				__args [4] = new JniArgumentValue ((autoSnapping == null) ? IntPtr.Zero : ((global::Java.Lang.Object) autoSnapping).Handle);
				__args [5] = new JniArgumentValue ((flash == null) ? IntPtr.Zero : ((global::Java.Lang.Object) flash).Handle);
				__args [6] = new JniArgumentValue ((shutterSoundEnabled == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shutterSoundEnabled).Handle);
				__args [7] = new JniArgumentValue ((pictureProcessing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pictureProcessing).Handle);
				__args [8] = new JniArgumentValue ((multiPage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) multiPage).Handle);
				__args [9] = new JniArgumentValue ((snappedPagesCount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) snappedPagesCount).Handle);
				__args [10] = new JniArgumentValue ((showStartupMessage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) showStartupMessage).Handle);
				// Runs the eleven-argument Java constructor; a signature that matches no Java
				// constructor fails the lookup, and slots filled in another order would hand each
				// handle to the wrong parameter.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Ljava/util/List;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Must use the same signature and argument array as StartCreateInstance above.
				_members.InstanceMethods.FinishCreateInstance ("(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Ljava/util/List;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)V", this, __args);
			} finally {
				// Runs in finally, so the temporary list reference is freed whether or not the
				// Java constructor throws; JNI local reference tables are limited, so leaking one
				// per call would eventually fail.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_snappedPages);
				// Keeps each managed argument reachable until the JNI call has returned; once
				// their raw handles are copied into the slots, nothing else stops the collector
				// from finalizing a wrapper and releasing its Java reference in the middle of the
				// call.
				global::System.GC.KeepAlive (cameraOpened);
				global::System.GC.KeepAlive (cameraClosed);
				global::System.GC.KeepAlive (snappedPages);
				global::System.GC.KeepAlive (cameraPermissionGranted);
				global::System.GC.KeepAlive (autoSnapping);
				global::System.GC.KeepAlive (flash);
				global::System.GC.KeepAlive (shutterSoundEnabled);
				global::System.GC.KeepAlive (pictureProcessing);
				global::System.GC.KeepAlive (multiPage);
				global::System.GC.KeepAlive (snappedPagesCount);
				global::System.GC.KeepAlive (showStartupMessage);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='getAutoSnapping' and count(parameter)=0]"
		public unsafe global::ReactiveX.Processors.BehaviorProcessor AutoSnapping {
			[global::Android.Runtime.Register ("getAutoSnapping", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getAutoSnapping.()Lio/reactivex/processors/BehaviorProcessor;";
				// Calls the Java getter named in __id without virtual dispatch on this object's
				// handle; every read is a new JNI call, and nothing is cached on the managed side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned local reference and takes ownership of it; every
				// getter and ComponentN method below repeats these two steps and varies only the
				// key and the wrapper type.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='getCameraClosed' and count(parameter)=0]"
		public unsafe global::ReactiveX.Processors.PublishProcessor CameraClosed {
			[global::Android.Runtime.Register ("getCameraClosed", "()Lio/reactivex/processors/PublishProcessor;", "")]
			get {
				const string __id = "getCameraClosed.()Lio/reactivex/processors/PublishProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns a PublishProcessor, so a subscriber receives only values emitted after
				// it subscribes, unlike the BehaviorProcessor getters.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='getCameraOpened' and count(parameter)=0]"
		public unsafe global::ReactiveX.Processors.PublishProcessor CameraOpened {
			[global::Android.Runtime.Register ("getCameraOpened", "()Lio/reactivex/processors/PublishProcessor;", "")]
			get {
				const string __id = "getCameraOpened.()Lio/reactivex/processors/PublishProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same PublishProcessor type as CameraClosed; both fill the first two constructor
				// slots.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='getCameraPermissionGranted' and count(parameter)=0]"
		public unsafe global::ReactiveX.Processors.BehaviorProcessor CameraPermissionGranted {
			[global::Android.Runtime.Register ("getCameraPermissionGranted", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getCameraPermissionGranted.()Lio/reactivex/processors/BehaviorProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns a BehaviorProcessor, so a new subscriber immediately receives its latest
				// value if one has been emitted.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='getFlash' and count(parameter)=0]"
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Flash {
			[global::Android.Runtime.Register ("getFlash", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getFlash.()Lio/reactivex/processors/BehaviorProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='getMultiPage' and count(parameter)=0]"
		public unsafe global::ReactiveX.Processors.BehaviorProcessor MultiPage {
			[global::Android.Runtime.Register ("getMultiPage", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getMultiPage.()Lio/reactivex/processors/BehaviorProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='getPictureProcessing' and count(parameter)=0]"
		public unsafe global::ReactiveX.Processors.BehaviorProcessor PictureProcessing {
			[global::Android.Runtime.Register ("getPictureProcessing", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getPictureProcessing.()Lio/reactivex/processors/BehaviorProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='getShowStartupMessage' and count(parameter)=0]"
		public unsafe global::ReactiveX.Processors.BehaviorProcessor ShowStartupMessage {
			[global::Android.Runtime.Register ("getShowStartupMessage", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getShowStartupMessage.()Lio/reactivex/processors/BehaviorProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='getShutterSoundEnabled' and count(parameter)=0]"
		public unsafe global::ReactiveX.Processors.BehaviorProcessor ShutterSoundEnabled {
			[global::Android.Runtime.Register ("getShutterSoundEnabled", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getShutterSoundEnabled.()Lio/reactivex/processors/BehaviorProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='getSnappedPages' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> SnappedPages {
			[global::Android.Runtime.Register ("getSnappedPages", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSnappedPages.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Unlike the processor getters, wraps the returned java.util.List as a JavaList of
				// Page instead of a single object wrapper.
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='getSnappedPagesCount' and count(parameter)=0]"
		public unsafe global::ReactiveX.Processors.BehaviorProcessor SnappedPagesCount {
			[global::Android.Runtime.Register ("getSnappedPagesCount", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				const string __id = "getSnappedPagesCount.()Lio/reactivex/processors/BehaviorProcessor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lio/reactivex/processors/PublishProcessor;", "")]
		public unsafe global::ReactiveX.Processors.PublishProcessor Component1 ()
		{
			// Component1 to Component11 call the Java component1 to component11 methods; their
			// return types follow the constructor's parameter order, so ComponentN has the type of
			// the Nth constructor argument (1 and 2 PublishProcessor, 3 the Page list, 4 to 11
			// BehaviorProcessor).
			const string __id = "component1.()Lio/reactivex/processors/PublishProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='component10' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component10", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component10 ()
		{
			// Appears between Component1 and Component2 because the members here are ordered by
			// name as text; its return type is that of the tenth constructor parameter.
			const string __id = "component10.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='component11' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component11", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component11 ()
		{
			// Has the type of the eleventh and last constructor parameter.
			const string __id = "component11.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lio/reactivex/processors/PublishProcessor;", "")]
		public unsafe global::ReactiveX.Processors.PublishProcessor Component2 ()
		{
			const string __id = "component2.()Lio/reactivex/processors/PublishProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> Component3 ()
		{
			// The only ComponentN that returns a Page list, matching the third constructor
			// parameter; it is wrapped the same way as SnappedPages.
			const string __id = "component3.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component4 ()
		{
			const string __id = "component4.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component5 ()
		{
			const string __id = "component5.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component6", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component6 ()
		{
			const string __id = "component6.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='component7' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component7", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component7 ()
		{
			const string __id = "component7.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='component8' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component8", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component8 ()
		{
			const string __id = "component8.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='ICameraView.State']/method[@name='component9' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component9", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component9 ()
		{
			const string __id = "component9.()Lio/reactivex/processors/BehaviorProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("copy", "(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Ljava/util/List;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)Lio/lorvovo/sdk/ui/view/camera/ICameraView$State;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Camera.CameraViewState Copy (global::ReactiveX.Processors.PublishProcessor cameraOpened, global::ReactiveX.Processors.PublishProcessor cameraClosed, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> snappedPages, global::ReactiveX.Processors.BehaviorProcessor cameraPermissionGranted, global::ReactiveX.Processors.BehaviorProcessor autoSnapping, global::ReactiveX.Processors.BehaviorProcessor flash, global::ReactiveX.Processors.BehaviorProcessor shutterSoundEnabled, global::ReactiveX.Processors.BehaviorProcessor pictureProcessing, global::ReactiveX.Processors.BehaviorProcessor multiPage, global::ReactiveX.Processors.BehaviorProcessor snappedPagesCount, global::ReactiveX.Processors.BehaviorProcessor showStartupMessage)
		{
			// Marshals its arguments exactly as the eleven-argument constructor does, but calls
			// the Java copy method on this existing instance instead of creating an object through
			// a constructor.
			IntPtr native_snappedPages = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.ToLocalJniHandle (snappedPages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue ((cameraOpened == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOpened).Handle);
				__args [1] = new JniArgumentValue ((cameraClosed == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraClosed).Handle);
				__args [2] = new JniArgumentValue (native_snappedPages);
				__args [3] = new JniArgumentValue ((cameraPermissionGranted == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPermissionGranted).Handle);
				__args [4] = new JniArgumentValue ((autoSnapping == null) ? IntPtr.Zero : ((global::Java.Lang.Object) autoSnapping).Handle);
				__args [5] = new JniArgumentValue ((flash == null) ? IntPtr.Zero : ((global::Java.Lang.Object) flash).Handle);
				__args [6] = new JniArgumentValue ((shutterSoundEnabled == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shutterSoundEnabled).Handle);
				__args [7] = new JniArgumentValue ((pictureProcessing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pictureProcessing).Handle);
				__args [8] = new JniArgumentValue ((multiPage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) multiPage).Handle);
				__args [9] = new JniArgumentValue ((snappedPagesCount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) snappedPagesCount).Handle);
				__args [10] = new JniArgumentValue ((showStartupMessage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) showStartupMessage).Handle);
				// The return part of the signature names the Java state class, so the result is an
				// object that GetObject can wrap as CameraViewState.
				const string __id = "copy.(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Ljava/util/List;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)Lio/lorvovo/sdk/ui/view/camera/ICameraView$State;";
				// Every parameter is forwarded as given, with null passed as null; nothing can be
				// left out, so values meant to stay the same must be read from the getters and
				// passed back in.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference and takes ownership of it, as in the getters.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.CameraViewState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same cleanup as the constructor: the list reference is freed and every argument
				// kept alive until the Java call has finished, whether it succeeds or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_snappedPages);
				global::System.GC.KeepAlive (cameraOpened);
				global::System.GC.KeepAlive (cameraClosed);
				global::System.GC.KeepAlive (snappedPages);
				global::System.GC.KeepAlive (cameraPermissionGranted);
				global::System.GC.KeepAlive (autoSnapping);
				global::System.GC.KeepAlive (flash);
				global::System.GC.KeepAlive (shutterSoundEnabled);
				global::System.GC.KeepAlive (pictureProcessing);
				global::System.GC.KeepAlive (multiPage);
				global::System.GC.KeepAlive (snappedPagesCount);
				global::System.GC.KeepAlive (showStartupMessage);
			}
		}
	}
}
