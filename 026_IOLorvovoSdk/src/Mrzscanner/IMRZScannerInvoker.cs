/*
 * Lets managed code call a Java object that implements the MRZScanner Java interface through
 * IMRZScanner, and lets Java call a managed IMRZScanner. Each public method looks up its JNI
 * method ID against class_ref on first use and caches it. It then packs its arguments into a
 * JValue array, calls the Java method and wraps the returned local reference as a managed
 * MRZRecognitionResult. The static n_ methods run the other way: they turn JNI handles into
 * managed values, call the managed implementation and return the result as a new local handle.
 * class_ref is set in the constructor and released in Dispose, so method calls belong between the
 * two.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Mrzscanner {
	/// <summary>
	/// Binds this type to the Java interface name; DoNotGenerateAcw means no Java-side class is
	/// produced for it, because it only wraps Java instances that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/mrzscanner/MRZScanner", DoNotGenerateAcw=true)]
	internal class IMRZScannerInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner {
		/// <summary>
		/// Shared by all instances; it backs both JniPeerMembers and java_class_ref, which resolve
		/// to the interface type rather than to any concrete implementing class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/mrzscanner/MRZScanner", typeof (IMRZScannerInvoker));

		/// <summary>
		/// The interface class handle, used only by Validate to check that an incoming handle
		/// implements MRZScanner.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref, which is the runtime class of the wrapped object,
		/// not the interface class held in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete class of the wrapped Java object; every GetMethodID
		/// call below resolves against it, and it becomes IntPtr.Zero after Dispose.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle, reusing an existing wrapper where the
		/// runtime has one; transfer states whether ownership of the handle passes to the result.
		/// </summary>
		public static new IMRZScanner GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMRZScanner> (handle, transfer);
		}

		/// <summary>
		/// Static so it can run inside the base-constructor call, rejecting a handle whose Java
		/// object does not implement MRZScanner before any wrapper state is built; the message
		/// reports the object's actual Java class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.mrzscanner.MRZScanner"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference at most once; zeroing it afterwards makes a
			// second Dispose skip the delete, and base.Dispose then releases the object handle
			// itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs in the base initializer, so an incompatible handle throws
		/// InvalidCastException before class_ref is ever created.
		/// </summary>
		public IMRZScannerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid during the current native
			// frame, so it is promoted to a global reference for use across calls and the local
			// one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the delegate that Java uses to reach n_ParseString; it is built on first request
		/// and reused afterwards, which keeps one delegate instance alive for all later callbacks.
		/// </summary>
		static Delegate cb_parseString_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate lazily; JNINativeWrapper.CreateDelegate wraps n_ParseString
		/// so that it matches the cast signature, whose marshal type takes env, this, one object
		/// and returns an object.
		/// </summary>
		static Delegate GetParseString_Ljava_lang_String_Handler ()
		{
			if (cb_parseString_Ljava_lang_String_ == null)
				cb_parseString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseString_Ljava_lang_String_);
			return cb_parseString_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling parseString on a managed implementation; the incoming
		/// handles are borrowed (DoNotTransfer) because the JNI caller still owns them.
		/// </summary>
		static IntPtr n_ParseString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mrzString)
		{
			global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mrzString = JNIEnv.GetString (native_mrzString, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a fresh local reference to the managed result, and that
			// reference belongs to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.ParseString (mrzString));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance rather than static because it is resolved against this object's own
		/// concrete class; zero means not yet looked up.
		/// </summary>
		IntPtr id_parseString_Ljava_lang_String_;
		/// <summary>
		/// Converts mrzString to a Java string, calls parseString and adopts the returned local
		/// reference with TransferLocalRef, so the wrapper becomes its owner and the caller does
		/// not free it separately.
		/// </summary>
		public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult ParseString (string mrzString)
		{
			if (id_parseString_Ljava_lang_String_ == IntPtr.Zero)
				id_parseString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "parseString", "(Ljava/lang/String;)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;");
			IntPtr native_mrzString = JNIEnv.NewString (mrzString);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_mrzString);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult> (JNIEnv.CallObjectMethod (Handle, id_parseString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The temporary Java string is freed only after the call has returned, because Java
			// reads it during the call.
			JNIEnv.DeleteLocalRef (native_mrzString);
			return __rm;
		}

		/// <summary>
		/// Caches the callback delegate for recognizeMRZ; the _PPLIII_L marshal type means env,
		/// this, one object, three ints, returning an object.
		/// </summary>
		static Delegate cb_recognizeMRZ_arrayBIII;
#pragma warning disable 0169
		static Delegate GetRecognizeMRZ_arrayBIIIHandler ()
		{
			if (cb_recognizeMRZ_arrayBIII == null)
				cb_recognizeMRZ_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_RecognizeMRZ_arrayBIII);
			return cb_recognizeMRZ_arrayBIII;
		}

		/// <summary>
		/// Copies the Java byte array into a new managed array, calls the managed implementation,
		/// then copies the managed array back, so any in-place change the implementation makes
		/// reaches the Java caller's array; a null array skips the copy back.
		/// </summary>
		static IntPtr n_RecognizeMRZ_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_nv21, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] nv21 = (byte[]) JNIEnv.GetArray (native_nv21, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.RecognizeMRZ (nv21, width, height, orientation));
			if (nv21 != null)
				JNIEnv.CopyArray (nv21, native_nv21);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_recognizeMRZ_arrayBIII;
		/// <summary>
		/// Copies nv21 into a new Java array, passes it with the three ints in declared order, and
		/// afterwards copies the Java array back into nv21, so edits made on the Java side appear
		/// in the caller's buffer.
		/// </summary>
		public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult RecognizeMRZ (byte[] nv21, int width, int height, int orientation)
		{
			if (id_recognizeMRZ_arrayBIII == IntPtr.Zero)
				id_recognizeMRZ_arrayBIII = JNIEnv.GetMethodID (class_ref, "recognizeMRZ", "([BIII)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;");
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			// The four slots must follow the JNI signature ([BIII): array, width, height,
			// orientation; a slot out of order would reach Java as the wrong parameter.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_nv21);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult> (JNIEnv.CallObjectMethod (Handle, id_recognizeMRZ_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			// The copy back and the local-reference delete happen only when nv21 is non-null, the
			// case in which a Java array was created from it.
			if (nv21 != null) {
				JNIEnv.CopyArray (native_nv21, nv21);
				JNIEnv.DeleteLocalRef (native_nv21);
			}
			return __rm;
		}

		/// <summary>
		/// Caches the callback delegate for recognizeMRZBGR, built the same way as the recognizeMRZ
		/// one.
		/// </summary>
		static Delegate cb_recognizeMRZBGR_arrayBIII;
#pragma warning disable 0169
		static Delegate GetRecognizeMRZBGR_arrayBIIIHandler ()
		{
			if (cb_recognizeMRZBGR_arrayBIII == null)
				cb_recognizeMRZBGR_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_RecognizeMRZBGR_arrayBIII);
			return cb_recognizeMRZBGR_arrayBIII;
		}

		/// <summary>
		/// Same marshalling as n_RecognizeMRZ_arrayBIII: borrowed handles, one managed copy of the
		/// array, and a copy back after the call.
		/// </summary>
		static IntPtr n_RecognizeMRZBGR_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_bgr, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] bgr = (byte[]) JNIEnv.GetArray (native_bgr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.RecognizeMRZBGR (bgr, width, height, orientation));
			if (bgr != null)
				JNIEnv.CopyArray (bgr, native_bgr);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_recognizeMRZBGR_arrayBIII;
		/// <summary>
		/// Uses the same ([BIII) signature as RecognizeMRZ and RecognizeMRZJPEG; only the Java
		/// method name picks which of the three is called.
		/// </summary>
		public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult RecognizeMRZBGR (byte[] bgr, int width, int height, int orientation)
		{
			if (id_recognizeMRZBGR_arrayBIII == IntPtr.Zero)
				id_recognizeMRZBGR_arrayBIII = JNIEnv.GetMethodID (class_ref, "recognizeMRZBGR", "([BIII)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;");
			IntPtr native_bgr = JNIEnv.NewArray (bgr);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_bgr);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult> (JNIEnv.CallObjectMethod (Handle, id_recognizeMRZBGR_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			if (bgr != null) {
				JNIEnv.CopyArray (native_bgr, bgr);
				JNIEnv.DeleteLocalRef (native_bgr);
			}
			return __rm;
		}

		/// <summary>
		/// Caches the callback delegate for recognizeMRZBitmap; _PPLI_L means env, this, one object
		/// and one int.
		/// </summary>
		static Delegate cb_recognizeMRZBitmap_Landroid_graphics_Bitmap_I;
#pragma warning disable 0169
		static Delegate GetRecognizeMRZBitmap_Landroid_graphics_Bitmap_IHandler ()
		{
			if (cb_recognizeMRZBitmap_Landroid_graphics_Bitmap_I == null)
				cb_recognizeMRZBitmap_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_RecognizeMRZBitmap_Landroid_graphics_Bitmap_I);
			return cb_recognizeMRZBitmap_Landroid_graphics_Bitmap_I;
		}

		/// <summary>
		/// The Bitmap is wrapped as a borrowed reference, with no copy made, so the managed
		/// implementation works on the same Java bitmap.
		/// </summary>
		static IntPtr n_RecognizeMRZBitmap_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int orientation)
		{
			global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RecognizeMRZBitmap (bitmap, orientation));
		}
#pragma warning restore 0169

		IntPtr id_recognizeMRZBitmap_Landroid_graphics_Bitmap_I;
		/// <summary>
		/// The Bitmap goes by its existing handle, or zero when null, so no local reference is
		/// created here and there is nothing to delete or copy back afterwards.
		/// </summary>
		public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult RecognizeMRZBitmap (global::Android.Graphics.Bitmap bitmap, int orientation)
		{
			if (id_recognizeMRZBitmap_Landroid_graphics_Bitmap_I == IntPtr.Zero)
				id_recognizeMRZBitmap_Landroid_graphics_Bitmap_I = JNIEnv.GetMethodID (class_ref, "recognizeMRZBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
			__args [1] = new JValue (orientation);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult> (JNIEnv.CallObjectMethod (Handle, id_recognizeMRZBitmap_Landroid_graphics_Bitmap_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Caches the callback delegate for recognizeMRZJPEG.
		/// </summary>
		static Delegate cb_recognizeMRZJPEG_arrayBIII;
#pragma warning disable 0169
		static Delegate GetRecognizeMRZJPEG_arrayBIIIHandler ()
		{
			if (cb_recognizeMRZJPEG_arrayBIII == null)
				cb_recognizeMRZJPEG_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_RecognizeMRZJPEG_arrayBIII);
			return cb_recognizeMRZJPEG_arrayBIII;
		}

		/// <summary>
		/// Mirrors the other byte-array callbacks: the array is copied in, passed to the managed
		/// implementation, then copied back when it is non-null.
		/// </summary>
		static IntPtr n_RecognizeMRZJPEG_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] image = (byte[]) JNIEnv.GetArray (native_image, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.RecognizeMRZJPEG (image, width, height, orientation));
			if (image != null)
				JNIEnv.CopyArray (image, native_image);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_recognizeMRZJPEG_arrayBIII;
		/// <summary>
		/// Marshals image exactly as RecognizeMRZ marshals nv21, including the copy back into the
		/// caller's array after the Java call.
		/// </summary>
		public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult RecognizeMRZJPEG (byte[] image, int width, int height, int orientation)
		{
			if (id_recognizeMRZJPEG_arrayBIII == IntPtr.Zero)
				id_recognizeMRZJPEG_arrayBIII = JNIEnv.GetMethodID (class_ref, "recognizeMRZJPEG", "([BIII)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;");
			IntPtr native_image = JNIEnv.NewArray (image);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_image);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult> (JNIEnv.CallObjectMethod (Handle, id_recognizeMRZJPEG_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			if (image != null) {
				JNIEnv.CopyArray (native_image, image);
				JNIEnv.DeleteLocalRef (native_image);
			}
			return __rm;
		}

		/// <summary>
		/// Caches the callback delegate for the JPEG finder-overlay variant; _PPLIIILZ_L adds an
		/// object and a boolean after the three ints.
		/// </summary>
		static Delegate cb_recognizeMRZJPEGWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Z;
#pragma warning disable 0169
		static Delegate GetRecognizeMRZJPEGWithFinderOverlay_arrayBIIILandroid_graphics_Rect_ZHandler ()
		{
			if (cb_recognizeMRZJPEGWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Z == null)
				cb_recognizeMRZJPEGWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIILZ_L) n_RecognizeMRZJPEGWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Z);
			return cb_recognizeMRZJPEGWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Z;
		}

		/// <summary>
		/// Both the byte array and the Rect are borrowed from the Java caller; only the array is
		/// copied back, since the Rect wrapper refers to the same Java object.
		/// </summary>
		static IntPtr n_RecognizeMRZJPEGWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int width, int height, int orientation, IntPtr native_finderRect, bool detectMRZ)
		{
			global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] image = (byte[]) JNIEnv.GetArray (native_image, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Android.Graphics.Rect finderRect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_finderRect, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.RecognizeMRZJPEGWithFinderOverlay (image, width, height, orientation, finderRect, detectMRZ));
			if (image != null)
				JNIEnv.CopyArray (image, native_image);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_recognizeMRZJPEGWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Z;
		/// <summary>
		/// Six slots follow the signature ([BIIILandroid/graphics/Rect;Z); finderRect is passed by
		/// handle, or zero when null, and detectMRZ goes in as a JNI boolean.
		/// </summary>
		public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult RecognizeMRZJPEGWithFinderOverlay (byte[] image, int width, int height, int orientation, global::Android.Graphics.Rect finderRect, bool detectMRZ)
		{
			if (id_recognizeMRZJPEGWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Z == IntPtr.Zero)
				id_recognizeMRZJPEGWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Z = JNIEnv.GetMethodID (class_ref, "recognizeMRZJPEGWithFinderOverlay", "([BIIILandroid/graphics/Rect;Z)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;");
			IntPtr native_image = JNIEnv.NewArray (image);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_image);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			__args [4] = new JValue (finderRect == null ? IntPtr.Zero : ((global::Java.Lang.Object) finderRect).Handle);
			__args [5] = new JValue (detectMRZ);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult> (JNIEnv.CallObjectMethod (Handle, id_recognizeMRZJPEGWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Z, __args), JniHandleOwnership.TransferLocalRef);
			// Only the image array needs a copy back and a delete; finderRect was passed as an
			// existing handle that this method does not own.
			if (image != null) {
				JNIEnv.CopyArray (native_image, image);
				JNIEnv.DeleteLocalRef (native_image);
			}
			return __rm;
		}

		/// <summary>
		/// Caches the callback delegate for the NV21 finder-overlay variant, which has the same
		/// marshal shape as the JPEG one.
		/// </summary>
		static Delegate cb_recognizeMRZWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Z;
#pragma warning disable 0169
		static Delegate GetRecognizeMRZWithFinderOverlay_arrayBIIILandroid_graphics_Rect_ZHandler ()
		{
			if (cb_recognizeMRZWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Z == null)
				cb_recognizeMRZWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIILZ_L) n_RecognizeMRZWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Z);
			return cb_recognizeMRZWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Z;
		}

		/// <summary>
		/// Same steps as the JPEG finder-overlay callback, with nv21 as the array that is copied in
		/// and copied back.
		/// </summary>
		static IntPtr n_RecognizeMRZWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_nv21, int width, int height, int orientation, IntPtr native_finderRect, bool detectMRZ)
		{
			global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] nv21 = (byte[]) JNIEnv.GetArray (native_nv21, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Android.Graphics.Rect finderRect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_finderRect, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.RecognizeMRZWithFinderOverlay (nv21, width, height, orientation, finderRect, detectMRZ));
			if (nv21 != null)
				JNIEnv.CopyArray (nv21, native_nv21);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_recognizeMRZWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Z;
		/// <summary>
		/// Differs from RecognizeMRZJPEGWithFinderOverlay only in the Java method name; argument
		/// order, Rect handling and the array copy back are the same.
		/// </summary>
		public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult RecognizeMRZWithFinderOverlay (byte[] nv21, int width, int height, int orientation, global::Android.Graphics.Rect finderRect, bool detectMRZ)
		{
			if (id_recognizeMRZWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Z == IntPtr.Zero)
				id_recognizeMRZWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Z = JNIEnv.GetMethodID (class_ref, "recognizeMRZWithFinderOverlay", "([BIIILandroid/graphics/Rect;Z)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;");
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_nv21);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			__args [4] = new JValue (finderRect == null ? IntPtr.Zero : ((global::Java.Lang.Object) finderRect).Handle);
			__args [5] = new JValue (detectMRZ);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult> (JNIEnv.CallObjectMethod (Handle, id_recognizeMRZWithFinderOverlay_arrayBIIILandroid_graphics_Rect_Z, __args), JniHandleOwnership.TransferLocalRef);
			if (nv21 != null) {
				JNIEnv.CopyArray (native_nv21, nv21);
				JNIEnv.DeleteLocalRef (native_nv21);
			}
			return __rm;
		}
	}
}
