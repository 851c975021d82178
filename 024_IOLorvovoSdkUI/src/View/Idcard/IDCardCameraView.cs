/*
 * Connects a Java ID-card camera view to .NET code. IIdCardCameraViewListenerImplementor is a
 * Java-visible listener: each of its seven callback methods raises the matching public delegate
 * field, passing the sender captured at construction. For a scan, it passes an
 * IdCardScannedEventArgs that wraps the FrameHandlerResult. IdCardCameraViewState wraps an
 * existing Java IIdCardCameraView$State object, and every property, componentN method and Copy
 * forwards through the shared static _members table to a Java method and wraps the returned
 * handle. Its nested Companion exposes the Java DEFAULT state.
 */
using System;
using Android.Runtime;
using Java.Interop;
using IO.Lorvovo.Sdk.Camera;

namespace IO.Lorvovo.Sdk.UI.View.Idcard
{
	/// <summary>
	/// Carries the result of one scan to IdCardScannedHandler subscribers; the reference is stored
	/// as given, null included, with no validation.
	/// </summary>
	public class IdCardScannedEventArgs : EventArgs
	{
		private IO.Lorvovo.Sdk.Camera.FrameHandlerResult result;

		public IdCardScannedEventArgs(IO.Lorvovo.Sdk.Camera.FrameHandlerResult result)
		{
			this.result = result;
		}

		/// <summary>
		/// Read-only, so when several subscribers share one args object in a multicast call, none
		/// can swap the result the others see.
		/// </summary>
		public IO.Lorvovo.Sdk.Camera.FrameHandlerResult Result
		{
			get { return result; }
		}
	}

