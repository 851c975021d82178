/*
 * Wraps a Java object that implements the detector interface so managed code can call it through
 * IMultipleObjectsDetector. Calls from managed code go out through the instance methods. Each one
 * looks up and caches a JNI method ID on the object's own class reference, packs its arguments
 * into a stack array of JValue, calls into Java, and wraps the returned java.util.List as an IList
 * of Polygon. The static n_ methods run the other way: they unpack JNI handles from Java and
 * forward the call to a managed implementation, and each Get...Handler method builds its delegate
 * once. The class reference is taken in the constructor and released in Dispose, so the cached
 * method IDs are used only between the two.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Android.Runtime;

namespace IO.Lorvovo.Multipleobjectsscanner {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/interface[@name='MultipleObjectsDetector']"
	[Register ("io/lorvovo/multipleobjectsscanner/MultipleObjectsDetector", DoNotGenerateAcw=true)]
	internal class IMultipleObjectsDetectorInvoker : global::Java.Lang.Object, IMultipleObjectsDetector {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface class;
		/// every method ID below is resolved against it, so it must stay alive until Dispose.
		/// </summary>
		IntPtr class_ref;
	
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/multipleobjectsscanner/MultipleObjectsDetector", typeof (IMultipleObjectsDetectorInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	
		/// <summary>
		/// Resolves a raw handle to its managed IMultipleObjectsDetector; transfer decides who owns
		/// the reference afterwards.
		/// </summary>
		public static global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is adopted. A handle whose
		/// object does not implement the interface is rejected with an InvalidCastException naming
		/// both types.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
						string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.multipleobjectsscanner.MultipleObjectsDetector"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is deleted once and the field is zeroed, so a repeated
			// Dispose skips the delete; base cleanup runs last.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMultipleObjectsDetectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference. It is promoted to a global one so it
			// outlives the current JNI frame, and then the local reference is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		/// <summary>
		/// Cached delegate for Java-to-managed calls of the one-argument detectOnBitmap; the
		/// handler below builds it on first request and then reuses it.
		/// </summary>
		static Delegate? cb_detectOnBitmap_Landroid_graphics_Bitmap_;
		static Delegate GetDetectOnBitmap_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_detectOnBitmap_Landroid_graphics_Bitmap_ is null)
				cb_detectOnBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DetectOnBitmap_Landroid_graphics_Bitmap_);
			return cb_detectOnBitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Entry point when Java calls detectOnBitmap on a managed implementation. Both handles are
		/// borrowed (DoNotTransfer), the call is forwarded, and the result list goes back to Java
		/// as a new local JNI reference.
		/// </summary>
		static IntPtr n_DetectOnBitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image)
		{
			var __this = global::Java.Lang.Object.GetObject<IMultipleObjectsDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> __ret = __this.DetectOnBitmap (image);
			return global::Android.Runtime.JavaList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache; zero means the ID has not been looked up yet, and the lookup happens on
		/// the first call.
		/// </summary>
		IntPtr id_detectOnBitmap_Landroid_graphics_Bitmap_;
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> DetectOnBitmap (global::Android.Graphics.Bitmap image)
		{
			// The overloads share the Java name detectOnBitmap and differ only in the signature
			// string, so the exact signature selects which Java method is bound.
			if (id_detectOnBitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_detectOnBitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "detectOnBitmap", "(Landroid/graphics/Bitmap;)Ljava/util/List;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (image == null ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				// TransferLocalRef hands the returned local reference to the JavaList wrapper,
				// which owns it from then on.
				var __rm = global::Android.Runtime.JavaList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_detectOnBitmap_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_detectOnBitmap_Landroid_graphics_Bitmap_I;
		static Delegate GetDetectOnBitmap_Landroid_graphics_Bitmap_IHandler ()
		{
			if (cb_detectOnBitmap_Landroid_graphics_Bitmap_I is null)
				cb_detectOnBitmap_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_DetectOnBitmap_Landroid_graphics_Bitmap_I);
			return cb_detectOnBitmap_Landroid_graphics_Bitmap_I;
		}

		/// <summary>
		/// Same as the one-argument entry point, with the int orientation passed through unchanged.
		/// </summary>
		static IntPtr n_DetectOnBitmap_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int orientation)
		{
			var __this = global::Java.Lang.Object.GetObject<IMultipleObjectsDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> __ret = __this.DetectOnBitmap (image, orientation);
			return global::Android.Runtime.JavaList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_detectOnBitmap_Landroid_graphics_Bitmap_I;
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> DetectOnBitmap (global::Android.Graphics.Bitmap image, int orientation)
		{
			if (id_detectOnBitmap_Landroid_graphics_Bitmap_I == IntPtr.Zero)
				id_detectOnBitmap_Landroid_graphics_Bitmap_I = JNIEnv.GetMethodID (class_ref, "detectOnBitmap", "(Landroid/graphics/Bitmap;I)Ljava/util/List;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (image == null ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JValue (orientation);
				var __rm = global::Android.Runtime.JavaList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_detectOnBitmap_Landroid_graphics_Bitmap_I, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_detectOnNV21_arrayBIII;
		static Delegate GetDetectOnNV21_arrayBIIIHandler ()
		{
			if (cb_detectOnNV21_arrayBIII is null)
				cb_detectOnNV21_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_DetectOnNV21_arrayBIII);
			return cb_detectOnNV21_arrayBIII;
		}

		/// <summary>
		/// Java-to-managed entry for detectOnNV21. The Java byte array is first copied into a
		/// managed byte[]. After the call the managed contents are copied back, so edits the
		/// implementation makes to the buffer reach the Java array. A null Java array skips the
		/// copy-back.
		/// </summary>
		static IntPtr n_DetectOnNV21_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_nv21, int width, int height, int orientation)
		{
			var __this = global::Java.Lang.Object.GetObject<IMultipleObjectsDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var nv21 = (byte[]?) JNIEnv.GetArray (native_nv21, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> __ret = __this.DetectOnNV21 (nv21, width, height, orientation);
			if (nv21 != null)
				JNIEnv.CopyArray (nv21, native_nv21);
			return global::Android.Runtime.JavaList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_detectOnNV21_arrayBIII;
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> DetectOnNV21 (byte[] nv21, int width, int height, int orientation)
		{
			if (id_detectOnNV21_arrayBIII == IntPtr.Zero)
				id_detectOnNV21_arrayBIII = JNIEnv.GetMethodID (class_ref, "detectOnNV21", "([BIII)Ljava/util/List;");
			// The managed bytes are copied into a new Java byte array before the call.
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_nv21);
				__args [1] = new JValue (width);
				__args [2] = new JValue (height);
				__args [3] = new JValue (orientation);
				global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> __rm = global::Android.Runtime.JavaList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_detectOnNV21_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
				// The bytes are copied back into nv21 after the call, so changes Java made to the
				// buffer show up in the caller's array; the local array reference is then freed.
				if (nv21 != null) {
					JNIEnv.CopyArray (native_nv21, nv21);
					JNIEnv.DeleteLocalRef (native_nv21);
				}
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_setParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_;
		static Delegate GetSetParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_Handler ()
		{
			if (cb_setParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_ is null)
				cb_setParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_);
			return cb_setParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_;
		}

		/// <summary>
		/// Java-to-managed entry for setParams. The params handle is borrowed and wrapped as
		/// MultipleObjectsDetectorParams before the call is forwarded; nothing is returned to Java.
		/// </summary>
		static void n_SetParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<IMultipleObjectsDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var @params = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Multipleobjectsscanner.MultipleObjectsDetectorParams> (native__params, JniHandleOwnership.DoNotTransfer)!;
			__this.SetParams (@params);
		}
#pragma warning restore 0169

		IntPtr id_setParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_;
		public unsafe void SetParams (global::IO.Lorvovo.Multipleobjectsscanner.MultipleObjectsDetectorParams @params)
		{
			if (id_setParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_ == IntPtr.Zero)
				id_setParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_ = JNIEnv.GetMethodID (class_ref, "setParams", "(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$Params;)V");
			JValue* __args = stackalloc JValue [1];
			// A null params object is sent to Java as a null reference.
			__args [0] = new JValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_, __args);
		}

	}
}
