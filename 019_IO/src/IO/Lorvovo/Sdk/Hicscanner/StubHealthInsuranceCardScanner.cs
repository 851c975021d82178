/*
 * Exposes a Java scanner object to C# by forwarding each interface call across JNI to the Java
 * instance it wraps. Every call follows the same path: it packs the arguments into a
 * stack-allocated JniArgumentValue array, invokes the Java method named by its JNI signature
 * through the shared _members table, and wraps the returned local reference as a managed result
 * object. Byte arrays are copied into a new Java array before the call and copied back afterwards.
 * GC.KeepAlive then holds each managed argument until the native call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Hicscanner
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.hicscanner']/class[@name='StubHealthInsuranceCardScanner']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/hicscanner/StubHealthInsuranceCardScanner", DoNotGenerateAcw=true)]
	public sealed class StubHealthInsuranceCardScanner : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner {

		/// <summary>
		/// A single per-type table, shared by all instances, that resolves the Java class and
		/// caches the method IDs looked up through the signature strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/hicscanner/StubHealthInsuranceCardScanner", typeof (StubHealthInsuranceCardScanner));

		/// <summary>
		/// The JNI handle of the Java class itself, not of any instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this class and this managed type, read from _members, to
		/// the Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		internal StubHealthInsuranceCardScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.hicscanner']/class[@name='StubHealthInsuranceCardScanner']/constructor[@name='StubHealthInsuranceCardScanner' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sap.SapManager']]"
		[Register (".ctor", "(Lio/lorvovo/sap/SapManager;)V", "")]
		public unsafe StubHealthInsuranceCardScanner (global::IO.Lorvovo.Sap.SapManager p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java instance already exists and this managed peer is
			// being attached to it, so creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null manager is passed to Java as a null reference rather than throwing here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Creating the instance takes three steps in a fixed order: start creation, bind
				// the new local reference to this wrapper, and only then finish, which runs the
				// Java constructor against the now-bound handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sap/SapManager;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sap/SapManager;)V", this, __args);
			} finally {
				// Keeps p0's Java peer reachable until the constructor has run, since only its raw
				// handle went into __args.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("detectAndRecognize", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult? DetectAndRecognize (byte[]? image, int width, int height, int orientation)
		{
			// The name plus JNI signature selects the exact Java overload. A byte array, three
			// ints and a return type make this string differ from the Bitmap and Rect variants.
			const string __id = "detectAndRecognize.([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;";
			// The managed bytes are copied into a fresh Java byte array, because JNI cannot pass a
			// managed array directly.
			IntPtr native_image = JNIEnv.NewArray (image);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_image);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				// The abstract-method invoke dispatches virtually on the Java object, so a Java
				// subclass override is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference and wraps it. A zero handle from
				// Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the Java array back so any change made on the Java side shows in the
				// caller's array, then frees the local reference. Both steps are skipped when
				// image is null, since no array was passed to copy.
				if (image != null) {
					JNIEnv.CopyArray (native_image, image);
					JNIEnv.DeleteLocalRef (native_image);
				}
				// Prevents image from being collected while native code may still touch its copy.
				global::System.GC.KeepAlive (image);
			}
		}

		[Register ("detectAndRecognizeBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult? DetectAndRecognizeBitmap (global::Android.Graphics.Bitmap? image, int orientation)
		{
			const string __id = "detectAndRecognizeBitmap.(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A Bitmap is already a Java object, so only its handle is passed and no copy or
				// copy-back is needed, which is why this finally block only keeps it alive.
				__args [0] = new JniArgumentValue (image == null ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (image);
			}
		}

		[Register ("detectAndRecognizeJPEG", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult? DetectAndRecognizeJPEG (byte[]? image, int width, int height, int orientation)
		{
			const string __id = "detectAndRecognizeJPEG.([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;";
			// Same marshalling as DetectAndRecognize; only the Java method named by __id differs,
			// so the bytes are handed over unchanged.
			IntPtr native_image = JNIEnv.NewArray (image);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_image);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (image != null) {
					JNIEnv.CopyArray (native_image, image);
					JNIEnv.DeleteLocalRef (native_image);
				}
				global::System.GC.KeepAlive (image);
			}
		}

		[Register ("detectAndRecognizeWithFinderOverlay", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult? DetectAndRecognizeWithFinderOverlay (byte[]? image, int width, int height, int orientation, global::Android.Graphics.Rect? finderRect)
		{
			const string __id = "detectAndRecognizeWithFinderOverlay.([BIIILandroid/graphics/Rect;)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;";
			// The image array is created before the try so that the finally block can release it
			// even if building the arguments or the call fails.
			IntPtr native_image = JNIEnv.NewArray (image);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_image);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				// The finder rectangle goes across as a handle, or as a null reference when it is
				// absent.
				__args [4] = new JniArgumentValue (finderRect == null ? IntPtr.Zero : ((global::Java.Lang.Object) finderRect).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (image != null) {
					JNIEnv.CopyArray (native_image, image);
					JNIEnv.DeleteLocalRef (native_image);
				}
				global::System.GC.KeepAlive (image);
				// finderRect needs its own KeepAlive because only its handle, not the object, is
				// held in __args.
				global::System.GC.KeepAlive (finderRect);
			}
		}

		[Register ("recognize", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult? Recognize (byte[]? image, int width, int height, int orientation)
		{
			const string __id = "recognize.([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;";
			// Same path as the detect variant with four arguments: create the Java array, call,
			// wrap the result, then copy back and delete it.
			IntPtr native_image = JNIEnv.NewArray (image);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_image);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (image != null) {
					JNIEnv.CopyArray (native_image, image);
					JNIEnv.DeleteLocalRef (native_image);
				}
				global::System.GC.KeepAlive (image);
			}
		}

		[Register ("recognizeBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult? RecognizeBitmap (global::Android.Graphics.Bitmap? image, int orientation)
		{
			const string __id = "recognizeBitmap.(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Bitmap becomes a zero handle, and the Java method receives null.
				__args [0] = new JniArgumentValue (image == null ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (image);
			}
		}

		[Register ("recognizeJPEG", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult? RecognizeJPEG (byte[]? image, int width, int height, int orientation)
		{
			const string __id = "recognizeJPEG.([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;";
			// Same byte-array marshalling and copy-back as Recognize, targeting the JPEG overload
			// named in __id.
			IntPtr native_image = JNIEnv.NewArray (image);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_image);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (image != null) {
					JNIEnv.CopyArray (native_image, image);
					JNIEnv.DeleteLocalRef (native_image);
				}
				global::System.GC.KeepAlive (image);
			}
		}

		[Register ("recognizeWithFinderOverlay", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult? RecognizeWithFinderOverlay (byte[]? image, int width, int height, int orientation, global::Android.Graphics.Rect? finderRect)
		{
			const string __id = "recognizeWithFinderOverlay.([BIIILandroid/graphics/Rect;)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;";
			// Five arguments: the copied image, width, height, orientation and the optional finder
			// rectangle handle.
			IntPtr native_image = JNIEnv.NewArray (image);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_image);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				__args [4] = new JniArgumentValue (finderRect == null ? IntPtr.Zero : ((global::Java.Lang.Object) finderRect).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (image != null) {
					JNIEnv.CopyArray (native_image, image);
					JNIEnv.DeleteLocalRef (native_image);
				}
				global::System.GC.KeepAlive (image);
				global::System.GC.KeepAlive (finderRect);
			}
		}

		[Register ("reinitWithValidationType", "(Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;)V", "")]
		public unsafe void ReinitWithValidationType (global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType? validationType)
		{
			// The trailing V in the signature marks a void Java method, so the void invoke is used
			// below and there is no result to wrap.
			const string __id = "reinitWithValidationType.(Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The validation type is a Java object passed by handle, and a null argument
				// becomes a null reference.
				__args [0] = new JniArgumentValue (validationType == null ? IntPtr.Zero : ((global::Java.Lang.Object) validationType).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (validationType);
			}
		}
	}
}
