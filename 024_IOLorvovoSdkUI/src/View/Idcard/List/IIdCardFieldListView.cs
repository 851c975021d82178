/*
 * Binds a Java view interface for a list of ID card fields. IdCardFieldListView holds the
 * interface's three confidence constants as C# constants. IdCardFieldListViewConsts is an
 * error-level obsolete alias of it. IIdCardFieldListViewInvoker wraps any Java object that
 * implements the interface, so SetListener and UpdateState reach Java by a cached method ID. The
 * static n_ methods carry calls the other way: Java invokes them through delegates built on first
 * use, and they find the managed object behind the handle and call its implementation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Idcard.List {

	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/list/IIdCardFieldListView", DoNotGenerateAcw=true)]
	public abstract class IdCardFieldListView : global::Java.Lang.Object {

		/// <summary>
		/// Confidence thresholds of 0.9, 0.5 and 0. A float score of 0.9 widened to double is about
		/// 0.8999999762, which is just below this constant.
		/// </summary>
		[Register ("HIGH_CONFIDENCE_VALUE")]
		public const double HighConfidenceValue = 0.9;

		[Register ("MODERATE_CONFIDENCE_VALUE")]
		public const double ModerateConfidenceValue = 0.5;

		[Register ("ZERO_CONFIDENCE_VALUE")]
		public const double ZeroConfidenceValue = 0d;

		/// <summary>
		/// The internal constructor stops code outside this assembly from deriving from the class,
		/// so the class serves only as a holder for the constants.
		/// </summary>
		internal IdCardFieldListView () {}

	}

	/// <summary>
	/// Error-level Obsolete makes any use a compile error, and the private constructor also blocks
	/// derivation.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/list/IIdCardFieldListView", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'IdCardFieldListView' type. This type will be removed in a future release.", true)]
	public abstract class IdCardFieldListViewConsts : global::IO.Lorvovo.Sdk.UI.View.Idcard.List.IdCardFieldListView {

		IdCardFieldListViewConsts () {}

	}

	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/list/IIdCardFieldListView", DoNotGenerateAcw=true)]
	internal class IIdCardFieldListViewInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListView {

		/// <summary>
		/// Describes the Java interface type. Validate uses it only to check incoming handles;
		/// method calls go through the per-instance class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/list/IIdCardFieldListView", typeof (IIdCardFieldListViewInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the runtime class of the wrapped object rather than the interface, so method
			// IDs resolve against the class that implements it.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class. The constructor creates it and
		/// Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static new global::IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListView? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListView> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored. A handle whose
		/// object does not implement the interface throws InvalidCastException naming both types,
		/// and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.idcard.list.IIdCardFieldListView"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base releases the object handle. Zeroing the
		/// field makes a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IIdCardFieldListViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. A global copy is kept for later calls, and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_setListener_Lio_lorvovo_sdk_ui_view_idcard_list_IIdCardFieldListView_Listener_;
#pragma warning disable 0169
		/// <summary>
		/// The Java-to-managed callback is created once and cached in a static field, so the
		/// delegate stays alive for as long as Java may call it.
		/// </summary>
		static Delegate GetSetListener_Lio_lorvovo_sdk_ui_view_idcard_list_IIdCardFieldListView_Listener_Handler ()
		{
			if (cb_setListener_Lio_lorvovo_sdk_ui_view_idcard_list_IIdCardFieldListView_Listener_ == null)
				cb_setListener_Lio_lorvovo_sdk_ui_view_idcard_list_IIdCardFieldListView_Listener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lio_lorvovo_sdk_ui_view_idcard_list_IIdCardFieldListView_Listener_);
			return cb_setListener_Lio_lorvovo_sdk_ui_view_idcard_list_IIdCardFieldListView_Listener_;
		}

		static void n_SetListener_Lio_lorvovo_sdk_ui_view_idcard_list_IIdCardFieldListView_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// DoNotTransfer is used because the handles belong to the calling Java frame, so these
			// wrappers must not release them.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListViewListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance on the first call. It is looked up on the object's own
		/// class rather than the interface.
		/// </summary>
		IntPtr id_setListener_Lio_lorvovo_sdk_ui_view_idcard_list_IIdCardFieldListView_Listener_;
		public unsafe void SetListener (global::IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListViewListener? listener)
		{
			if (id_setListener_Lio_lorvovo_sdk_ui_view_idcard_list_IIdCardFieldListView_Listener_ == IntPtr.Zero)
				id_setListener_Lio_lorvovo_sdk_ui_view_idcard_list_IIdCardFieldListView_Listener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lio/lorvovo/sdk/ui/view/idcard/list/IIdCardFieldListView$Listener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is passed to Java as a null reference.
			__args [0] = new JValue (listener);
			JNIEnv.CallVoidMethod (Handle, id_setListener_Lio_lorvovo_sdk_ui_view_idcard_list_IIdCardFieldListView_Listener_, __args);
		}

		static Delegate? cb_updateState_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetUpdateState_Ljava_lang_Object_Handler ()
		{
			if (cb_updateState_Ljava_lang_Object_ == null)
				cb_updateState_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateState_Ljava_lang_Object_);
			return cb_updateState_Ljava_lang_Object_;
		}

		static void n_UpdateState_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newState)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// newState is wrapped as a plain Java object. The call that follows goes through
			// IStatelessView, the interface that declares UpdateState.
			var newState = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newState, JniHandleOwnership.DoNotTransfer)!;
			((global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView) __this).UpdateState (newState);
		}
#pragma warning restore 0169

		IntPtr id_updateState_Ljava_lang_Object_;
		/// <summary>
		/// Follows the same steps as SetListener: look up the ID once, then make a void JNI call
		/// with newState, where null becomes a null reference.
		/// </summary>
		public unsafe void UpdateState (global::Java.Lang.Object? newState)
		{
			if (id_updateState_Ljava_lang_Object_ == IntPtr.Zero)
				id_updateState_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "updateState", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (newState);
			JNIEnv.CallVoidMethod (Handle, id_updateState_Ljava_lang_Object_, __args);
		}

	}

}
