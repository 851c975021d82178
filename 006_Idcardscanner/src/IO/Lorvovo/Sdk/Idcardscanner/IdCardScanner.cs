/*
 * Exposes a Java interface with two settable properties and three scan methods to .NET, and lets
 * calls cross JNI in both directions. The invoker wraps a Java object that already implements the
 * interface. Its constructor takes a global reference to that object's runtime class. Each member
 * looks up its Java method ID on first use, caches it, calls through JNIEnv and wraps the returned
 * reference. The static n_ methods handle the opposite direction: they fetch the managed
 * implementation behind an incoming handle, call it, and hand the result back to Java as a local
 * JNI handle; each callback delegate is built once by its handler getter and cached in a static
 * field.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Idcardscanner
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/interface[@name='IdCardScanner']"
	[Register ("io/lorvovo/sdk/idcardscanner/IdCardScanner", "", "IO.Lorvovo.Sdk.Idcardscanner.IIdCardScannerInvoker")]
	public partial interface IIdCardScanner : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Backed by a Java getter and setter pair; the list crosses JNI as a java.util.List of
		/// DocumentType values in both directions.
		/// </summary>
		global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType> AcceptedDocumentTypes {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/interface[@name='IdCardScanner']/method[@name='getAcceptedDocumentTypes' and count(parameter)=0]"
			[Register ("getAcceptedDocumentTypes", "()Ljava/util/List;", "GetGetAcceptedDocumentTypesHandler:IO.Lorvovo.Sdk.Idcardscanner.IIdCardScannerInvoker, Lorvovo.IDCard.SDK")] get;
			// The third Register argument names the invoker method that supplies the native
			// callback used when Java calls this member on a managed implementation.
			[Register ("setAcceptedDocumentTypes", "(Ljava/util/List;)V", "GetSetAcceptedDocumentTypes_Ljava_util_List_Handler:IO.Lorvovo.Sdk.Idcardscanner.IIdCardScannerInvoker, Lorvovo.IDCard.SDK")] set;
		}

		float AcceptedSharpnessScore {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/interface[@name='IdCardScanner']/method[@name='getAcceptedSharpnessScore' and count(parameter)=0]"
			[Register ("getAcceptedSharpnessScore", "()F", "GetGetAcceptedSharpnessScoreHandler:IO.Lorvovo.Sdk.Idcardscanner.IIdCardScannerInvoker, Lorvovo.IDCard.SDK")] get;
			[Register ("setAcceptedSharpnessScore", "(F)V", "GetSetAcceptedSharpnessScore_FHandler:IO.Lorvovo.Sdk.Idcardscanner.IIdCardScannerInvoker, Lorvovo.IDCard.SDK")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/interface[@name='IdCardScanner']/method[@name='scanBitmap' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("scanBitmap", "(Landroid/graphics/Bitmap;ZI)Lio/lorvovo/sdk/idcardscanner/IdScanResult;", "GetScanBitmap_Landroid_graphics_Bitmap_ZIHandler:IO.Lorvovo.Sdk.Idcardscanner.IIdCardScannerInvoker, Lorvovo.IDCard.SDK")]
		unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult? ScanBitmap (global::Android.Graphics.Bitmap? bitmap, bool shouldRecognize, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/interface[@name='IdCardScanner']/method[@name='scanJpeg' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("scanJpeg", "([BZI)Lio/lorvovo/sdk/idcardscanner/IdScanResult;", "GetScanJpeg_arrayBZIHandler:IO.Lorvovo.Sdk.Idcardscanner.IIdCardScannerInvoker, Lorvovo.IDCard.SDK")]
		unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult? ScanJpeg (byte[]? jpeg, bool shouldRecognize, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/interface[@name='IdCardScanner']/method[@name='scanNv21' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Rect'] and parameter[6][@type='boolean']]"
		[Register ("scanNv21", "([BIIILandroid/graphics/Rect;Z)Lio/lorvovo/sdk/idcardscanner/IdScanResult;", "GetScanNv21_arrayBIIILandroid_graphics_Rect_ZHandler:IO.Lorvovo.Sdk.Idcardscanner.IIdCardScannerInvoker, Lorvovo.IDCard.SDK")]
		unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult? ScanNv21 (byte[]? nv21, int width, int height, int orientation, global::Android.Graphics.Rect? finderRect, bool shouldRecognize);

	}

	/// <summary>
	/// DoNotGenerateAcw means no Java-side wrapper is produced for this type; it only wraps Java
	/// objects that already implement the interface.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/idcardscanner/IdCardScanner", DoNotGenerateAcw=true)]
	internal class IIdCardScannerInvoker : global::Java.Lang.Object, IIdCardScanner {

		/// <summary>
		/// One member table for the interface class, shared by every invoker; java_class_ref
		/// exposes its handle only for the instance check in Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/idcardscanner/IdCardScanner", typeof (IIdCardScannerInvoker));
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the runtime class of this particular object, not the interface class, so
			// lookups run against the concrete class captured in the constructor.
			get { return class_ref; }
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Global reference owned by this instance: set in the constructor, released in Dispose,
		/// and used by every method ID lookup below, which all depend on it being non-zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a handle; transfer decides whether the wrapper takes over
		/// the JNI reference.
		/// </summary>
		public static IIdCardScanner? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IIdCardScanner> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored, so an object that
		/// doesn't implement the Java interface raises InvalidCastException naming both types
		/// instead of becoming a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.idcardscanner.IdCardScanner"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deleting the global reference keeps a second Dispose call
			// from deleting it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IIdCardScannerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global one and the local copy is deleted, so the class
			// stays usable on later calls and on other threads.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate; it stays null until the handler getter is first asked for it.
		/// </summary>
		static Delegate? cb_getAcceptedDocumentTypes;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate around n_GetAcceptedDocumentTypes on the first request and
		/// returns the same instance afterwards.
		/// </summary>
		static Delegate GetGetAcceptedDocumentTypesHandler ()
		{
			if (cb_getAcceptedDocumentTypes == null)
				cb_getAcceptedDocumentTypes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcceptedDocumentTypes);
			return cb_getAcceptedDocumentTypes;
		}

		/// <summary>
		/// Called from Java. It resolves the managed implementation without taking ownership of the
		/// caller's reference, then turns its IList into a new local java.util.List handle that
		/// goes back to Java.
		/// </summary>
		static IntPtr n_GetAcceptedDocumentTypes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IIdCardScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType>.ToLocalJniHandle (__this.AcceptedDocumentTypes);
		}
#pragma warning restore 0169

		static Delegate? cb_setAcceptedDocumentTypes_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetAcceptedDocumentTypes_Ljava_util_List_Handler ()
		{
			if (cb_setAcceptedDocumentTypes_Ljava_util_List_ == null)
				cb_setAcceptedDocumentTypes_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAcceptedDocumentTypes_Ljava_util_List_);
			return cb_setAcceptedDocumentTypes_Ljava_util_List_;
		}

		static void n_SetAcceptedDocumentTypes_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IIdCardScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the incoming list reference owned by the Java caller; the
			// wrapper only reads through it.
			var value = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.AcceptedDocumentTypes = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs cached per instance; zero means not looked up yet, and each lookup uses this
		/// object's own class_ref.
		/// </summary>
		IntPtr id_getAcceptedDocumentTypes;
		IntPtr id_setAcceptedDocumentTypes_Ljava_util_List_;
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType> AcceptedDocumentTypes {
			get {
				if (id_getAcceptedDocumentTypes == IntPtr.Zero)
					id_getAcceptedDocumentTypes = JNIEnv.GetMethodID (class_ref, "getAcceptedDocumentTypes", "()Ljava/util/List;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// JavaList wrapper, so nothing is deleted here.
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAcceptedDocumentTypes), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setAcceptedDocumentTypes_Ljava_util_List_ == IntPtr.Zero)
					id_setAcceptedDocumentTypes_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAcceptedDocumentTypes", "(Ljava/util/List;)V");
				// The managed list becomes a fresh local reference; it has to be deleted once the
				// call returns, which the setter's last line does.
				IntPtr native_value = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType>.ToLocalJniHandle (value);
				// A one-element argument block on the stack is enough because the JNI call is
				// synchronous.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAcceptedDocumentTypes_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_getAcceptedSharpnessScore;
#pragma warning disable 0169
		static Delegate GetGetAcceptedSharpnessScoreHandler ()
		{
			if (cb_getAcceptedSharpnessScore == null)
				cb_getAcceptedSharpnessScore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetAcceptedSharpnessScore);
			return cb_getAcceptedSharpnessScore;
		}

		/// <summary>
		/// Called from Java to read the float straight from the managed implementation; a primitive
		/// needs no reference conversion.
		/// </summary>
		static float n_GetAcceptedSharpnessScore (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IIdCardScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AcceptedSharpnessScore;
		}
#pragma warning restore 0169

		static Delegate? cb_setAcceptedSharpnessScore_F;
#pragma warning disable 0169
		static Delegate GetSetAcceptedSharpnessScore_FHandler ()
		{
			if (cb_setAcceptedSharpnessScore_F == null)
				cb_setAcceptedSharpnessScore_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetAcceptedSharpnessScore_F);
			return cb_setAcceptedSharpnessScore_F;
		}

		/// <summary>
		/// Called from Java with the new float; it forwards the value to the managed
		/// implementation's setter.
		/// </summary>
		static void n_SetAcceptedSharpnessScore_F (IntPtr jnienv, IntPtr native__this, float value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IIdCardScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AcceptedSharpnessScore = value;
		}
#pragma warning restore 0169

		IntPtr id_getAcceptedSharpnessScore;
		IntPtr id_setAcceptedSharpnessScore_F;
		public unsafe float AcceptedSharpnessScore {
			get {
				if (id_getAcceptedSharpnessScore == IntPtr.Zero)
					id_getAcceptedSharpnessScore = JNIEnv.GetMethodID (class_ref, "getAcceptedSharpnessScore", "()F");
				return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getAcceptedSharpnessScore);
			}
			set {
				if (id_setAcceptedSharpnessScore_F == IntPtr.Zero)
					id_setAcceptedSharpnessScore_F = JNIEnv.GetMethodID (class_ref, "setAcceptedSharpnessScore", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAcceptedSharpnessScore_F, __args);
			}
		}

		static Delegate? cb_scanBitmap_Landroid_graphics_Bitmap_ZI;
#pragma warning disable 0169
		static Delegate GetScanBitmap_Landroid_graphics_Bitmap_ZIHandler ()
		{
			if (cb_scanBitmap_Landroid_graphics_Bitmap_ZI == null)
				cb_scanBitmap_Landroid_graphics_Bitmap_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZI_L) n_ScanBitmap_Landroid_graphics_Bitmap_ZI);
			return cb_scanBitmap_Landroid_graphics_Bitmap_ZI;
		}

		/// <summary>
		/// The bitmap is looked up without taking ownership; the scan result goes back as a new
		/// local reference for the Java caller.
		/// </summary>
		static IntPtr n_ScanBitmap_Landroid_graphics_Bitmap_ZI (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, bool shouldRecognize, int orientation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IIdCardScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScanBitmap (bitmap, shouldRecognize, orientation));
		}
#pragma warning restore 0169

		static Delegate? cb_scanJpeg_arrayBZI;
#pragma warning disable 0169
		static Delegate GetScanJpeg_arrayBZIHandler ()
		{
			if (cb_scanJpeg_arrayBZI == null)
				cb_scanJpeg_arrayBZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZI_L) n_ScanJpeg_arrayBZI);
			return cb_scanJpeg_arrayBZI;
		}

		static IntPtr n_ScanJpeg_arrayBZI (IntPtr jnienv, IntPtr native__this, IntPtr native_jpeg, bool shouldRecognize, int orientation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IIdCardScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java bytes into a new managed array. After the managed scan, the
			// bytes are copied back into the Java array, so in-place changes made by the
			// implementation reach the Java caller.
			var jpeg = (byte[]?) JNIEnv.GetArray (native_jpeg, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.ScanJpeg (jpeg, shouldRecognize, orientation));
			// The copy-back happens only when a managed array was produced.
			if (jpeg != null)
				JNIEnv.CopyArray (jpeg, native_jpeg);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_scanNv21_arrayBIIILandroid_graphics_Rect_Z;
#pragma warning disable 0169
		static Delegate GetScanNv21_arrayBIIILandroid_graphics_Rect_ZHandler ()
		{
			if (cb_scanNv21_arrayBIIILandroid_graphics_Rect_Z == null)
				cb_scanNv21_arrayBIIILandroid_graphics_Rect_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIILZ_L) n_ScanNv21_arrayBIIILandroid_graphics_Rect_Z);
			return cb_scanNv21_arrayBIIILandroid_graphics_Rect_Z;
		}

		static IntPtr n_ScanNv21_arrayBIIILandroid_graphics_Rect_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_nv21, int width, int height, int orientation, IntPtr native_finderRect, bool shouldRecognize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IIdCardScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The NV21 buffer is handled the same way as the JPEG bytes in n_ScanJpeg; finderRect
			// is resolved without taking ownership of Java's reference.
			var nv21 = (byte[]?) JNIEnv.GetArray (native_nv21, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var finderRect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_finderRect, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.ScanNv21 (nv21, width, height, orientation, finderRect, shouldRecognize));
			// Writes made by the managed scan into the buffer are copied back into the Java array
			// before the result handle is returned.
			if (nv21 != null)
				JNIEnv.CopyArray (nv21, native_nv21);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_scanBitmap_Landroid_graphics_Bitmap_ZI;
		/// <summary>
		/// Resolves the method ID once, packs three JValues and calls scanBitmap on the Java
		/// object; a null bitmap is sent as a zero handle, which Java receives as null.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult? ScanBitmap (global::Android.Graphics.Bitmap? bitmap, bool shouldRecognize, int orientation)
		{
			if (id_scanBitmap_Landroid_graphics_Bitmap_ZI == IntPtr.Zero)
				id_scanBitmap_Landroid_graphics_Bitmap_ZI = JNIEnv.GetMethodID (class_ref, "scanBitmap", "(Landroid/graphics/Bitmap;ZI)Lio/lorvovo/sdk/idcardscanner/IdScanResult;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
			__args [1] = new JValue (shouldRecognize);
			__args [2] = new JValue (orientation);
			// TransferLocalRef lets the IdScanResult wrapper own the local reference returned by
			// CallObjectMethod.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_scanBitmap_Landroid_graphics_Bitmap_ZI, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_scanJpeg_arrayBZI;
		public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult? ScanJpeg (byte[]? jpeg, bool shouldRecognize, int orientation)
		{
			if (id_scanJpeg_arrayBZI == IntPtr.Zero)
				id_scanJpeg_arrayBZI = JNIEnv.GetMethodID (class_ref, "scanJpeg", "([BZI)Lio/lorvovo/sdk/idcardscanner/IdScanResult;");
			// NewArray copies the managed bytes into a new Java byte array; because Java may write
			// into it, its contents are copied back after the call.
			IntPtr native_jpeg = JNIEnv.NewArray (jpeg);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_jpeg);
			__args [1] = new JValue (shouldRecognize);
			__args [2] = new JValue (orientation);
			var __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_scanJpeg_arrayBZI, __args), JniHandleOwnership.TransferLocalRef);
			// Copy-back and release of the local array reference are done only for a non-null
			// input.
			if (jpeg != null) {
				// The copy must come before DeleteLocalRef, because the array handle is no longer
				// valid once the reference is deleted.
				JNIEnv.CopyArray (native_jpeg, jpeg);
				JNIEnv.DeleteLocalRef (native_jpeg);
			}
			return __ret;
		}

		IntPtr id_scanNv21_arrayBIIILandroid_graphics_Rect_Z;
		public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult? ScanNv21 (byte[]? nv21, int width, int height, int orientation, global::Android.Graphics.Rect? finderRect, bool shouldRecognize)
		{
			if (id_scanNv21_arrayBIIILandroid_graphics_Rect_Z == IntPtr.Zero)
				id_scanNv21_arrayBIIILandroid_graphics_Rect_Z = JNIEnv.GetMethodID (class_ref, "scanNv21", "([BIIILandroid/graphics/Rect;Z)Lio/lorvovo/sdk/idcardscanner/IdScanResult;");
			// A standard NV21 frame holds width × height × 3 / 2 bytes, so 640 × 480 gives 460800.
			// The buffer is copied into Java the same way as in ScanJpeg.
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_nv21);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			// A null finderRect is sent as a zero handle, which Java receives as null; width,
			// height and orientation travel as plain ints.
			__args [4] = new JValue (finderRect == null ? IntPtr.Zero : ((global::Java.Lang.Object) finderRect).Handle);
			__args [5] = new JValue (shouldRecognize);
			var __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_scanNv21_arrayBIIILandroid_graphics_Rect_Z, __args), JniHandleOwnership.TransferLocalRef);
			if (nv21 != null) {
				JNIEnv.CopyArray (native_nv21, nv21);
				JNIEnv.DeleteLocalRef (native_nv21);
			}
			return __ret;
		}

	}
}
