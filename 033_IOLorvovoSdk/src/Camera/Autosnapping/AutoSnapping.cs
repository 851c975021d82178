/*
 * Bridges a Java camera auto-snapping API into .NET over JNI, in both directions. Companion
 * wrappers read Java static fields and call a Java getter; each Invoker wraps a Java object that
 * implements the state listener, the callback or the controller, checks its type before
 * construction, caches its runtime class as a global reference, and looks up each method ID lazily
 * on first call. The static n_ methods run the other way: Java calls them and they forward to the
 * managed object behind the JNI handle. The Implementor exposes the listener's two Java callbacks
 * as .NET handler fields that all receive one stored sender.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController$AutoSnappingStateListener$Companion']"
	[Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$AutoSnappingStateListener$Companion", DoNotGenerateAcw=true)]
	public sealed class AutoSnappingControllerAutoSnappingStateListenerCompanion : Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController$AutoSnappingStateListener$Companion']/field[@name='B']"
		[Register ("b")]
		public static AutoSnappingControllerAutoSnappingStateListenerCompanion B {
			get {
				// Reads the Java static field b from the Companion class, with the text after the
				// dot as its JNI type descriptor. TransferLocalRef gives the returned local
				// reference to the wrapper, so the wrapper releases it and this getter does not.
				return GetObject<AutoSnappingControllerAutoSnappingStateListenerCompanion> (_members.StaticFields.GetObjectValue ("b.Lio/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$AutoSnappingStateListener$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Class handle resolved from the JNI name given to _members, so every caller shares one
		/// lookup instead of calling FindClass again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class member lookups go through this shared table, so fields and methods
			// resolve against this Java class rather than against java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// For this wrapper the threshold is the declared Java class itself, because no
			// subclass instance is ever wrapped here.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used only when wrapping an existing Java reference; transfer tells the base constructor
		/// whether it takes over the handle or must add its own reference.
		/// </summary>
		internal unsafe AutoSnappingControllerAutoSnappingStateListenerCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once in the static initializer from the JNI class name, and typed to this managed
		/// class so lookups of managed peers map back to it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$AutoSnappingStateListener$Companion", typeof (AutoSnappingControllerAutoSnappingStateListenerCompanion));
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController$AutoSnappingStateListener$Companion']/method[@name='getNULL' and count(parameter)=0]"
		public unsafe IAutoSnappingControllerAutoSnappingStateListener NULL {
			[Register ("getNULL", "()Lio/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$AutoSnappingStateListener;", "")]
			get {
				// The key is method name, a dot, then JNI signature; _members uses it to find and
				// cache the method ID for later calls.
				const string __id = "getNULL.()Lio/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$AutoSnappingStateListener;";
				try {
					JniArgumentValue* __args = null;
					// The nonvirtual call runs getNULL exactly as this Java class defines it and
					// skips any override. The argument pointer is null because the method takes no
					// parameters.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The returned local reference passes to the wrapper, which releases it; the
					// wrapper comes back typed as the listener interface.
					return GetObject<IAutoSnappingControllerAutoSnappingStateListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}

	/// <summary>
	/// Abstract and with an internal constructor, so code outside this assembly can neither create
	/// nor subclass it; it serves only as a holder for the static Companion accessor.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$AutoSnappingStateListener", DoNotGenerateAcw=true)]
	public abstract class AutoSnappingControllerAutoSnappingStateListener : global::Java.Lang.Object {

		internal AutoSnappingControllerAutoSnappingStateListener ()
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController$AutoSnappingStateListener']/field[@name='Companion']"
		[Register ("Companion")]
		public static AutoSnappingControllerAutoSnappingStateListenerCompanion Companion {
			get {
				// Reads the static Companion field declared on the listener interface's Java class
				// and wraps it as the companion wrapper above.
				return GetObject<AutoSnappingControllerAutoSnappingStateListenerCompanion> (_members.StaticFields.GetObjectValue ("Companion.Lio/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$AutoSnappingStateListener$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$AutoSnappingStateListener", typeof (AutoSnappingControllerAutoSnappingStateListener));
	}

	/// <summary>
	/// Marked obsolete as an error, so any code that names this type fails to compile; it points to
	/// the same Java interface as its base.
	/// </summary>
	[Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$AutoSnappingStateListener", DoNotGenerateAcw=true)]
	[System.Obsolete ("Use the 'AutoSnappingControllerAutoSnappingStateListener' type. This type will be removed in a future release.", true)]
	public abstract class AutoSnappingControllerAutoSnappingStateListenerConsts : global::IO.Lorvovo.Sdk.Camera.Autosnapping.AutoSnappingControllerAutoSnappingStateListener {
		/// <summary>
		/// A private constructor keeps this class from being created or subclassed at all.
		/// </summary>
		AutoSnappingControllerAutoSnappingStateListenerConsts ()
		{
		}
	}


	/// <summary>
	/// Wraps a Java object known only through the listener interface, so managed calls on it become
	/// JNI calls into its Java implementation.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$AutoSnappingStateListener", DoNotGenerateAcw=true)]
	internal class IAutoSnappingControllerAutoSnappingStateListenerInvoker : global::Java.Lang.Object, IAutoSnappingControllerAutoSnappingStateListener {
		/// <summary>
		/// Global reference to the wrapped object's runtime class. This instance owns it: the
		/// constructor creates it and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			// Handle of the interface class itself, which Validate uses to check type; it differs
			// from the instance field above, which holds the concrete class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete runtime class rather than the interface, so base-class dispatch
			// checks run against the real Java type.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IAutoSnappingControllerAutoSnappingStateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Forwards to the generic lookup, which returns the existing managed peer for the
			// handle when one exists.
			return GetObject<IAutoSnappingControllerAutoSnappingStateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base-constructor argument, before any wrapper state exists, so
			// a handle of the wrong Java type throws here and names the actual class in the
			// message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.camera.autosnapping.IAutoSnappingController.AutoSnappingStateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference before base disposal releases the object handle;
			// zeroing it afterward makes a second Dispose call skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAutoSnappingControllerAutoSnappingStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so it can outlive this call, and the
			// local one is freed at once so it does not fill the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the delegate for the native method so it is built at most once per process after
		/// the first non-null assignment.
		/// </summary>
		static Delegate cb_onAutoSnappingCanceled;
#pragma warning disable 0169
		/// <summary>
		/// The third argument of the Register attribute on OnAutoSnappingCanceled names this
		/// method; the runtime calls it to get the delegate it binds to the Java native method.
		/// </summary>
		static Delegate GetOnAutoSnappingCanceledHandler ()
		{
			if (cb_onAutoSnappingCanceled == null)
				cb_onAutoSnappingCanceled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAutoSnappingCanceled);
			return cb_onAutoSnappingCanceled;
		}

		static void n_OnAutoSnappingCanceled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns native__this; the lookup only finds
			// or creates the managed peer and adds no reference of its own.
			global::IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerAutoSnappingStateListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerAutoSnappingStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAutoSnappingCanceled ();
		}
#pragma warning restore 0169

		static Delegate cb_onAutoSnappingIn_J;
#pragma warning disable 0169
		static Delegate GetOnAutoSnappingIn_JHandler ()
		{
			if (cb_onAutoSnappingIn_J == null)
				cb_onAutoSnappingIn_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnAutoSnappingIn_J);
			return cb_onAutoSnappingIn_J;
		}

		/// <summary>
		/// The Java long arrives as a 64-bit value and is passed on unchanged, so a Java call with
		/// 1500 reaches OnAutoSnappingIn with ms equal to 1500.
		/// </summary>
		static void n_OnAutoSnappingIn_J (IntPtr jnienv, IntPtr native__this, long ms)
		{
			global::IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerAutoSnappingStateListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerAutoSnappingStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAutoSnappingIn (ms);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method IDs, left at zero until the first call resolves each one against
		/// class_ref.
		/// </summary>
		IntPtr id_onAutoSnappingCanceled;
		IntPtr id_onAutoSnappingIn_J;

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController$AutoSnappingStateListener']/method[@name='onAutoSnappingCanceled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAutoSnappingCanceled", "()V", "GetOnAutoSnappingCanceledHandler")]
		public unsafe void OnAutoSnappingCanceled ()
		{
			// The lookup uses the concrete class cached in the constructor, so the ID points at
			// the method this object actually implements.
			if (id_onAutoSnappingCanceled == IntPtr.Zero)
				id_onAutoSnappingCanceled = JNIEnv.GetMethodID (class_ref, "onAutoSnappingCanceled", "()V");
			// The call is virtual and runs the Java implementation; it takes no arguments, so no
			// argument array is built.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAutoSnappingCanceled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController$AutoSnappingStateListener']/method[@name='onAutoSnappingIn' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("onAutoSnappingIn", "(J)V", "GetOnAutoSnappingIn_JHandler")]
		public unsafe void OnAutoSnappingIn (long ms)
		{
			if (id_onAutoSnappingIn_J == IntPtr.Zero)
				id_onAutoSnappingIn_J = JNIEnv.GetMethodID (class_ref, "onAutoSnappingIn", "(J)V");
			// A single stack-allocated slot holds the argument. It is valid only for this method,
			// which is enough because the JNI call returns before the method does.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (ms);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAutoSnappingIn_J, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$AutoSnappingStateListener", typeof (IAutoSnappingControllerAutoSnappingStateListenerInvoker));
	}

	/// <summary>
	/// Carries the long from onAutoSnappingIn to .NET handlers without change; it is read-only
	/// after construction.
	/// </summary>
	public class AutoSnappingInEventArgs : global::System.EventArgs {
		public AutoSnappingInEventArgs (long ms)
		{
			this.ms = ms;
		}

		long ms;
		public long Ms {
			get { return ms; }
		}
	}

	/// <summary>
	/// A Java-visible class under its own JNI name, so Java sees an object implementing the
	/// listener interface while .NET code attaches handler delegates.
	/// </summary>
	[global::Android.Runtime.Register ("mono/io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController_AutoSnappingStateListenerImplementor")]
	sealed class IAutoSnappingControllerAutoSnappingStateListenerImplementor : global::Java.Lang.Object, IAutoSnappingControllerAutoSnappingStateListener {

		/// <summary>
		/// The same object is passed as sender to every handler call this instance makes.
		/// </summary>
		object sender;

		public IAutoSnappingControllerAutoSnappingStateListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController_AutoSnappingStateListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		#pragma warning disable 0169, 0067

		/// <summary>
		/// A public delegate field rather than an event, so callers combine and remove handlers
		/// directly; null means nothing is attached.
		/// </summary>
		public global::System.EventHandler OnAutoSnappingCanceledHandler;

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController$AutoSnappingStateListener']/method[@name='onAutoSnappingCanceled' and count(parameter)=0]"
		public void OnAutoSnappingCanceled ()
		{
			// Copying the field to a local first means a handler removed between the null check
			// and the call cannot cause a NullReferenceException here.
			var h = OnAutoSnappingCanceledHandler;
			if (h != null)
				h (sender, new System.EventArgs ());
		}

		/// <summary>
		/// Receives the long from Java wrapped in AutoSnappingInEventArgs.
		/// </summary>
		public global::System.EventHandler<AutoSnappingInEventArgs> OnAutoSnappingInHandler;

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController$AutoSnappingStateListener']/method[@name='onAutoSnappingIn' and count(parameter)=1 and parameter[1][@type='long']]"
		public void OnAutoSnappingIn (long ms)
		{
			var h = OnAutoSnappingInHandler;
			if (h != null)
				h (sender, new AutoSnappingInEventArgs (ms));
		}

		#pragma warning restore 0169, 0067

		/// <summary>
		/// True only when neither handler field is set; value must not be null, or the field access
		/// throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IAutoSnappingControllerAutoSnappingStateListenerImplementor value)
		{
			return value.OnAutoSnappingCanceledHandler == null && value.OnAutoSnappingInHandler == null;
		}
		
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController$Callback$Companion']"
	[Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$Callback$Companion", DoNotGenerateAcw=true)]
	public sealed class AutoSnappingControllerCallbackCompanion : Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController$Callback$Companion']/field[@name='B']"
		[Register ("b")]
		public static AutoSnappingControllerCallbackCompanion B {
			get {
				// Same static-field read as the listener companion's b, but against the Callback
				// companion class and descriptor.
				return GetObject<AutoSnappingControllerCallbackCompanion> (_members.StaticFields.GetObjectValue ("b.Lio/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$Callback$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal unsafe AutoSnappingControllerCallbackCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$Callback$Companion", typeof (AutoSnappingControllerCallbackCompanion));
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController$Callback$Companion']/method[@name='getNULL' and count(parameter)=0]"
		public unsafe IAutoSnappingControllerCallback NULL {
			[Register ("getNULL", "()Lio/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$Callback;", "")]
			get {
				const string __id = "getNULL.()Lio/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$Callback;";
				try {
					JniArgumentValue* __args = null;
					// Calls getNULL nonvirtually on the Callback companion and wraps the result
					// typed as the callback interface.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return GetObject<IAutoSnappingControllerCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}

	/// <summary>
	/// Like the listener holder above: an internal constructor blocks outside subclassing, leaving
	/// only the static Companion accessor.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$Callback", DoNotGenerateAcw=true)]
	public abstract class AutoSnappingControllerCallback : global::Java.Lang.Object {

		internal AutoSnappingControllerCallback ()
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController$Callback']/field[@name='Companion']"
		[Register ("Companion")]
		public static AutoSnappingControllerCallbackCompanion Companion {
			get {
				return GetObject<AutoSnappingControllerCallbackCompanion> (_members.StaticFields.GetObjectValue ("Companion.Lio/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$Callback$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$Callback", typeof (AutoSnappingControllerCallback));
	}

	/// <summary>
	/// Obsolete as an error, so naming it fails compilation, and its private constructor below
	/// blocks creating or subclassing it.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$Callback", DoNotGenerateAcw=true)]
	[System.Obsolete ("Use the 'AutoSnappingControllerCallback' type. This type will be removed in a future release.", true)]
	public abstract class AutoSnappingControllerCallbackConsts : global::IO.Lorvovo.Sdk.Camera.Autosnapping.AutoSnappingControllerCallback {
		AutoSnappingControllerCallbackConsts ()
		{
		}
	}


	/// <summary>
	/// Wraps a Java callback object so the boolean-returning onAutoSnapping can be called from
	/// .NET.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$Callback", DoNotGenerateAcw=true)]
	internal class IAutoSnappingControllerCallbackInvoker : global::Java.Lang.Object, IAutoSnappingControllerCallback {
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IAutoSnappingControllerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<IAutoSnappingControllerCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checks the handle against the Callback interface class before the base constructor
			// runs; a mismatch throws InvalidCastException naming both types.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.camera.autosnapping.IAutoSnappingController.Callback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the owned global class reference, zeroes it so a repeated Dispose cannot
			// delete it twice, then lets the base free the object.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAutoSnappingControllerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Same sequence as the listener Invoker: take the local class reference, keep a global
			// copy, free the local one straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onAutoSnapping;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnAutoSnapping; the delegate is built on first
		/// request and then reused.
		/// </summary>
		static Delegate GetOnAutoSnappingHandler ()
		{
			if (cb_onAutoSnapping == null)
				cb_onAutoSnapping = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnAutoSnapping);
			return cb_onAutoSnapping;
		}

		static bool n_OnAutoSnapping (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerCallback __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as the method's boolean return value.
			return __this.OnAutoSnapping ();
		}
#pragma warning restore 0169

		IntPtr id_onAutoSnapping;

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController$Callback']/method[@name='onAutoSnapping' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAutoSnapping", "()Z", "GetOnAutoSnappingHandler")]
		public unsafe bool OnAutoSnapping ()
		{
			// The ID is resolved once per instance against the concrete class and reused on later
			// calls.
			if (id_onAutoSnapping == IntPtr.Zero)
				id_onAutoSnapping = JNIEnv.GetMethodID (class_ref, "onAutoSnapping", "()Z");
			// CallBooleanMethod returns the Java implementation's result directly as a .NET bool.
			return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onAutoSnapping);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$Callback", typeof (IAutoSnappingControllerCallbackInvoker));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController$DefaultImpls']"
	[Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class AutoSnappingControllerDefaultImpls : Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal unsafe AutoSnappingControllerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$DefaultImpls", typeof (AutoSnappingControllerDefaultImpls));
	}


	/// <summary>
	/// Wraps a Java controller so TrySnap from .NET reaches the Java trySnap method through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController", DoNotGenerateAcw=true)]
	internal class IAutoSnappingControllerInvoker : global::Java.Lang.Object, IAutoSnappingController {
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IAutoSnappingController GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<IAutoSnappingController> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Type check against the controller interface runs before the base constructor, so no
			// wrapper is built around a handle of another type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.camera.autosnapping.IAutoSnappingController"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Caches the concrete runtime class as a global reference the same way the other Invokers
		/// do.
		/// </summary>
		public IAutoSnappingControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_trySnap_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on TrySnap, with the delegate built once and
		/// cached in the static field above.
		/// </summary>
		static Delegate GetTrySnap_Ljava_lang_Object_Handler ()
		{
			if (cb_trySnap_Ljava_lang_Object_ == null)
				cb_trySnap_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrySnap_Ljava_lang_Object_);
			return cb_trySnap_Ljava_lang_Object_;
		}

		static void n_TrySnap_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameter)
		{
			global::IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingController __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking ownership, because its local reference still
			// belongs to the JNI caller.
			global::Java.Lang.Object parameter = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_parameter, JniHandleOwnership.DoNotTransfer);
			__this.TrySnap (parameter);
		}
#pragma warning restore 0169

		IntPtr id_trySnap_Ljava_lang_Object_;

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingController']/method[@name='trySnap' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("trySnap", "(Ljava/lang/Object;)V", "GetTrySnap_Ljava_lang_Object_Handler")]
		public unsafe void TrySnap (global::Java.Lang.Object parameter)
		{
			// The method ID is resolved against the object's concrete class on first use and
			// reused afterward.
			if (id_trySnap_Ljava_lang_Object_ == IntPtr.Zero)
				id_trySnap_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "trySnap", "(Ljava/lang/Object;)V");
			// A new local reference is made for the argument so it can go into the JNI argument
			// array; this method owns it.
			IntPtr native_parameter = JNIEnv.ToLocalJniHandle (parameter);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_parameter);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_trySnap_Ljava_lang_Object_, __args);
			// Frees the local reference after the call returns, so repeated calls do not pile up
			// local references on the current thread.
			JNIEnv.DeleteLocalRef (native_parameter);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController", typeof (IAutoSnappingControllerInvoker));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/interface[@name='IAutoSnappingPredicate$DefaultImpls']"
	[Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingPredicate$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class AutoSnappingPredicateDefaultImpls : Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal unsafe AutoSnappingPredicateDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingPredicate$DefaultImpls", typeof (AutoSnappingPredicateDefaultImpls));
	}
}
