/*
 * Wraps a Java object that implements the photo-save callback interface, so managed code can pass
 * it a Bitmap through OnImageRetrieved. The type also implements Java's Serializable marker
 * interface. The constructor checks the handle against the callback interface and then keeps a
 * global reference to the object's concrete class. OnImageRetrieved looks up its method ID on that
 * class on first use and caches it, and Dispose releases the reference. The static n_ method and
 * its handler factory carry calls the other way, from Java into a managed callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Nfc {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/interface[@name='PassportPhotoSaveCallback']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/nfc/PassportPhotoSaveCallback", DoNotGenerateAcw=true)]
	internal class IPassportPhotoSaveCallbackInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Nfc.IPassportPhotoSaveCallback,global::Java.IO.ISerializable {
		/// <summary>
		/// Bound to the Java callback interface; used for the instance check and for the runtime's
		/// member lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/nfc/PassportPhotoSaveCallback", typeof (IPassportPhotoSaveCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class of the wrapped object so inherited calls resolve against
			// the real implementation.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete class, owned by this instance until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IPassportPhotoSaveCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.IPassportPhotoSaveCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming the actual Java class when the object does not
			// implement the callback interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.nfc.PassportPhotoSaveCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference once; clearing the field makes a second Dispose do
			// nothing here.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPassportPhotoSaveCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the local class reference to a global one so it outlives this call, then
			// frees the local reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onImageRetrieved_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetOnImageRetrieved_Landroid_graphics_Bitmap_Handler ()
		{
			// The delegate for Java-originated calls is built once and then reused from the static
			// field.
			if (cb_onImageRetrieved_Landroid_graphics_Bitmap_ == null)
				cb_onImageRetrieved_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnImageRetrieved_Landroid_graphics_Bitmap_);
			return cb_onImageRetrieved_Landroid_graphics_Bitmap_;
		}

		static void n_OnImageRetrieved_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photo)
		{
			// Java still owns both incoming references, hence DoNotTransfer; the bitmap wrapper is
			// passed straight to the managed callback.
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.IPassportPhotoSaveCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var photo = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_photo, JniHandleOwnership.DoNotTransfer);
			__this.OnImageRetrieved (photo);
		}
#pragma warning restore 0169

		IntPtr id_onImageRetrieved_Landroid_graphics_Bitmap_;
		public unsafe void OnImageRetrieved (global::Android.Graphics.Bitmap photo)
		{
			// Resolves onImageRetrieved on the concrete class the first time it is called; later
			// calls reuse the cached ID.
			if (id_onImageRetrieved_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_onImageRetrieved_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "onImageRetrieved", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			// A null photo is passed to Java as a null reference.
			__args [0] = new JValue (photo == null ? IntPtr.Zero : ((global::Java.Lang.Object) photo).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onImageRetrieved_Landroid_graphics_Bitmap_, __args);
		}

	}
}
