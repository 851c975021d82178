/*
 * Wraps a Java scanner object so managed code can call its recognition methods through JNI. Each
 * call packs its arguments into a stack-allocated JniArgumentValue array, invokes the Java method
 * by its name and signature through the static _members table, and wraps the returned Java object
 * as a managed result. Byte-array inputs are copied into a new Java array before the call and
 * copied back into the caller's array afterwards, so changes the Java side makes to that buffer
 * reach the caller. Bitmap and Rect inputs pass their existing handles instead of copies.
 * GC.KeepAlive in each finally block keeps arguments reachable until the native call is done with
 * their raw handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Hicscanner {
	[global::Android.Runtime.Register ("io/lorvovo/sdk/hicscanner/DefaultHealthInsuranceCardScanner", DoNotGenerateAcw=true)]
	public sealed class DefaultHealthInsuranceCardScanner : global::Java.Lang.Object, IHealthInsuranceCardScanner {

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same _members table that ThresholdClass
		/// uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the Java.Lang.Object base resolve this class's members through the static table
			// at the end of the class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the base class which Java class this binding stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass; both come from _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that reference or leaves it with the caller.
		/// </summary>
		internal DefaultHealthInsuranceCardScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance and hands it the BlobManager's handle, or a null reference
		/// when p0 is null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/blob/BlobManager;)V", "")]
		public unsafe DefaultHealthInsuranceCardScanner (global::IO.Lorvovo.Sdk.Blob.BlobManager p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with IntPtr.Zero, so a non-zero Handle here means a Java
			// object is already bound to this instance, and no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The create step is split in two so the handle can be set on this wrapper between
				// them, tying the Java object to it before FinishCreateInstance completes
				// construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/blob/BlobManager;)V", GetType (), __args);
				// TransferLocalRef lets the wrapper take over the local reference returned by the
				// create step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/blob/BlobManager;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java side has used the handle read from it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Works on a raw byte buffer plus width, height and orientation; the managed side passes
		/// these ints through without checking them.
		/// </summary>
		[global::Android.Runtime.Register ("detectAndRecognize", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult DetectAndRecognize (byte[] image, int width, int height, int orientation)
		{
			// Copies the managed bytes into a new Java array; native_image is a local reference
			// that the finally block releases.
			IntPtr native_image = global::Android.Runtime.JNIEnv.NewArray (image);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_image);
				__args [1] = new global::Java.Interop.JniArgumentValue (width);
				__args [2] = new global::Java.Interop.JniArgumentValue (height);
				__args [3] = new global::Java.Interop.JniArgumentValue (orientation);
				// Dispatches as a virtual call on the Java object, so its own implementation runs;
				// the "name.signature" string identifies the method.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("detectAndRecognize.([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				// TransferLocalRef hands the returned local reference to the result wrapper, which
				// then owns it.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Because this runs in finally, the copy-back and release happen even when the
				// Java call throws; with image null there is nothing to copy or free.
				if (image != null) {
					// Writes the Java array back into image, so any change the Java code made to
					// the buffer shows up in the caller's array.
					global::Android.Runtime.JNIEnv.CopyArray (native_image, image);
					// JNI local references are a limited per-thread resource, so the temporary
					// array is freed here instead of waiting for the thread to return to Java.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_image);
				}

				// Keeps the managed array alive until the copy-back above has finished.
				GC.KeepAlive (image);
			}
		}

		/// <summary>
		/// Takes an Android Bitmap instead of a buffer, so there is no array to copy in, copy back
		/// or delete; only the Bitmap's handle is passed.
		/// </summary>
		[global::Android.Runtime.Register ("detectAndRecognizeBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult DetectAndRecognizeBitmap (global::Android.Graphics.Bitmap image, int orientation)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null image is sent to Java as a null reference rather than rejected here.
				__args [0] = new global::Java.Interop.JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("detectAndRecognizeBitmap.(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Bitmap alive until the call returns, since Java received only its raw
				// handle.
				GC.KeepAlive (image);
			}
		}

		/// <summary>
		/// Same marshalling as DetectAndRecognize, including the copy-back into image; only the
		/// Java method invoked differs, and the bytes are passed as given.
		/// </summary>
		[global::Android.Runtime.Register ("detectAndRecognizeJPEG", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult DetectAndRecognizeJPEG (byte[] image, int width, int height, int orientation)
		{
			IntPtr native_image = global::Android.Runtime.JNIEnv.NewArray (image);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_image);
				__args [1] = new global::Java.Interop.JniArgumentValue (width);
				__args [2] = new global::Java.Interop.JniArgumentValue (height);
				__args [3] = new global::Java.Interop.JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("detectAndRecognizeJPEG.([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (image != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_image, image);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_image);
				}

				GC.KeepAlive (image);
			}
		}

		/// <summary>
		/// Adds a Rect to the buffer-based detect call; finderRect travels by handle and may be
		/// null, in which case Java receives a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("detectAndRecognizeWithFinderOverlay", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult DetectAndRecognizeWithFinderOverlay (byte[] image, int width, int height, int orientation, global::Android.Graphics.Rect finderRect)
		{
			IntPtr native_image = global::Android.Runtime.JNIEnv.NewArray (image);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_image);
				__args [1] = new global::Java.Interop.JniArgumentValue (width);
				__args [2] = new global::Java.Interop.JniArgumentValue (height);
				__args [3] = new global::Java.Interop.JniArgumentValue (orientation);
				__args [4] = new global::Java.Interop.JniArgumentValue ((finderRect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) finderRect).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("detectAndRecognizeWithFinderOverlay.([BIIILandroid/graphics/Rect;)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the byte buffer needs copy-back and release; the Rect was passed by its
				// existing handle, so nothing was allocated for it.
				if (image != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_image, image);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_image);
				}

				// Both arguments are kept alive here, because Java saw each of them only as a raw
				// handle.
				GC.KeepAlive (image);
				GC.KeepAlive (finderRect);
			}
		}

		/// <summary>
		/// Buffer-based recognize call with the same copy-in, copy-back and local-reference cleanup
		/// as DetectAndRecognize.
		/// </summary>
		[global::Android.Runtime.Register ("recognize", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult Recognize (byte[] image, int width, int height, int orientation)
		{
			IntPtr native_image = global::Android.Runtime.JNIEnv.NewArray (image);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_image);
				__args [1] = new global::Java.Interop.JniArgumentValue (width);
				__args [2] = new global::Java.Interop.JniArgumentValue (height);
				__args [3] = new global::Java.Interop.JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("recognize.([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (image != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_image, image);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_image);
				}

				GC.KeepAlive (image);
			}
		}

		/// <summary>
		/// Bitmap counterpart of Recognize; it passes handles only, so its finally block has
		/// nothing to release.
		/// </summary>
		[global::Android.Runtime.Register ("recognizeBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult RecognizeBitmap (global::Android.Graphics.Bitmap image, int orientation)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("recognizeBitmap.(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (image);
			}
		}

		/// <summary>
		/// Same argument layout and cleanup as Recognize, with the bytes handed to the Java
		/// recognizeJPEG method unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("recognizeJPEG", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult RecognizeJPEG (byte[] image, int width, int height, int orientation)
		{
			IntPtr native_image = global::Android.Runtime.JNIEnv.NewArray (image);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_image);
				__args [1] = new global::Java.Interop.JniArgumentValue (width);
				__args [2] = new global::Java.Interop.JniArgumentValue (height);
				__args [3] = new global::Java.Interop.JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("recognizeJPEG.([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (image != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_image, image);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_image);
				}

				GC.KeepAlive (image);
			}
		}

		/// <summary>
		/// Recognize with a Rect added; as in DetectAndRecognizeWithFinderOverlay, the buffer is
		/// copied back and both arguments are kept alive.
		/// </summary>
		[global::Android.Runtime.Register ("recognizeWithFinderOverlay", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult RecognizeWithFinderOverlay (byte[] image, int width, int height, int orientation, global::Android.Graphics.Rect finderRect)
		{
			IntPtr native_image = global::Android.Runtime.JNIEnv.NewArray (image);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_image);
				__args [1] = new global::Java.Interop.JniArgumentValue (width);
				__args [2] = new global::Java.Interop.JniArgumentValue (height);
				__args [3] = new global::Java.Interop.JniArgumentValue (orientation);
				__args [4] = new global::Java.Interop.JniArgumentValue ((finderRect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) finderRect).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("recognizeWithFinderOverlay.([BIIILandroid/graphics/Rect;)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (image != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_image, image);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_image);
				}

				GC.KeepAlive (image);
				GC.KeepAlive (finderRect);
			}
		}

		/// <summary>
		/// Passes the validation type to the Java object by handle; the call returns nothing, so
		/// there is no result to wrap and no array to copy back.
		/// </summary>
		[global::Android.Runtime.Register ("reinitWithValidationType", "(Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;)V", "")]
		public unsafe void ReinitWithValidationType (global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType validationType)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null validationType reaches Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((validationType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validationType).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("reinitWithValidationType.(Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;)V", this, __args);
			} finally {
				GC.KeepAlive (validationType);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type; every constructor, method call and class
		/// handle above resolves through this single static table.
		/// </summary>
		static readonly JniPeerMembers _members =             new XAPeerMembers ("io/lorvovo/sdk/hicscanner/DefaultHealthInsuranceCardScanner", typeof (DefaultHealthInsuranceCardScanner));
	}
}
