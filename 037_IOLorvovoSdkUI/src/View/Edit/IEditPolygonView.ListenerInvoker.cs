/*
 * Lets a Java object that implements the listener interface be used as the managed
 * `IEditPolygonViewListener`, and carries calls in both directions. Managed calls such as `Cancel`
 * look up the Java method on the object's own runtime class, cache the method id per instance, and
 * call it through JNI. Calls coming from Java enter through static `n_*` functions. Each turns the
 * native `this` handle into its managed listener and runs the matching method. `Get*Handler` hands
 * out those functions as delegates and caches them in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace IO.Lorvovo.Sdk.UI.View.Edit {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.edit']/interface[@name='IEditPolygonView.Listener']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/edit/IEditPolygonView$Listener", DoNotGenerateAcw=true)]
	internal class IEditPolygonViewListenerInvoker : global::Java.Lang.Object, IEditPolygonViewListener {

		/// <summary>
		/// This peer table is bound to the listener interface, so its class handle is the interface
		/// and not a concrete implementation.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/edit/IEditPolygonView$Listener", typeof (IEditPolygonViewListenerInvoker));

		/// <summary>
		/// A global reference to the runtime class of the wrapped object. Method ids are resolved
		/// against it. It is owned by this instance, set in the constructor and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the wrapper already mapped to the handle, or a new one. `transfer` decides
		/// whether the reference is taken over.
		/// </summary>
		public static new IEditPolygonViewListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEditPolygonViewListener> (handle, transfer);
		}

		/// <summary>
		/// Validate runs as the argument to the base constructor. A handle whose object does not
		/// implement the interface therefore throws InvalidCastException before the wrapper takes
		/// ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                            global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.edit.IEditPolygonView.Listener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted at most once. The field is reset to zero so that a
		/// second Dispose skips the delete, and only then does base disposal run.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This is the interface class, and it is used only by Validate for the type check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the per-instance runtime class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IEditPolygonViewListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which only lives as long as the current
			// native frame. It is promoted to a global reference so the class can be used later,
			// and then the local one is released.
			IntPtr lref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (lref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (lref);
		}

		/// <summary>
		/// Each callback delegate is created on first request and kept in a static field. The same
		/// delegate is reused, and it stays reachable while native code may call it.
		/// </summary>
		static Delegate cb_cancel;
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// DoNotTransfer is used because the native `this` is borrowed from the calling Java frame.
		/// The call then goes to whatever managed listener is mapped to that object.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Edit.IEditPolygonViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Cancel ();
		}
		/// <summary>
		/// A per-instance method id cache. Zero means not yet looked up, so the first `Cancel` pays
		/// for the lookup and later calls reuse the id.
		/// </summary>
		IntPtr id_cancel;
		public void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_cancel);
		}

		static Delegate cb_cancelLicenseInvalid;
		static Delegate GetCancelLicenseInvalidHandler ()
		{
			if (cb_cancelLicenseInvalid == null)
				cb_cancelLicenseInvalid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelLicenseInvalid);
			return cb_cancelLicenseInvalid;
		}

		static void n_CancelLicenseInvalid (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Edit.IEditPolygonViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).CancelLicenseInvalid ();
		}
		IntPtr id_cancelLicenseInvalid;
		public void CancelLicenseInvalid ()
		{
			if (id_cancelLicenseInvalid == IntPtr.Zero)
				id_cancelLicenseInvalid = JNIEnv.GetMethodID (class_ref, "cancelLicenseInvalid", "()V");
			// The same lazy lookup and call pattern as `Cancel`, here with the
			// `cancelLicenseInvalid` method id.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_cancelLicenseInvalid);
		}

		static Delegate cb_detect;
		static Delegate GetDetectHandler ()
		{
			if (cb_detect == null)
				cb_detect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Detect);
			return cb_detect;
		}

		static void n_Detect (IntPtr jnienv, IntPtr native__this)
		{
			// This forwards a Java `detect` call to the managed listener; the routing works as it
			// does for `n_Cancel`.
			global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Edit.IEditPolygonViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Detect ();
		}
		IntPtr id_detect;
		public void Detect ()
		{
			if (id_detect == IntPtr.Zero)
				id_detect = JNIEnv.GetMethodID (class_ref, "detect", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_detect);
		}

		static Delegate cb_reset;
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			// This forwards a Java `reset` call to the managed listener in the same way.
			global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Edit.IEditPolygonViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Reset ();
		}
		IntPtr id_reset;
		public void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_reset);
		}

		static Delegate cb_rotate;
		static Delegate GetRotateHandler ()
		{
			if (cb_rotate == null)
				cb_rotate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Rotate);
			return cb_rotate;
		}

		static void n_Rotate (IntPtr jnienv, IntPtr native__this)
		{
			// This forwards a Java `rotate` call to the managed listener in the same way.
			global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Edit.IEditPolygonViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Rotate ();
		}
		IntPtr id_rotate;
		public void Rotate ()
		{
			if (id_rotate == IntPtr.Zero)
				id_rotate = JNIEnv.GetMethodID (class_ref, "rotate", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_rotate);
		}

		static Delegate cb_save;
		static Delegate GetSaveHandler ()
		{
			if (cb_save == null)
				cb_save = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Save);
			return cb_save;
		}

		static void n_Save (IntPtr jnienv, IntPtr native__this)
		{
			// This forwards a Java `save` call to the managed listener in the same way.
			global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Edit.IEditPolygonViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Save ();
		}
		IntPtr id_save;
		public void Save ()
		{
			if (id_save == IntPtr.Zero)
				id_save = JNIEnv.GetMethodID (class_ref, "save", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_save);
		}

		static Delegate cb_selectedPolygonStateChanged_Z;
		static Delegate GetSelectedPolygonStateChanged_ZHandler ()
		{
			if (cb_selectedPolygonStateChanged_Z == null)
				cb_selectedPolygonStateChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SelectedPolygonStateChanged_Z);
			return cb_selectedPolygonStateChanged_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to a bool and is passed straight through to
		/// the managed listener.
		/// </summary>
		static void n_SelectedPolygonStateChanged_Z (IntPtr jnienv, IntPtr native__this, bool isFullPolygonSelected)
		{
			global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Edit.IEditPolygonViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SelectedPolygonStateChanged (isFullPolygonSelected);
		}
		IntPtr id_selectedPolygonStateChanged_Z;
		public unsafe void SelectedPolygonStateChanged (bool isFullPolygonSelected)
		{
			if (id_selectedPolygonStateChanged_Z == IntPtr.Zero)
				id_selectedPolygonStateChanged_Z = JNIEnv.GetMethodID (class_ref, "selectedPolygonStateChanged", "(Z)V");
			// The single JValue slot carries the flag as the boolean that matches the `(Z)V`
			// signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isFullPolygonSelected);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_selectedPolygonStateChanged_Z, __args);
		}

}
}

#pragma warning restore 1591
