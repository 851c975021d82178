/*
 * Binds the Java ChequeScanner interface in both directions: managed code can call its four
 * recognizers, and managed implementations can be called from Java. IChequeScannerInvoker wraps a
 * Java object that implements the interface. Its constructor checks the handle and keeps a global
 * reference to the object's runtime class, on which each method looks up its Java method ID once
 * and caches it. Outgoing calls copy managed byte arrays into new Java arrays, invoke the Java
 * method, copy the arrays back and wrap the returned Result. The static n_ callbacks run the other
 * way: Java reaches them through delegates built lazily by the handler getters named in the
 * interface's Register attributes, and they forward to the managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Chequescanner
{
	/// <summary>
	/// Managed proxy used when a Java object implementing ChequeScanner reaches managed code. The
	/// interface's Register attribute names this class as its invoker.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/chequescanner/ChequeScanner", DoNotGenerateAcw=true)]
	internal class IChequeScannerInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/chequescanner/ChequeScanner", typeof (IChequeScannerInvoker));

		/// <summary>
		/// Handle of the interface's own class. It is used only by Validate for the instance-of
		/// check, not for method lookups.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance runtime class rather than the interface class, so the threshold
		/// follows the concrete Java type of the wrapped object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. The constructor creates
		/// it, every method-ID lookup uses it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed IChequeScanner for a Java handle through the runtime's object
		/// lookup. The transfer value controls who owns the handle afterwards.
		/// </summary>
		public static new IChequeScanner GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IChequeScanner> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base-constructor argument, before any wrapper state exists.
			// A handle whose object does not implement the interface therefore throws
			// InvalidCastException naming its actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.chequescanner.ChequeScanner"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted only while non-zero and is then zeroed. A second
			// Dispose therefore skips the delete instead of releasing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IChequeScannerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global reference so it can be used in later calls, and the local
			// one is freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed recognizeCheque callback. It is built on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_recognizeCheque_arrayBIII;
		/// <summary>
		/// The handler getter named in the interface's Register attribute, returning the delegate
		/// used when this callback is registered for a managed implementation.
		/// </summary>
		static Delegate GetRecognizeCheque_arrayBIIIHandler ()
		{
			if (cb_recognizeCheque_arrayBIII == null)
				cb_recognizeCheque_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_RecognizeCheque_arrayBIII);
			return cb_recognizeCheque_arrayBIII;
		}

		/// <summary>
		/// Entry point when Java calls recognizeCheque on a managed implementation. It finds the
		/// managed object without taking ownership of native__this, and copies the Java bytes into
		/// a new managed array. It then calls the implementation and copies that array back into
		/// the Java array, so in-place changes reach the Java caller. The result goes back as a new
		/// local JNI reference.
		/// </summary>
		static IntPtr n_RecognizeCheque_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_nv21, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] nv21 = (byte[]) JNIEnv.GetArray (native_nv21, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.RecognizeCheque (nv21, width, height, orientation));
			// With no array there is nothing to copy back.
			if (nv21 != null)
				JNIEnv.CopyArray (nv21, native_nv21);
			return __ret;
		}

		/// <summary>
		/// Method ID is cached per instance because it is looked up on this instance's class_ref.
		/// Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_recognizeCheque_arrayBIII;
		public unsafe global::IO.Lorvovo.Chequescanner.Model.Result RecognizeCheque (byte[] nv21, int width, int height, int orientation)
		{
			// The JNI signature takes a byte array and three ints and returns a Result object; it
			// must match the Java declaration exactly or the lookup fails.
			if (id_recognizeCheque_arrayBIII == IntPtr.Zero)
				id_recognizeCheque_arrayBIII = JNIEnv.GetMethodID (class_ref, "recognizeCheque", "([BIII)Lio/lorvovo/chequescanner/model/Result;");
			// NewArray copies the managed bytes into a fresh Java array, held as a local reference
			// until this call finishes.
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			// Arguments go into the stack-allocated JValue block in the Java parameter order:
			// array, width, height, orientation.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_nv21);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			// CallObjectMethod returns a local reference. TransferLocalRef hands it to the Result
			// wrapper, so it is released with that wrapper rather than here.
			global::IO.Lorvovo.Chequescanner.Model.Result __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.Result> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_recognizeCheque_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			if (nv21 != null) {
				// Copies the Java array back so changes made by the Java method show up in the
				// caller's array. The local array reference is then deleted, since it is no longer
				// needed.
				JNIEnv.CopyArray (native_nv21, nv21);
				JNIEnv.DeleteLocalRef (native_nv21);
			}
			return __ret;
		}

		static Delegate cb_recognizeChequeBGR_arrayBIII;
		static Delegate GetRecognizeChequeBGR_arrayBIIIHandler ()
		{
			if (cb_recognizeChequeBGR_arrayBIII == null)
				cb_recognizeChequeBGR_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_RecognizeChequeBGR_arrayBIII);
			return cb_recognizeChequeBGR_arrayBIII;
		}

		/// <summary>
		/// Java-to-managed entry for recognizeChequeBGR. It marshals the array the same way as the
		/// recognizeCheque callback, including copying the managed bytes back into the Java array.
		/// </summary>
		static IntPtr n_RecognizeChequeBGR_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_bgr, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] bgr = (byte[]) JNIEnv.GetArray (native_bgr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.RecognizeChequeBGR (bgr, width, height, orientation));
			if (bgr != null)
				JNIEnv.CopyArray (bgr, native_bgr);
			return __ret;
		}

		IntPtr id_recognizeChequeBGR_arrayBIII;
		/// <summary>
		/// Uses the same marshalling steps as RecognizeCheque, with its own cached method ID looked
		/// up by the name "recognizeChequeBGR".
		/// </summary>
		public unsafe global::IO.Lorvovo.Chequescanner.Model.Result RecognizeChequeBGR (byte[] bgr, int width, int height, int orientation)
		{
			if (id_recognizeChequeBGR_arrayBIII == IntPtr.Zero)
				id_recognizeChequeBGR_arrayBIII = JNIEnv.GetMethodID (class_ref, "recognizeChequeBGR", "([BIII)Lio/lorvovo/chequescanner/model/Result;");
			IntPtr native_bgr = JNIEnv.NewArray (bgr);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_bgr);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			global::IO.Lorvovo.Chequescanner.Model.Result __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.Result> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_recognizeChequeBGR_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			if (bgr != null) {
				JNIEnv.CopyArray (native_bgr, bgr);
				JNIEnv.DeleteLocalRef (native_bgr);
			}
			return __ret;
		}

		static Delegate cb_recognizeChequeBitmap_Landroid_graphics_Bitmap_I;
		static Delegate GetRecognizeChequeBitmap_Landroid_graphics_Bitmap_IHandler ()
		{
			if (cb_recognizeChequeBitmap_Landroid_graphics_Bitmap_I == null)
				cb_recognizeChequeBitmap_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_RecognizeChequeBitmap_Landroid_graphics_Bitmap_I);
			return cb_recognizeChequeBitmap_Landroid_graphics_Bitmap_I;
		}

		/// <summary>
		/// Java-to-managed entry for recognizeChequeBitmap. The Bitmap is wrapped without taking
		/// ownership, and no data is copied because both sides share the one Java object.
		/// </summary>
		static IntPtr n_RecognizeChequeBitmap_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int orientation)
		{
			global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.ToLocalJniHandle (__this.RecognizeChequeBitmap (image, orientation));
			return __ret;
		}

		IntPtr id_recognizeChequeBitmap_Landroid_graphics_Bitmap_I;
		/// <summary>
		/// Only two arguments are passed here: a Bitmap object reference and the orientation.
		/// Nothing needs copying before or after the call.
		/// </summary>
		public unsafe global::IO.Lorvovo.Chequescanner.Model.Result RecognizeChequeBitmap (global::Android.Graphics.Bitmap image, int orientation)
		{
			if (id_recognizeChequeBitmap_Landroid_graphics_Bitmap_I == IntPtr.Zero)
				id_recognizeChequeBitmap_Landroid_graphics_Bitmap_I = JNIEnv.GetMethodID (class_ref, "recognizeChequeBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/chequescanner/model/Result;");
			JValue* __args = stackalloc JValue [2];
			// The JValue carries the Bitmap's Java reference, so the Java method sees the same
			// object the caller holds.
			__args [0] = new JValue (image);
			__args [1] = new JValue (orientation);
			global::IO.Lorvovo.Chequescanner.Model.Result __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.Result> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_recognizeChequeBitmap_Landroid_graphics_Bitmap_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_recognizeChequeJPEG_arrayBIII;
		static Delegate GetRecognizeChequeJPEG_arrayBIIIHandler ()
		{
			if (cb_recognizeChequeJPEG_arrayBIII == null)
				cb_recognizeChequeJPEG_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_RecognizeChequeJPEG_arrayBIII);
			return cb_recognizeChequeJPEG_arrayBIII;
		}

		/// <summary>
		/// Java-to-managed entry for recognizeChequeJPEG, using the same array copy-in and
		/// copy-back steps as the other byte-array callbacks.
		/// </summary>
		static IntPtr n_RecognizeChequeJPEG_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] image = (byte[]) JNIEnv.GetArray (native_image, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.RecognizeChequeJPEG (image, width, height, orientation));
			if (image != null)
				JNIEnv.CopyArray (image, native_image);
			return __ret;
		}

		IntPtr id_recognizeChequeJPEG_arrayBIII;
		/// <summary>
		/// The byte array is marshalled the same way as in RecognizeCheque, and the method ID is
		/// looked up by the name "recognizeChequeJPEG".
		/// </summary>
		public unsafe global::IO.Lorvovo.Chequescanner.Model.Result RecognizeChequeJPEG (byte[] image, int width, int height, int orientation)
		{
			if (id_recognizeChequeJPEG_arrayBIII == IntPtr.Zero)
				id_recognizeChequeJPEG_arrayBIII = JNIEnv.GetMethodID (class_ref, "recognizeChequeJPEG", "([BIII)Lio/lorvovo/chequescanner/model/Result;");
			IntPtr native_image = JNIEnv.NewArray (image);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_image);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			global::IO.Lorvovo.Chequescanner.Model.Result __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.Result> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_recognizeChequeJPEG_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			if (image != null) {
				JNIEnv.CopyArray (native_image, image);
				JNIEnv.DeleteLocalRef (native_image);
			}
			return __ret;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.chequescanner']/interface[@name='ChequeScanner']"
	[Register ("io/lorvovo/sdk/chequescanner/ChequeScanner", "", "IO.Lorvovo.Sdk.Chequescanner.IChequeScannerInvoker")]
	public interface IChequeScanner : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.chequescanner']/interface[@name='ChequeScanner']/method[@name='recognizeCheque' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("recognizeCheque", "([BIII)Lio/lorvovo/chequescanner/model/Result;", "GetRecognizeCheque_arrayBIIIHandler:IO.Lorvovo.Sdk.Chequescanner.IChequeScannerInvoker, Lorvovo.Cheque.SDK.v3")]
		global::IO.Lorvovo.Chequescanner.Model.Result RecognizeCheque (byte[] nv21, int width, int height, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.chequescanner']/interface[@name='ChequeScanner']/method[@name='recognizeChequeBGR' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("recognizeChequeBGR", "([BIII)Lio/lorvovo/chequescanner/model/Result;", "GetRecognizeChequeBGR_arrayBIIIHandler:IO.Lorvovo.Sdk.Chequescanner.IChequeScannerInvoker, Lorvovo.Cheque.SDK.v3")]
		global::IO.Lorvovo.Chequescanner.Model.Result RecognizeChequeBGR (byte[] bgr, int width, int height, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.chequescanner']/interface[@name='ChequeScanner']/method[@name='recognizeChequeBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[Register ("recognizeChequeBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/chequescanner/model/Result;", "GetRecognizeChequeBitmap_Landroid_graphics_Bitmap_IHandler:IO.Lorvovo.Sdk.Chequescanner.IChequeScannerInvoker, Lorvovo.Cheque.SDK.v3")]
		global::IO.Lorvovo.Chequescanner.Model.Result RecognizeChequeBitmap (global::Android.Graphics.Bitmap image, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.chequescanner']/interface[@name='ChequeScanner']/method[@name='recognizeChequeJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("recognizeChequeJPEG", "([BIII)Lio/lorvovo/chequescanner/model/Result;", "GetRecognizeChequeJPEG_arrayBIIIHandler:IO.Lorvovo.Sdk.Chequescanner.IChequeScannerInvoker, Lorvovo.Cheque.SDK.v3")]
		global::IO.Lorvovo.Chequescanner.Model.Result RecognizeChequeJPEG (byte[] image, int width, int height, int orientation);
	}
}
