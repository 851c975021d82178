/*
 * Lets managed code call a Java object that implements the scanner interface, and lets Java call a
 * managed implementation of it. For a managed-to-Java call, the Java method is looked up once per
 * instance on the object's runtime class. The byte array is then copied into a new Java array, the
 * method is invoked, the array is copied back and the returned Java object is wrapped.
 * Java-to-managed calls go the other way through the static n_ callbacks, which are reached
 * through delegates cached in static fields. The global class reference taken in the constructor
 * serves every method lookup and is released in Dispose.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Payformscanner
{
	/// <summary>
	/// DoNotGenerateAcw keeps a Java callable wrapper from being emitted for this type, so it only
	/// binds the existing Java type named here.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/payformscanner/PayFormScanner", DoNotGenerateAcw=true)]
	internal class IPayFormScannerInvoker : global::Java.Lang.Object, IPayFormScanner {
		/// <summary>
		/// Peer metadata for the Java interface type, shared by all instances; java_class_ref reads
		/// its class handle for the type check in Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/payformscanner/PayFormScanner", typeof (IPayFormScannerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface class;
		/// this instance owns it from the constructor until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Hands the base binding code the concrete runtime class held in class_ref rather than the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Returns a managed wrapper for the handle; transfer decides whether that wrapper takes
		/// ownership of the JNI reference.
		/// </summary>
		public static IPayFormScanner GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPayFormScanner> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java type raises
		/// InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.payformscanner.PayFormScanner"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard plus the reset to zero make a second Dispose skip DeleteGlobalRef instead
			// of deleting the same reference twice.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPayFormScannerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is only valid in the current native
			// frame, so it is promoted to a global one for class_ref and the local copy freed at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances so the marshalling delegate for the Java-to-managed callback is
		/// built at most once.
		/// </summary>
		static Delegate cb_preVerifyForm_arrayBIII;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the cached one afterwards; the cast
		/// fixes its shape to match n_PreVerifyForm_arrayBIII's parameters and return.
		/// </summary>
		static Delegate GetPreVerifyForm_arrayBIIIHandler ()
		{
			if (cb_preVerifyForm_arrayBIII == null)
				cb_preVerifyForm_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_PreVerifyForm_arrayBIII);
			return cb_preVerifyForm_arrayBIII;
		}

		/// <summary>
		/// Entry point when Java calls preVerifyForm on a managed implementation: it wraps the
		/// receiver without taking ownership, copies the Java array into a new managed array, runs
		/// the managed method and returns its result as a local JNI reference.
		/// </summary>
		static IntPtr n_PreVerifyForm_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_nv21, int previewWidth, int previewHeight, int orientation)
		{
			global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] nv21 = (byte[]) JNIEnv.GetArray (native_nv21, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PreVerifyForm (nv21, previewWidth, previewHeight, orientation));
			// Writes the managed array back so changes made by the managed implementation reach
			// the Java caller; skipped when Java passed null.
			if (nv21 != null)
				JNIEnv.CopyArray (nv21, native_nv21);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_preVerifyForm_arrayBIII;
		public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult PreVerifyForm (byte[] nv21, int previewWidth, int previewHeight, int orientation)
		{
			// Resolved against class_ref, so the ID comes from the wrapped object's runtime class;
			// the signature takes a byte array and three ints and returns the result object.
			if (id_preVerifyForm_arrayBIII == IntPtr.Zero)
				id_preVerifyForm_arrayBIII = JNIEnv.GetMethodID (class_ref, "preVerifyForm", "([BIII)Lio/lorvovo/sdk/core/payformscanner/DetectionResult;");
			// Copies the whole managed buffer into a new Java array, so each call pays two full
			// copies: this one in and the one after the call back out.
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			// Arguments are laid out in signature order, array first, then the three ints,
			// matching ([BIII).
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_nv21);
			__args [1] = new JValue (previewWidth);
			__args [2] = new JValue (previewHeight);
			__args [3] = new JValue (orientation);
			// TransferLocalRef gives the returned local reference to the managed wrapper, which
			// then owns and releases it.
			global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult> (JNIEnv.CallObjectMethod  (Handle, id_preVerifyForm_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			// Copies any changes the Java method made back into the caller's array, then frees the
			// temporary Java array so local references do not pile up in the current frame.
			if (nv21 != null) {
				JNIEnv.CopyArray (native_nv21, nv21);
				JNIEnv.DeleteLocalRef (native_nv21);
			}
			return __ret;
		}

		/// <summary>
		/// BGR counterpart of the preVerifyForm callback; caching, marshalling and copy-back are
		/// the same, only the managed method called differs.
		/// </summary>
		static Delegate cb_preVerifyFormBGR_arrayBIII;
#pragma warning disable 0169
		static Delegate GetPreVerifyFormBGR_arrayBIIIHandler ()
		{
			if (cb_preVerifyFormBGR_arrayBIII == null)
				cb_preVerifyFormBGR_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_PreVerifyFormBGR_arrayBIII);
			return cb_preVerifyFormBGR_arrayBIII;
		}

		/// <summary>
		/// Same flow as n_PreVerifyForm_arrayBIII: array copied in, result returned as a local
		/// reference, array copied back when not null.
		/// </summary>
		static IntPtr n_PreVerifyFormBGR_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_bgr, int previewWidth, int previewHeight, int orientation)
		{
			global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] bgr = (byte[]) JNIEnv.GetArray (native_bgr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PreVerifyFormBGR (bgr, previewWidth, previewHeight, orientation));
			if (bgr != null)
				JNIEnv.CopyArray (bgr, native_bgr);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_preVerifyFormBGR_arrayBIII;
		public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult PreVerifyFormBGR (byte[] bgr, int previewWidth, int previewHeight, int orientation)
		{
			// Same signature as preVerifyForm; only the Java method name differs.
			if (id_preVerifyFormBGR_arrayBIII == IntPtr.Zero)
				id_preVerifyFormBGR_arrayBIII = JNIEnv.GetMethodID (class_ref, "preVerifyFormBGR", "([BIII)Lio/lorvovo/sdk/core/payformscanner/DetectionResult;");
			// As in PreVerifyForm, the Java method works on its own copy, and its writes reach bgr
			// only through the copy-back below.
			IntPtr native_bgr = JNIEnv.NewArray (bgr);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_bgr);
			__args [1] = new JValue (previewWidth);
			__args [2] = new JValue (previewHeight);
			__args [3] = new JValue (orientation);
			global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult> (JNIEnv.CallObjectMethod  (Handle, id_preVerifyFormBGR_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			if (bgr != null) {
				JNIEnv.CopyArray (native_bgr, bgr);
				JNIEnv.DeleteLocalRef (native_bgr);
			}
			return __ret;
		}

		/// <summary>
		/// The recognizeForm family returns PayFormRecognitionResult instead of DetectionResult;
		/// the delegate caching is the same.
		/// </summary>
		static Delegate cb_recognizeForm_arrayBIII;
#pragma warning disable 0169
		static Delegate GetRecognizeForm_arrayBIIIHandler ()
		{
			if (cb_recognizeForm_arrayBIII == null)
				cb_recognizeForm_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_RecognizeForm_arrayBIII);
			return cb_recognizeForm_arrayBIII;
		}

		/// <summary>
		/// Java-to-managed entry for recognizeForm, with the same wrap, copy-in, call and copy-back
		/// steps as the preVerify callbacks.
		/// </summary>
		static IntPtr n_RecognizeForm_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_nv21, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] nv21 = (byte[]) JNIEnv.GetArray (native_nv21, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RecognizeForm (nv21, width, height, orientation));
			if (nv21 != null)
				JNIEnv.CopyArray (nv21, native_nv21);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_recognizeForm_arrayBIII;
		public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult RecognizeForm (byte[] nv21, int width, int height, int orientation)
		{
			// The signature differs from preVerifyForm's only in its return type.
			if (id_recognizeForm_arrayBIII == IntPtr.Zero)
				id_recognizeForm_arrayBIII = JNIEnv.GetMethodID (class_ref, "recognizeForm", "([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;");
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_nv21);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			// The wrapper takes ownership of the returned local reference.
			global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult> (JNIEnv.CallObjectMethod  (Handle, id_recognizeForm_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			if (nv21 != null) {
				JNIEnv.CopyArray (native_nv21, nv21);
				JNIEnv.DeleteLocalRef (native_nv21);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the BGR recognition callback.
		/// </summary>
		static Delegate cb_recognizeFormBGR_arrayBIII;
#pragma warning disable 0169
		static Delegate GetRecognizeFormBGR_arrayBIIIHandler ()
		{
			if (cb_recognizeFormBGR_arrayBIII == null)
				cb_recognizeFormBGR_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_RecognizeFormBGR_arrayBIII);
			return cb_recognizeFormBGR_arrayBIII;
		}

		/// <summary>
		/// Bytes written by the managed implementation are copied back into the Java array after
		/// the call.
		/// </summary>
		static IntPtr n_RecognizeFormBGR_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_bgr, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] bgr = (byte[]) JNIEnv.GetArray (native_bgr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RecognizeFormBGR (bgr, width, height, orientation));
			if (bgr != null)
				JNIEnv.CopyArray (bgr, native_bgr);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_recognizeFormBGR_arrayBIII;
		public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult RecognizeFormBGR (byte[] bgr, int width, int height, int orientation)
		{
			// Looked up once per instance and reused on later calls.
			if (id_recognizeFormBGR_arrayBIII == IntPtr.Zero)
				id_recognizeFormBGR_arrayBIII = JNIEnv.GetMethodID (class_ref, "recognizeFormBGR", "([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;");
			IntPtr native_bgr = JNIEnv.NewArray (bgr);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_bgr);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			// The result is wrapped with the same ownership transfer as the other calls.
			global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult> (JNIEnv.CallObjectMethod  (Handle, id_recognizeFormBGR_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			if (bgr != null) {
				JNIEnv.CopyArray (native_bgr, bgr);
				JNIEnv.DeleteLocalRef (native_bgr);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the JPEG recognition callback.
		/// </summary>
		static Delegate cb_recognizeFormJPEG_arrayBIII;
#pragma warning disable 0169
		static Delegate GetRecognizeFormJPEG_arrayBIIIHandler ()
		{
			if (cb_recognizeFormJPEG_arrayBIII == null)
				cb_recognizeFormJPEG_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_RecognizeFormJPEG_arrayBIII);
			return cb_recognizeFormJPEG_arrayBIII;
		}

		/// <summary>
		/// The JPEG bytes go through the same copy-in and copy-back as the raw frame formats.
		/// </summary>
		static IntPtr n_RecognizeFormJPEG_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_jpeg, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] jpeg = (byte[]) JNIEnv.GetArray (native_jpeg, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RecognizeFormJPEG (jpeg, width, height, orientation));
			if (jpeg != null)
				JNIEnv.CopyArray (jpeg, native_jpeg);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_recognizeFormJPEG_arrayBIII;
		public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult RecognizeFormJPEG (byte[] jpeg, int width, int height, int orientation)
		{
			// Same argument shape as the other recognition calls.
			if (id_recognizeFormJPEG_arrayBIII == IntPtr.Zero)
				id_recognizeFormJPEG_arrayBIII = JNIEnv.GetMethodID (class_ref, "recognizeFormJPEG", "([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;");
			// The JPEG buffer is copied into a new Java array whatever its length.
			IntPtr native_jpeg = JNIEnv.NewArray (jpeg);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_jpeg);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult> (JNIEnv.CallObjectMethod  (Handle, id_recognizeFormJPEG_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			// Copy-back and local-reference cleanup happen only when jpeg is not null.
			if (jpeg != null) {
				JNIEnv.CopyArray (native_jpeg, jpeg);
				JNIEnv.DeleteLocalRef (native_jpeg);
			}
			return __ret;
		}
	}
}