	/// <summary>
	/// The Register name ties this managed class to the Java peer class created in the constructor,
	/// so Java calls on the listener interface arrive at the callback methods below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/io/lorvovo/sdk/ui/view/idcard/IIdCardCameraView_ListenerImplementor")]
	sealed class IIdCardCameraViewListenerImplementor
		: Java.Lang.Object,
			IIdCardCameraViewListener
	{
		/// <summary>
		/// Passed as the sender to every handler instead of the implementor itself; it is set once
		/// in the constructor and never changed.
		/// </summary>
		private Object sender;

		/// <summary>
		/// These are plain public delegate fields rather than events, so callers combine or remove
		/// handlers with += and -= directly; a null field means the matching callback does nothing.
		/// </summary>
		public EventHandler CameraPermissionDeniedHandler;
		public EventHandler CameraPermissionGrantedHandler;
		public EventHandler<IdCardScannedEventArgs> IdCardScannedHandler;
		public EventHandler OnActivateCameraPermissionHandler;
		public EventHandler OnCameraOpenedHandler;
		public EventHandler OnCancelClickedHandler;
		public EventHandler OnFlashClickedHandler;

		/// <summary>
		/// StartCreateInstance allocates the Java object for the no-argument constructor and
		/// returns a local reference, which the base takes over with TransferLocalRef.
		/// FinishCreateInstance then runs the Java constructor on that handle, so it must come
		/// after the handle exists.
		/// </summary>
		public IIdCardCameraViewListenerImplementor(Object sender)
			: base(
				global::Android.Runtime.JNIEnv.StartCreateInstance("mono/io/lorvovo/sdk/ui/view/idcard/IIdCardCameraView_ListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Copying the delegate into a local before the null test means a handler removed on
		/// another thread between the test and the call cannot cause a NullReferenceException;
		/// every callback below uses the same pattern.
		/// </summary>
		public void CameraPermissionDenied()
		{
			EventHandler handler = CameraPermissionDeniedHandler;
			if (handler != null)
				handler(this.sender, new EventArgs());
		}

		public void CameraPermissionGranted()
		{
			EventHandler handler = CameraPermissionGrantedHandler;
			if (handler != null)
				handler(this.sender, new EventArgs());
		}

		/// <summary>
		/// A new IdCardScannedEventArgs is built on each call, wrapping whatever result Java
		/// passed, including null.
		/// </summary>
		public void IdCardScanned(FrameHandlerResult result)
		{
			EventHandler<IdCardScannedEventArgs> handler = IdCardScannedHandler;
			if (handler != null)
				handler(this.sender, new IdCardScannedEventArgs(result));
		}

		public void OnActivateCameraPermission()
		{
			EventHandler handler = OnActivateCameraPermissionHandler;
			if (handler != null)
				handler(this.sender, new EventArgs());
		}

		public void OnCameraOpened()
		{
			EventHandler handler = OnCameraOpenedHandler;
			if (handler != null)
				handler(this.sender, new EventArgs());
		}

		public void OnCancelClicked()
		{
			EventHandler handler = OnCancelClickedHandler;
			if (handler != null)
				handler(this.sender, new EventArgs());
		}

		public void OnFlashClicked()
		{
			EventHandler handler = OnFlashClickedHandler;
			if (handler != null)
				handler(this.sender, new EventArgs());
		}

		/// <summary>
		/// Returns true only when all seven handler fields are null; for example, with just
		/// OnFlashClickedHandler set it returns false. The argument must not be null, because its
		/// fields are read without a check.
		/// </summary>
		internal static bool __IsEmpty(IIdCardCameraViewListenerImplementor value)
		{
			return value.CameraPermissionDeniedHandler == null && value.CameraPermissionGrantedHandler == null
				&& value.IdCardScannedHandler == null && value.OnActivateCameraPermissionHandler == null
				&& value.OnCameraOpenedHandler == null && value.OnCancelClickedHandler == null
				&& value.OnFlashClickedHandler == null;
		}
	}

	/// <summary>
	/// DoNotGenerateAcw keeps the build from emitting a Java class for this type, because it wraps
	/// the Java class named here rather than defining one.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$State", DoNotGenerateAcw=true)]
	public sealed class IdCardCameraViewState : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle of IIdCardCameraView$State, taken from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the member table it uses to resolve Java fields and
		/// methods for this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// wrapper binds.
		/// </summary>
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
		/// Activation constructor: it wraps an already existing Java object from its handle, as the
		/// GetObject calls in the getters below do when they wrap returned states.
		/// </summary>
		internal IdCardCameraViewState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		public unsafe IdCardCameraViewState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a peer is already bound, as when Java created the object and
			// is activating its managed peer, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The peer is created for this.GetType(), and SetHandle takes ownership of the local
			// reference before FinishCreateInstance runs the Java constructor on it.
			var __z = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__z.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register (".ctor", "(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)V", "")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		public unsafe IdCardCameraViewState (global::ReactiveX.Processors.PublishProcessor cameraOpened, global::ReactiveX.Processors.PublishProcessor cameraClosed, global::ReactiveX.Processors.BehaviorProcessor cameraPermissionGranted, global::ReactiveX.Processors.BehaviorProcessor flash) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				 // The four slots are filled in the order of the JNI signature: opened, closed,
				 // permission granted, flash. Reordering them would hand Java the wrong processor
				 // for each parameter.
				 JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((cameraOpened == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOpened).Handle);
				__args [1] = new JniArgumentValue ((cameraClosed == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraClosed).Handle);
				__args [2] = new JniArgumentValue ((cameraPermissionGranted == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPermissionGranted).Handle);
				__args [3] = new JniArgumentValue ((flash == null) ? IntPtr.Zero : ((global::Java.Lang.Object) flash).Handle);
				var __z = _members.InstanceMethods.StartCreateInstance ("(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)V", this.GetType (), __args);
				SetHandle (__z.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)V", this, __args);
			} finally {
				// The KeepAlive calls in finally keep the managed wrappers reachable until the
				// Java call returns, even if it throws. This stops the garbage collector from
				// releasing the handles copied into __args mid-call.
				global::System.GC.KeepAlive (cameraOpened);
				global::System.GC.KeepAlive (cameraClosed);
				global::System.GC.KeepAlive (cameraPermissionGranted);
				global::System.GC.KeepAlive (flash);
			}
		}

		/// <summary>
		/// Static member table keyed by the Java class name; every constructor, property and method
		/// here resolves its Java counterpart through it, so the name must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$State", typeof (IdCardCameraViewState));

