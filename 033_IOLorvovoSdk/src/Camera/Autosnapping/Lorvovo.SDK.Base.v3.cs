/*
 * Wraps two Java classes from an Android camera library so C# code can call them through JNI. Each
 * type keeps a static JniPeerMembers table keyed by its Java class name, and every method looks up
 * its Java target through that table using a "name.(signature)" string. Arguments are packed into
 * stack-allocated JniArgumentValue arrays. The predicate's two events share one listener object,
 * which is installed as the Java state listener when a handler is added and cleared when none
 * remain.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {
	/// <summary>
	/// Concrete wrapper for the abstract controller, built only from an existing Java handle; the
	/// constructor just passes the handle and its ownership mode to the base.
	/// </summary>
	[Register ("io/lorvovo/sdk/camera/autosnapping/BaseAutoSnappingController", DoNotGenerateAcw = true)]
	internal class BaseAutoSnappingControllerInvoker : BaseAutoSnappingController {
		public BaseAutoSnappingControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The Java class name here must match the Java side, because every lookup in this invoker
		/// resolves against it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/camera/autosnapping/BaseAutoSnappingController", typeof (BaseAutoSnappingControllerInvoker));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("detach", "()V", "GetDetachHandler")]
		public override unsafe void Detach ()
		{
			// Abstract invocation dispatches on the runtime Java object, so a Java subclass's
			// detach runs; null is passed because the method takes no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("detach.()V", this, null);
		}
	}
}
namespace IO.Lorvovo.Sdk.Camera.Autosnapping {
	[Register ("io/lorvovo/sdk/camera/autosnapping/CaptureIntervalAutoSnappingPredicate", DoNotGenerateAcw = true)]
	public sealed class CaptureIntervalAutoSnappingPredicate : Java.Lang.Object, IAutoSnappingPredicate, IResettablePredicate {

		[Register ("DEFAULT_SENSITIVITY")]
		public const float DefaultSensitivity = 0.66f;

		/// <summary>
		/// Held weakly and shared by both events, so AutoSnappingCanceled and AutoSnappingIn feed
		/// one Java listener rather than replacing each other.
		/// </summary>
		WeakReference weak_implementor___SetStateListener;

		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/camera/autosnapping/CaptureIntervalAutoSnappingPredicate", typeof (CaptureIntervalAutoSnappingPredicate));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds an already existing Java instance; no Java constructor runs.
		/// </summary>
		internal CaptureIntervalAutoSnappingPredicate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe CaptureIntervalAutoSnappingPredicate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means the Java object already exists, so creating another here
			// would leave one of them unbound.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// SetHandle sits between the start and finish calls so the wrapper is bound to the new
			// Java object before creation completes; TransferLocalRef gives the wrapper ownership
			// of the returned local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public unsafe IAutoSnappingControllerAutoSnappingStateListener StateListener {
			[Register ("getStateListener", "()Lio/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$AutoSnappingStateListener;", "")]
			get {
				const string __id = "getStateListener.()Lio/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$AutoSnappingStateListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A zero handle from Java yields null here.
				return Java.Lang.Object.GetObject<IAutoSnappingControllerAutoSnappingStateListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStateListener", "(Lio/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$AutoSnappingStateListener;)V", "")]
			set {
				const string __id = "setStateListener.(Lio/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$AutoSnappingStateListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle, which is how the event remove path clears the
					// Java listener.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call returns, so its handle stays valid
					// during the call.
					GC.KeepAlive (value);
				}
			}
		}

		[Register ("checkState", "(Lkotlin/Unit;)Z", "")]
		public unsafe bool CheckState (global::Kotlin.Unit param)
		{
			const string __id = "checkState.(Lkotlin/Unit;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((param == null) ? IntPtr.Zero : param.Handle);
				// Abstract dispatch is used here, while the property accessors and SetSensitivity
				// use nonvirtual calls.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (param);
			}
		}

		[Register ("reset", "()V", "")]
		public unsafe void Reset ()
		{
			const string __id = "reset.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("setSensitivity", "(F)V", "")]
		public unsafe void SetSensitivity (float sensitivity)
		{
			const string __id = "setSensitivity.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The float is passed through unchanged; any range check happens on the Java side, if
			// at all.
			__args [0] = new JniArgumentValue (sensitivity);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		public event EventHandler AutoSnappingCanceled {
			add {
				// The first add creates the implementor and assigns it to StateListener; later
				// adds reuse it while the weak reference still resolves.
				EventHelper.AddEventHandler<IAutoSnappingControllerAutoSnappingStateListener, IAutoSnappingControllerAutoSnappingStateListenerImplementor> (
						ref weak_implementor___SetStateListener,
						__CreateIAutoSnappingControllerAutoSnappingStateListenerImplementor,
						__v => StateListener = __v,
						__h => __h.OnAutoSnappingCanceledHandler += value);
			}
			remove {
				// After this handler is removed, StateListener is set to null only when the
				// implementor reports that it has no handlers left.
				EventHelper.RemoveEventHandler<IAutoSnappingControllerAutoSnappingStateListener, IAutoSnappingControllerAutoSnappingStateListenerImplementor> (
						ref weak_implementor___SetStateListener,
						IAutoSnappingControllerAutoSnappingStateListenerImplementor.__IsEmpty,
						__v => StateListener = null,
						__h => __h.OnAutoSnappingCanceledHandler -= value);
			}
		}

		/// <summary>
		/// Assigning StateListener directly would replace the shared implementor, and handlers for
		/// both events would stop firing.
		/// </summary>
		public event EventHandler<AutoSnappingInEventArgs> AutoSnappingIn {
			add {
				EventHelper.AddEventHandler<IAutoSnappingControllerAutoSnappingStateListener, IAutoSnappingControllerAutoSnappingStateListenerImplementor> (
						ref weak_implementor___SetStateListener,
						__CreateIAutoSnappingControllerAutoSnappingStateListenerImplementor,
						__v => StateListener = __v,
						__h => __h.OnAutoSnappingInHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IAutoSnappingControllerAutoSnappingStateListener, IAutoSnappingControllerAutoSnappingStateListenerImplementor> (
						ref weak_implementor___SetStateListener,
						IAutoSnappingControllerAutoSnappingStateListenerImplementor.__IsEmpty,
						__v => StateListener = null,
						__h => __h.OnAutoSnappingInHandler -= value);
			}
		}

		IAutoSnappingControllerAutoSnappingStateListenerImplementor __CreateIAutoSnappingControllerAutoSnappingStateListenerImplementor ()
		{
			// Passing this lets the implementor report the predicate as the sender of raised
			// events.
			return new IAutoSnappingControllerAutoSnappingStateListenerImplementor (this);
		}

		bool IAutoSnappingPredicate.CheckState (Java.Lang.Object param)
		{
			// Adapts the interface's untyped parameter by casting it to Kotlin Unit with JavaCast
			// before calling the typed overload.
			return CheckState (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Kotlin.Unit> (param));
		}

		/// <summary>
		/// Has only an internal handle constructor, so C# code gets instances from existing Java
		/// references rather than creating them.
		/// </summary>
		[Register ("io/lorvovo/sdk/camera/autosnapping/CaptureIntervalAutoSnappingPredicate$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : Java.Lang.Object {
			static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/camera/autosnapping/CaptureIntervalAutoSnappingPredicate$Companion", typeof (CaptureIntervalAutoSnappingPredicate.Companion));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
