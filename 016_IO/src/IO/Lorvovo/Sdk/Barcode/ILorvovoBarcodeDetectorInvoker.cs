/*
 * Lets managed code call a Java barcode detector object through the detector interface, and lets
 * Java call into a managed implementation of that interface. Each Java method has two paths. A
 * public method turns managed arguments into JNI values, looks up and caches a method ID on the
 * object's runtime class, and calls Java. A static n_ method takes JNI handles from Java, wraps
 * them as managed objects and calls the managed implementation. Byte arrays are copied back after
 * each call, so edits made by the callee reach the caller.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Barcode {

	/// <summary>
	/// DoNotGenerateAcw is set because this class only wraps Java objects that already exist. It
	/// needs no Java-side class of its own.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/LorvovoBarcodeDetector", DoNotGenerateAcw=true)]
	internal class ILorvovoBarcodeDetectorInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector {
		/// <summary>
		/// Static member table for the Java interface type, shared by all instances.
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/barcode/LorvovoBarcodeDetector", typeof (ILorvovoBarcodeDetectorInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be any class
		/// implementing the interface. The constructor takes it, Dispose releases it, and every
		/// method ID in this class is looked up from it rather than from the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class reference for the interface type itself. Only Validate uses it, to test whether a
		/// handle is an instance of that type.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared static member table to the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class held in class_ref instead of the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type registered in the member table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This hides the base GetObject. It returns the handle as an ILorvovoBarcodeDetector
		/// instead of a plain Java.Lang.Object.
		/// </summary>
		public static new ILorvovoBarcodeDetector GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// The transfer argument tells the runtime whether it now owns the passed reference.
			return global::Java.Lang.Object.GetObject<ILorvovoBarcodeDetector> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer, before the base constructor sees the handle. A
		/// handle of the wrong type is therefore rejected before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// For example, a handle to a java.lang.String throws InvalidCastException whose
			// message names java.lang.String and the detector type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.barcode.LorvovoBarcodeDetector"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before base disposal runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip the delete instead of freeing the same
			// reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILorvovoBarcodeDetectorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns only a local reference, which becomes invalid when the
			// current JNI frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference lets class_ref outlive the constructor, as every
			// later method lookup needs.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed at once because the global one now holds the class.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache for the Java-to-managed path of the four-argument decodeWithState.
		/// The getter builds it on first request and returns the same instance afterwards.
		/// </summary>
		static Delegate cb_decodeWithState_arrayBIII;
#pragma warning disable 0169
		static Delegate GetDecodeWithState_arrayBIIIHandler ()
		{
			if (cb_decodeWithState_arrayBIII == null)
				cb_decodeWithState_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_DecodeWithState_arrayBIII);
			return cb_decodeWithState_arrayBIII;
		}

		/// <summary>
		/// Java-to-managed entry. It wraps native__this without taking ownership, reads the Java
		/// byte array into a managed array, and calls the managed DecodeWithState. The result goes
		/// back to Java as a new local reference.
		/// </summary>
		static IntPtr n_DecodeWithState_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_nv21, int width, int height, int frameOrientation)
		{
			global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] nv21 = (byte[]) JNIEnv.GetArray (native_nv21, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeWithState (nv21, width, height, frameOrientation));
			// Copies the managed array back into the Java array, so edits the managed side made
			// are seen by the Java caller. A null array skips the copy.
			if (nv21 != null)
				JNIEnv.CopyArray (nv21, native_nv21);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache kept per instance. IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_decodeWithState_arrayBIII;
		/// <summary>
		/// Managed-to-Java call. The JNI descriptor ([BIII) means a byte array followed by three
		/// ints. Steps run in order: resolve the ID, copy the array into a new Java array, pack the
		/// arguments, call, wrap the result, then copy the array back and free it.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DecodeWithState (byte[] nv21, int width, int height, int frameOrientation)
		{
			if (id_decodeWithState_arrayBIII == IntPtr.Zero)
				id_decodeWithState_arrayBIII = JNIEnv.GetMethodID (class_ref, "decodeWithState", "([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;");
			// NewArray copies nv21 into a new Java array. The Java method works on that copy, not
			// on nv21 itself.
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			// One stack slot per Java parameter, filled in descriptor order: slot 0 is the array,
			// slots 1 to 3 are width, height and orientation.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_nv21);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (frameOrientation);
			// TransferLocalRef hands the returned local reference to the result wrapper, so it is
			// not deleted here.
			global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult> (JNIEnv.CallObjectMethod (Handle, id_decodeWithState_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			// Brings any changes the Java method made into nv21, then deletes the local array
			// reference. Both steps run only when nv21 is not null.
			if (nv21 != null) {
				JNIEnv.CopyArray (native_nv21, nv21);
				JNIEnv.DeleteLocalRef (native_nv21);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the five-argument decodeWithState. It is a separate field because
		/// that method's descriptor differs.
		/// </summary>
		static Delegate cb_decodeWithState_arrayBIIILandroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetDecodeWithState_arrayBIIILandroid_graphics_Rect_Handler ()
		{
			if (cb_decodeWithState_arrayBIIILandroid_graphics_Rect_ == null)
				cb_decodeWithState_arrayBIIILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIL_L) n_DecodeWithState_arrayBIIILandroid_graphics_Rect_);
			return cb_decodeWithState_arrayBIIILandroid_graphics_Rect_;
		}

		/// <summary>
		/// Same as the four-argument entry plus a finder rectangle. The rectangle is wrapped
		/// without taking ownership, since its reference belongs to the Java caller.
		/// </summary>
		static IntPtr n_DecodeWithState_arrayBIIILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nv21, int width, int height, int frameOrientation, IntPtr native_finderRect)
		{
			global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] nv21 = (byte[]) JNIEnv.GetArray (native_nv21, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Android.Graphics.Rect finderRect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_finderRect, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeWithState (nv21, width, height, frameOrientation, finderRect));
			if (nv21 != null)
				JNIEnv.CopyArray (nv21, native_nv21);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_decodeWithState_arrayBIIILandroid_graphics_Rect_;
		/// <summary>
		/// Overload that also passes a finder rectangle. Its descriptor ends in
		/// Landroid/graphics/Rect;, so it caches an ID separate from the four-argument form.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DecodeWithState (byte[] nv21, int width, int height, int frameOrientation, global::Android.Graphics.Rect finderRect)
		{
			if (id_decodeWithState_arrayBIIILandroid_graphics_Rect_ == IntPtr.Zero)
				id_decodeWithState_arrayBIIILandroid_graphics_Rect_ = JNIEnv.GetMethodID (class_ref, "decodeWithState", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;");
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_nv21);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (frameOrientation);
			// A null rectangle is sent as a null JNI reference. Otherwise the wrapper's existing
			// handle is passed and no new reference is created.
			__args [4] = new JValue (finderRect == null ? IntPtr.Zero : ((global::Java.Lang.Object) finderRect).Handle);
			global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult> (JNIEnv.CallObjectMethod (Handle, id_decodeWithState_arrayBIIILandroid_graphics_Rect_, __args), JniHandleOwnership.TransferLocalRef);
			if (nv21 != null) {
				JNIEnv.CopyArray (native_nv21, nv21);
				JNIEnv.DeleteLocalRef (native_nv21);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for detectFromBitmap, which takes a bitmap and an orientation.
		/// </summary>
		static Delegate cb_detectFromBitmap_Landroid_graphics_Bitmap_I;
#pragma warning disable 0169
		static Delegate GetDetectFromBitmap_Landroid_graphics_Bitmap_IHandler ()
		{
			if (cb_detectFromBitmap_Landroid_graphics_Bitmap_I == null)
				cb_detectFromBitmap_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_DetectFromBitmap_Landroid_graphics_Bitmap_I);
			return cb_detectFromBitmap_Landroid_graphics_Bitmap_I;
		}

		/// <summary>
		/// No byte array travels on this path, so nothing needs copying back after the managed
		/// call.
		/// </summary>
		static IntPtr n_DetectFromBitmap_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int frameOrientation)
		{
			global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DetectFromBitmap (bitmap, frameOrientation));
		}
#pragma warning restore 0169

		IntPtr id_detectFromBitmap_Landroid_graphics_Bitmap_I;
		/// <summary>
		/// Only the orientation goes with the bitmap; there is no width or height. The bitmap is
		/// passed as its own handle, or as null.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DetectFromBitmap (global::Android.Graphics.Bitmap bitmap, int frameOrientation)
		{
			if (id_detectFromBitmap_Landroid_graphics_Bitmap_I == IntPtr.Zero)
				id_detectFromBitmap_Landroid_graphics_Bitmap_I = JNIEnv.GetMethodID (class_ref, "detectFromBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
			__args [1] = new JValue (frameOrientation);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult> (JNIEnv.CallObjectMethod (Handle, id_detectFromBitmap_Landroid_graphics_Bitmap_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for detectFromJpeg with a byte array and three ints.
		/// </summary>
		static Delegate cb_detectFromJpeg_arrayBIII;
#pragma warning disable 0169
		static Delegate GetDetectFromJpeg_arrayBIIIHandler ()
		{
			if (cb_detectFromJpeg_arrayBIII == null)
				cb_detectFromJpeg_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_DetectFromJpeg_arrayBIII);
			return cb_detectFromJpeg_arrayBIII;
		}

		/// <summary>
		/// Same copy-back as the decode entry, here for the JPEG bytes.
		/// </summary>
		static IntPtr n_DetectFromJpeg_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_jpeg, int width, int height, int frameOrientation)
		{
			global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] jpeg = (byte[]) JNIEnv.GetArray (native_jpeg, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DetectFromJpeg (jpeg, width, height, frameOrientation));
			if (jpeg != null)
				JNIEnv.CopyArray (jpeg, native_jpeg);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_detectFromJpeg_arrayBIII;
		/// <summary>
		/// Same steps as the four-argument DecodeWithState, but calls detectFromJpeg. Width and
		/// height are sent as separate ints beside the array, and this method does not check them
		/// against the array.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DetectFromJpeg (byte[] jpeg, int width, int height, int frameOrientation)
		{
			if (id_detectFromJpeg_arrayBIII == IntPtr.Zero)
				id_detectFromJpeg_arrayBIII = JNIEnv.GetMethodID (class_ref, "detectFromJpeg", "([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;");
			// The JPEG bytes are copied rather than shared, so the copy-back at the end is the
			// only way changes reach jpeg.
			IntPtr native_jpeg = JNIEnv.NewArray (jpeg);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_jpeg);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (frameOrientation);
			global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult> (JNIEnv.CallObjectMethod (Handle, id_detectFromJpeg_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			if (jpeg != null) {
				JNIEnv.CopyArray (native_jpeg, jpeg);
				JNIEnv.DeleteLocalRef (native_jpeg);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the four-argument detectFromNv21.
		/// </summary>
		static Delegate cb_detectFromNv21_arrayBIII;
#pragma warning disable 0169
		static Delegate GetDetectFromNv21_arrayBIIIHandler ()
		{
			if (cb_detectFromNv21_arrayBIII == null)
				cb_detectFromNv21_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_DetectFromNv21_arrayBIII);
			return cb_detectFromNv21_arrayBIII;
		}

		/// <summary>
		/// Java-to-managed NV21 entry. It copies the managed array back into the Java array after
		/// the call, as the decode entry does.
		/// </summary>
		static IntPtr n_DetectFromNv21_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_nv21, int width, int height, int frameOrientation)
		{
			global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] nv21 = (byte[]) JNIEnv.GetArray (native_nv21, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DetectFromNv21 (nv21, width, height, frameOrientation));
			if (nv21 != null)
				JNIEnv.CopyArray (nv21, native_nv21);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_detectFromNv21_arrayBIII;
		/// <summary>
		/// Same marshaling as DecodeWithState, calling detectFromNv21. Nothing here ties the array
		/// length to width and height. By the NV21 layout, a 640 by 480 frame is 640*480*3/2 =
		/// 460800 bytes.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DetectFromNv21 (byte[] nv21, int width, int height, int frameOrientation)
		{
			if (id_detectFromNv21_arrayBIII == IntPtr.Zero)
				id_detectFromNv21_arrayBIII = JNIEnv.GetMethodID (class_ref, "detectFromNv21", "([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;");
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_nv21);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (frameOrientation);
			global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult> (JNIEnv.CallObjectMethod (Handle, id_detectFromNv21_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			if (nv21 != null) {
				JNIEnv.CopyArray (native_nv21, nv21);
				JNIEnv.DeleteLocalRef (native_nv21);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the detectFromNv21 overload that takes a finder rectangle.
		/// </summary>
		static Delegate cb_detectFromNv21_arrayBIIILandroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetDetectFromNv21_arrayBIIILandroid_graphics_Rect_Handler ()
		{
			if (cb_detectFromNv21_arrayBIIILandroid_graphics_Rect_ == null)
				cb_detectFromNv21_arrayBIIILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIL_L) n_DetectFromNv21_arrayBIIILandroid_graphics_Rect_);
			return cb_detectFromNv21_arrayBIIILandroid_graphics_Rect_;
		}

		/// <summary>
		/// The rectangle is wrapped without ownership, and the frame bytes are copied back after
		/// the managed call.
		/// </summary>
		static IntPtr n_DetectFromNv21_arrayBIIILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nv21, int width, int height, int frameOrientation, IntPtr native_finderRect)
		{
			global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] nv21 = (byte[]) JNIEnv.GetArray (native_nv21, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Android.Graphics.Rect finderRect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_finderRect, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DetectFromNv21 (nv21, width, height, frameOrientation, finderRect));
			if (nv21 != null)
				JNIEnv.CopyArray (nv21, native_nv21);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_detectFromNv21_arrayBIIILandroid_graphics_Rect_;
		/// <summary>
		/// NV21 overload with a finder rectangle. It has its own cached ID because its descriptor
		/// differs from the four-argument form.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DetectFromNv21 (byte[] nv21, int width, int height, int frameOrientation, global::Android.Graphics.Rect finderRect)
		{
			if (id_detectFromNv21_arrayBIIILandroid_graphics_Rect_ == IntPtr.Zero)
				id_detectFromNv21_arrayBIIILandroid_graphics_Rect_ = JNIEnv.GetMethodID (class_ref, "detectFromNv21", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;");
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_nv21);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (frameOrientation);
			// A null rectangle becomes a null JNI reference, as in the rectangle overload of
			// DecodeWithState.
			__args [4] = new JValue (finderRect == null ? IntPtr.Zero : ((global::Java.Lang.Object) finderRect).Handle);
			global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult> (JNIEnv.CallObjectMethod (Handle, id_detectFromNv21_arrayBIIILandroid_graphics_Rect_, __args), JniHandleOwnership.TransferLocalRef);
			if (nv21 != null) {
				JNIEnv.CopyArray (native_nv21, nv21);
				JNIEnv.DeleteLocalRef (native_nv21);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for detectFromRgba.
		/// </summary>
		static Delegate cb_detectFromRgba_arrayBIII;
#pragma warning disable 0169
		static Delegate GetDetectFromRgba_arrayBIIIHandler ()
		{
			if (cb_detectFromRgba_arrayBIII == null)
				cb_detectFromRgba_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_DetectFromRgba_arrayBIII);
			return cb_detectFromRgba_arrayBIII;
		}

		/// <summary>
		/// The image array is read from Java and copied back after the call, like the NV21 paths.
		/// </summary>
		static IntPtr n_DetectFromRgba_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_img, int width, int height, int frameOrientation)
		{
			global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] img = (byte[]) JNIEnv.GetArray (native_img, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DetectFromRgba (img, width, height, frameOrientation));
			if (img != null)
				JNIEnv.CopyArray (img, native_img);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_detectFromRgba_arrayBIII;
		/// <summary>
		/// img is passed like nv21. An RGBA frame holds width*height*4 bytes, so 100 by 50 gives
		/// 20000, but that count is not checked here.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DetectFromRgba (byte[] img, int width, int height, int frameOrientation)
		{
			if (id_detectFromRgba_arrayBIII == IntPtr.Zero)
				id_detectFromRgba_arrayBIII = JNIEnv.GetMethodID (class_ref, "detectFromRgba", "([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;");
			IntPtr native_img = JNIEnv.NewArray (img);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_img);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (frameOrientation);
			global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult> (JNIEnv.CallObjectMethod (Handle, id_detectFromRgba_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			if (img != null) {
				JNIEnv.CopyArray (native_img, img);
				JNIEnv.DeleteLocalRef (native_img);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for enableBarcodeScan. In its descriptor (Z)V, Z is boolean and V is
		/// void.
		/// </summary>
		static Delegate cb_enableBarcodeScan_Z;
#pragma warning disable 0169
		static Delegate GetEnableBarcodeScan_ZHandler ()
		{
			if (cb_enableBarcodeScan_Z == null)
				cb_enableBarcodeScan_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableBarcodeScan_Z);
			return cb_enableBarcodeScan_Z;
		}

		/// <summary>
		/// Wraps native__this without ownership and forwards the flag. There is no result to
		/// return.
		/// </summary>
		static void n_EnableBarcodeScan_Z (IntPtr jnienv, IntPtr native__this, bool barcodeScanEnabled)
		{
			global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableBarcodeScan (barcodeScanEnabled);
		}
#pragma warning restore 0169

		IntPtr id_enableBarcodeScan_Z;
		/// <summary>
		/// Void call with one boolean. CallVoidMethod is used because the descriptor ends in V.
		/// </summary>
		public unsafe void EnableBarcodeScan (bool barcodeScanEnabled)
		{
			if (id_enableBarcodeScan_Z == IntPtr.Zero)
				id_enableBarcodeScan_Z = JNIEnv.GetMethodID (class_ref, "enableBarcodeScan", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcodeScanEnabled);
			JNIEnv.CallVoidMethod  (Handle, id_enableBarcodeScan_Z, __args);
		}

		/// <summary>
		/// Delegate cache for saveCameraPreviewFrame, which takes a boolean and returns void.
		/// </summary>
		static Delegate cb_saveCameraPreviewFrame_Z;
#pragma warning disable 0169
		static Delegate GetSaveCameraPreviewFrame_ZHandler ()
		{
			if (cb_saveCameraPreviewFrame_Z == null)
				cb_saveCameraPreviewFrame_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SaveCameraPreviewFrame_Z);
			return cb_saveCameraPreviewFrame_Z;
		}

		/// <summary>
		/// Forwards the flag from Java to the managed implementation.
		/// </summary>
		static void n_SaveCameraPreviewFrame_Z (IntPtr jnienv, IntPtr native__this, bool saveCameraPreviewFrame)
		{
			global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveCameraPreviewFrame (saveCameraPreviewFrame);
		}
#pragma warning restore 0169

		IntPtr id_saveCameraPreviewFrame_Z;
		/// <summary>
		/// Same shape as EnableBarcodeScan: a cached ID, one boolean argument and a void call.
		/// </summary>
		public unsafe void SaveCameraPreviewFrame (bool saveCameraPreviewFrame)
		{
			if (id_saveCameraPreviewFrame_Z == IntPtr.Zero)
				id_saveCameraPreviewFrame_Z = JNIEnv.GetMethodID (class_ref, "saveCameraPreviewFrame", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (saveCameraPreviewFrame);
			JNIEnv.CallVoidMethod  (Handle, id_saveCameraPreviewFrame_Z, __args);
		}

		/// <summary>
		/// Delegate cache for setBarcodeFormatsFilter, which takes a java.util.List.
		/// </summary>
		static Delegate cb_setBarcodeFormatsFilter_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetBarcodeFormatsFilter_Ljava_util_List_Handler ()
		{
			if (cb_setBarcodeFormatsFilter_Ljava_util_List_ == null)
				cb_setBarcodeFormatsFilter_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBarcodeFormatsFilter_Ljava_util_List_);
			return cb_setBarcodeFormatsFilter_Ljava_util_List_;
		}

		static void n_SetBarcodeFormatsFilter_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeFormats)
		{
			global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java list is viewed as a managed IList without taking ownership of its
			// reference.
			global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat> barcodeFormats = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat>.FromJniHandle (native_barcodeFormats, JniHandleOwnership.DoNotTransfer);
			__this.SetBarcodeFormatsFilter (barcodeFormats);
		}
#pragma warning restore 0169

		IntPtr id_setBarcodeFormatsFilter_Ljava_util_List_;
		/// <summary>
		/// Sends a list of formats to Java. The list's local reference is needed only for the
		/// duration of this call.
		/// </summary>
		public unsafe void SetBarcodeFormatsFilter (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat> barcodeFormats)
		{
			if (id_setBarcodeFormatsFilter_Ljava_util_List_ == IntPtr.Zero)
				id_setBarcodeFormatsFilter_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setBarcodeFormatsFilter", "(Ljava/util/List;)V");
			// Gets a Java list local reference for barcodeFormats.
			IntPtr native_barcodeFormats = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat>.ToLocalJniHandle (barcodeFormats);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_barcodeFormats);
			JNIEnv.CallVoidMethod  (Handle, id_setBarcodeFormatsFilter_Ljava_util_List_, __args);
			// Frees the list's local reference once Java returns, so repeated calls do not build
			// up local references.
			JNIEnv.DeleteLocalRef (native_barcodeFormats);
		}

		/// <summary>
		/// Delegate cache for setupHighSensitivityMode, which takes a boolean and returns void.
		/// </summary>
		static Delegate cb_setupHighSensitivityMode_Z;
#pragma warning disable 0169
		static Delegate GetSetupHighSensitivityMode_ZHandler ()
		{
			if (cb_setupHighSensitivityMode_Z == null)
				cb_setupHighSensitivityMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetupHighSensitivityMode_Z);
			return cb_setupHighSensitivityMode_Z;
		}

		/// <summary>
		/// Forwards the flag from Java to the managed implementation.
		/// </summary>
		static void n_SetupHighSensitivityMode_Z (IntPtr jnienv, IntPtr native__this, bool highSensitivityModeEnabled)
		{
			global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupHighSensitivityMode (highSensitivityModeEnabled);
		}
#pragma warning restore 0169

		IntPtr id_setupHighSensitivityMode_Z;
		/// <summary>
		/// Another single-boolean void call, using its own cached method ID.
		/// </summary>
		public unsafe void SetupHighSensitivityMode (bool highSensitivityModeEnabled)
		{
			if (id_setupHighSensitivityMode_Z == IntPtr.Zero)
				id_setupHighSensitivityMode_Z = JNIEnv.GetMethodID (class_ref, "setupHighSensitivityMode", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (highSensitivityModeEnabled);
			JNIEnv.CallVoidMethod  (Handle, id_setupHighSensitivityMode_Z, __args);
		}

	}
}