		/// <summary>
		/// Wraps the Java nested class State$Companion; it has no public constructor, so an
		/// instance only comes from wrapping an existing Java object.
		/// </summary>
		[Register ("io/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$State$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$State$Companion", typeof (IdCardCameraViewState.Companion));

			/// <summary>
			/// Each read calls Java getDEFAULT and wraps the returned reference; TransferLocalRef
			/// hands that local reference to the wrapper so it is released with it.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.IdCardCameraViewState DEFAULT {
				[Register ("getDEFAULT", "()Lio/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$State;", "")]
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.IdCardCameraViewState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDEFAULT.()Lio/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$State;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Each read crosses JNI and wraps the returned processor again, so code that reads it
		/// repeatedly may want to keep the value in a local.
		/// </summary>
		public unsafe global::ReactiveX.Processors.PublishProcessor CameraClosed {
			[Register ("getCameraClosed", "()Lio/reactivex/processors/PublishProcessor;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCameraClosed.()Lio/reactivex/processors/PublishProcessor;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same JNI round trip as CameraClosed, calling getCameraOpened.
		/// </summary>
		public unsafe global::ReactiveX.Processors.PublishProcessor CameraOpened {
			[Register ("getCameraOpened", "()Lio/reactivex/processors/PublishProcessor;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCameraOpened.()Lio/reactivex/processors/PublishProcessor;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the BehaviorProcessor from Java getCameraPermissionGranted, one JNI call per
		/// read.
		/// </summary>
		public unsafe global::ReactiveX.Processors.BehaviorProcessor CameraPermissionGranted {
			[Register ("getCameraPermissionGranted", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCameraPermissionGranted.()Lio/reactivex/processors/BehaviorProcessor;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the BehaviorProcessor from Java getFlash, one JNI call per read.
		/// </summary>
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Flash {
			[Register ("getFlash", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFlash.()Lio/reactivex/processors/BehaviorProcessor;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Positional accessor that calls Java component1 and wraps the PublishProcessor it
		/// returns; component2 to component4 below follow the same pattern.
		/// </summary>
		[Register ("component1", "()Lio/reactivex/processors/PublishProcessor;", "")]
		public unsafe global::ReactiveX.Processors.PublishProcessor Component1 ()
		{
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Lio/reactivex/processors/PublishProcessor;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component2", "()Lio/reactivex/processors/PublishProcessor;", "")]
		public unsafe global::ReactiveX.Processors.PublishProcessor Component2 ()
		{
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.PublishProcessor> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Lio/reactivex/processors/PublishProcessor;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component3", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component3 ()
		{
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Lio/reactivex/processors/BehaviorProcessor;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component4", "()Lio/reactivex/processors/BehaviorProcessor;", "")]
		public unsafe global::ReactiveX.Processors.BehaviorProcessor Component4 ()
		{
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Processors.BehaviorProcessor> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Lio/reactivex/processors/BehaviorProcessor;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Asks Java copy for a State built from the four given processors, with null arguments
		/// passed as Java nulls, and wraps the returned reference. The argument order and KeepAlive
		/// handling match the four-argument constructor.
		/// </summary>
		[Register ("copy", "(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)Lio/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$State;", "")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.IdCardCameraViewState Copy (global::ReactiveX.Processors.PublishProcessor cameraOpened, global::ReactiveX.Processors.PublishProcessor cameraClosed, global::ReactiveX.Processors.BehaviorProcessor cameraPermissionGranted, global::ReactiveX.Processors.BehaviorProcessor flash)
		{
			try {
				 JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((cameraOpened == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOpened).Handle);
				__args [1] = new JniArgumentValue ((cameraClosed == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraClosed).Handle);
				__args [2] = new JniArgumentValue ((cameraPermissionGranted == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPermissionGranted).Handle);
				__args [3] = new JniArgumentValue ((flash == null) ? IntPtr.Zero : ((global::Java.Lang.Object) flash).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/PublishProcessor;Lio/reactivex/processors/BehaviorProcessor;Lio/reactivex/processors/BehaviorProcessor;)Lio/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$State;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.IdCardCameraViewState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (cameraOpened);
				global::System.GC.KeepAlive (cameraClosed);
				global::System.GC.KeepAlive (cameraPermissionGranted);
				global::System.GC.KeepAlive (flash);
			}
		}
	}
}
