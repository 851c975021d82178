/*
 * Lets managed code call a Java object that implements the nested ViewModel interface through JNI,
 * and gives Java static entry points that forward calls to a managed implementation. The
 * constructor checks that the handle is an instance of the interface and then keeps a global
 * reference to the object's concrete class. Each member looks up its Java method ID against that
 * class on first use, caches it on the instance, and calls it on the wrapped handle. The three
 * properties return Kotlin StateFlow objects as IStateFlow, BackPressed returns a boolean and
 * RetryClicked returns nothing. Dispose releases the class reference.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Nfc {

	/// <summary>
	/// Binds this type to the Java nested interface name, and DoNotGenerateAcw means no Java
	/// callable wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/nfc/INfcPassportView$ViewModel", DoNotGenerateAcw=true)]
	internal class INfcPassportViewViewModelInvoker : global::Java.Lang.Object, INfcPassportViewViewModel {
		/// <summary>
		/// Peer member lookup keyed by the interface's JNI name; the interface class handle from it
		/// is used only by Validate, while instance calls use class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/nfc/INfcPassportView$ViewModel", typeof (INfcPassportViewViewModelInvoker));
		static global::System.IntPtr java_class_ref {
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
			// Returns the concrete runtime class captured in the constructor rather than the
			// interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067", Justification = "This method has been annotated with [GenerateJavaPeer(false)] to prevent trimming of any constructors. https://github.com/xamarin/xamarin-android/issues/6129")]
		public static new global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewViewModel GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns a managed wrapper for the handle, and transfer says whether the wrapper
			// takes over the JNI reference.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewViewModel> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, so a handle that does not implement the
			// interface throws InvalidCastException naming its actual Java class and is never
			// wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.nfc.INfcPassportView.ViewModel"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose skips DeleteGlobalRef instead of
			// freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INfcPassportViewViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current JNI frame, so it
			// is promoted to a global one for later calls and the local one is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getNfcKey;
		static Delegate GetGetNfcKeyHandler ()
		{
			// The delegate is built once and reused; _JniMarshal_PP_L fits a call taking the
			// environment and this and returning an object.
			if (cb_getNfcKey == null)
				cb_getNfcKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNfcKey);
			return cb_getNfcKey;
		}

		static IntPtr n_GetNfcKey (IntPtr jnienv, IntPtr native__this)
		{
			// Java-to-managed path: finds the managed object for Java's this without taking its
			// reference, reads NfcKey, and hands it back to Java as a new local reference.
			global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NfcKey);
		}

		IntPtr id_getNfcKey;
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow NfcKey {
			get {
				// Resolved by name and JNI signature, a no-argument method returning kotlinx
				// StateFlow, and cached so later reads skip the lookup.
				if (id_getNfcKey == IntPtr.Zero)
					id_getNfcKey = JNIEnv.GetMethodID (class_ref, "getNfcKey", "()Lkotlinx/coroutines/flow/StateFlow;");
				// TransferLocalRef makes the returned wrapper own the local reference produced by
				// the call.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod (Handle, id_getNfcKey), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getNfcState;
		static Delegate GetGetNfcStateHandler ()
		{
			if (cb_getNfcState == null)
				cb_getNfcState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNfcState);
			return cb_getNfcState;
		}

		static IntPtr n_GetNfcState (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same forwarding as n_GetNfcKey, reading NfcState instead.
			return JNIEnv.ToLocalJniHandle (__this.NfcState);
		}

		IntPtr id_getNfcState;
		/// <summary>
		/// Same lookup-then-call pattern as NfcKey, against getNfcState.
		/// </summary>
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow NfcState {
			get {
				if (id_getNfcState == IntPtr.Zero)
					id_getNfcState = JNIEnv.GetMethodID (class_ref, "getNfcState", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod (Handle, id_getNfcState), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getStep;
		static Delegate GetGetStepHandler ()
		{
			if (cb_getStep == null)
				cb_getStep = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStep);
			return cb_getStep;
		}

		static IntPtr n_GetStep (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Step);
		}

		IntPtr id_getStep;
		/// <summary>
		/// Same lookup-then-call pattern as NfcKey, against getStep.
		/// </summary>
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow Step {
			get {
				if (id_getStep == IntPtr.Zero)
					id_getStep = JNIEnv.GetMethodID (class_ref, "getStep", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod (Handle, id_getStep), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_backPressed;
		static Delegate GetBackPressedHandler ()
		{
			if (cb_backPressed == null)
				cb_backPressed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_BackPressed);
			return cb_backPressed;
		}

		/// <summary>
		/// Java's boolean result passes straight back from the managed BackPressed call.
		/// </summary>
		static bool n_BackPressed (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BackPressed ();
		}

		IntPtr id_backPressed;
		public unsafe bool BackPressed ()
		{
			if (id_backPressed == IntPtr.Zero)
				id_backPressed = JNIEnv.GetMethodID (class_ref, "backPressed", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_backPressed);
		}

		static Delegate cb_retryClicked;
		static Delegate GetRetryClickedHandler ()
		{
			if (cb_retryClicked == null)
				cb_retryClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RetryClicked);
			return cb_retryClicked;
		}

		/// <summary>
		/// _JniMarshal_PP_V fits a callback with no return value, so this forwards RetryClicked and
		/// returns nothing to Java.
		/// </summary>
		static void n_RetryClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RetryClicked ();
		}

		IntPtr id_retryClicked;
		public unsafe void RetryClicked ()
		{
			if (id_retryClicked == IntPtr.Zero)
				id_retryClicked = JNIEnv.GetMethodID (class_ref, "retryClicked", "()V");
			JNIEnv.CallVoidMethod (Handle, id_retryClicked);
		}

	}
}
