/*
 * Exposes a Java recognizer object to managed code through JNI. Each instance holds a handle to a
 * Java object made by the public constructor, and each public method passes its arguments to one
 * Java instance method of the same name. The Java result comes back wrapped as
 * HealthInsuranceCardRecognitionResult. Every call finds its target through the shared static
 * _members table by name and JNI signature. Byte arrays are copied into a new Java array before
 * the call and copied back into the caller's array afterward, while object arguments go across by
 * handle, or as a zero handle when null.
 */
using System;
using Android.Runtime;
using Java.Interop;
using IO.Lorvovo.Hicscanner.Model;

namespace IO.Lorvovo.Hicscanner
{
	[global::Android.Runtime.Register ("io/lorvovo/hicscanner/HICRecognizer", DoNotGenerateAcw=true)]
	public sealed partial class HICRecognizer : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class object, read from the shared _members table on each access
		/// rather than stored per instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object route its JNI lookups through this class's member table;
		/// hidden from debugger and editor listings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and which managed
		/// type this wrapper stands for, both taken from _members.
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
		/// Wraps an existing Java reference instead of creating a new object; the runtime uses this
		/// form when it needs a managed peer for a Java object it already holds, as GetObject does
		/// for returned results, and transfer decides whether the wrapper takes over that
		/// reference.
		/// </summary>
		internal HICRecognizer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Single per-type table binding this class to the Java class
		/// io/lorvovo/hicscanner/HICRecognizer; every method below finds its Java target here by
		/// name plus JNI signature string, so each string must match the Java declaration exactly
		/// or the lookup fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/hicscanner/HICRecognizer", typeof (HICRecognizer));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.hicscanner']/class[@name='HICRecognizer']/constructor[@name='HICRecognizer' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.lorvovo.hicscanner.HealthInsuranceCardValidationType']]"
		[Register (".ctor", "(Ljava/lang/String;Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;)V", "")]
		public unsafe HICRecognizer (string? p0, HealthInsuranceCardValidationType? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is already bound to this instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string is copied into a new Java string local reference, which the
			// finally block frees whether or not construction throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Arguments are laid out on the stack in the order of the Java constructor
				// signature: string first, validation type second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null validation type is passed as a zero handle, which Java sees as null.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Construction is split: StartCreateInstance yields the new Java reference,
				// SetHandle binds it to this instance, and FinishCreateInstance completes
				// construction with the same arguments, so both calls must use the same signature
				// string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;)V", this.GetType (), __args);
				// TransferLocalRef hands the new local reference to this wrapper, which owns it
				// from here on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;)V", this, __args);
			} finally {
				// Frees only the temporary Java string; the Java object behind p1 is not owned
				// here and is left alone.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1's managed wrapper reachable until the JNI calls are done, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.hicscanner']/class[@name='HICRecognizer']/method[@name='detectAndRecognizeFromBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[Register ("detectAndRecognizeFromBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe HealthInsuranceCardRecognitionResult? DetectAndRecognizeFromBitmap (global::Android.Graphics.Bitmap? image, int orientation)
		{
			// The Bitmap overload sends the image across by handle, so no pixel data is copied on
			// the managed side.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (image == null ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue (orientation);
				// Nonvirtual invocation calls the HICRecognizer implementation named in the
				// signature string, not an override in a Java subclass.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("detectAndRecognizeFromBitmap.(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				// The returned local reference is handed to GetObject, which wraps it as a
				// HealthInsuranceCardRecognitionResult and takes ownership of it through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Bitmap wrapper alive until the Java call has returned.
				GC.KeepAlive (image);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.hicscanner']/class[@name='HICRecognizer']/method[@name='detectAndRecognizeFromJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("detectAndRecognizeFromJPEG", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe HealthInsuranceCardRecognitionResult? DetectAndRecognizeFromJPEG (byte[]? jpeg, int width, int height, int orientation)
		{
			// The whole managed byte array is copied into a new Java byte array for the call;
			// width, height and orientation travel unchanged as plain ints.
			IntPtr native_jpeg = JNIEnv.NewArray (jpeg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_jpeg);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				// The JNI signature ([BIII) fixes the argument order: byte array, then three ints.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("detectAndRecognizeFromJPEG.([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// When jpeg was null there is no Java array to copy back or free.
				if (jpeg != null) {
					// Copies the Java array back into the caller's array after the call, so any
					// writes made on the Java side show up in jpeg, and then frees the temporary
					// local reference.
					JNIEnv.CopyArray (native_jpeg, jpeg);
					JNIEnv.DeleteLocalRef (native_jpeg);
				}
				// Keeps the managed array reachable until after the copy back.
				GC.KeepAlive (jpeg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.hicscanner']/class[@name='HICRecognizer']/method[@name='detectAndRecognizeFromNV21' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("detectAndRecognizeFromNV21", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe HealthInsuranceCardRecognitionResult? DetectAndRecognizeFromNV21 (byte[]? nv21, int width, int height, int orientation)
		{
			// Same copy-in, call, copy-back pattern as the JPEG methods, applied to the NV21
			// buffer.
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_nv21);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("detectAndRecognizeFromNV21.([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Skipped for a null buffer, since no Java array exists to copy from or delete.
				if (nv21 != null) {
					JNIEnv.CopyArray (native_nv21, nv21);
					JNIEnv.DeleteLocalRef (native_nv21);
				}
				GC.KeepAlive (nv21);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.hicscanner']/class[@name='HICRecognizer']/method[@name='detectAndRecognizeInAreaFromNV21' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='android.graphics.Rect'] and parameter[5][@type='int']]"
		[Register ("detectAndRecognizeInAreaFromNV21", "([BIILandroid/graphics/Rect;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe HealthInsuranceCardRecognitionResult? DetectAndRecognizeInAreaFromNV21 (byte[]? nv21, int width, int height, global::Android.Graphics.Rect? areaRect, int orientation)
		{
			// Like DetectAndRecognizeFromNV21, with a Rect placed between height and orientation
			// to match the Java signature order.
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_nv21);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				// A null areaRect becomes a zero handle, which Java sees as null.
				__args [3] = new JniArgumentValue (areaRect == null ? IntPtr.Zero : ((global::Java.Lang.Object) areaRect).Handle);
				__args [4] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("detectAndRecognizeInAreaFromNV21.([BIILandroid/graphics/Rect;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy back and release happen only for a non-null buffer; the Rect is passed by
				// handle and needs no copy back.
				if (nv21 != null) {
					JNIEnv.CopyArray (native_nv21, nv21);
					JNIEnv.DeleteLocalRef (native_nv21);
				}
				GC.KeepAlive (nv21);
				// Both the buffer and the Rect wrapper stay alive until the Java call has
				// returned.
				GC.KeepAlive (areaRect);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.hicscanner']/class[@name='HICRecognizer']/method[@name='recognizeFromBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[Register ("recognizeFromBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe HealthInsuranceCardRecognitionResult? RecognizeFromBitmap (global::Android.Graphics.Bitmap? image, int orientation)
		{
			// Mirrors DetectAndRecognizeFromBitmap argument for argument and differs only in the
			// Java method it calls.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (image == null ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("recognizeFromBitmap.(Landroid/graphics/Bitmap;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (image);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.hicscanner']/class[@name='HICRecognizer']/method[@name='recognizeFromJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("recognizeFromJPEG", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe HealthInsuranceCardRecognitionResult? RecognizeFromJPEG (byte[]? jpeg, int width, int height, int orientation)
		{
			// Same marshalling as DetectAndRecognizeFromJPEG, aimed at the Java recognizeFromJPEG
			// method.
			IntPtr native_jpeg = JNIEnv.NewArray (jpeg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_jpeg);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("recognizeFromJPEG.([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Writes made by Java to its copy of the array are copied back into jpeg before
				// the local reference is freed.
				if (jpeg != null) {
					JNIEnv.CopyArray (native_jpeg, jpeg);
					JNIEnv.DeleteLocalRef (native_jpeg);
				}
				GC.KeepAlive (jpeg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.hicscanner']/class[@name='HICRecognizer']/method[@name='recognizeFromNV21' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("recognizeFromNV21", "([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe HealthInsuranceCardRecognitionResult? RecognizeFromNV21 (byte[]? nv21, int width, int height, int orientation)
		{
			// Same marshalling as DetectAndRecognizeFromNV21, aimed at the Java recognizeFromNV21
			// method.
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_nv21);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("recognizeFromNV21.([BIII)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy back and release only when a Java array was actually created.
				if (nv21 != null) {
					JNIEnv.CopyArray (native_nv21, nv21);
					JNIEnv.DeleteLocalRef (native_nv21);
				}
				GC.KeepAlive (nv21);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.hicscanner']/class[@name='HICRecognizer']/method[@name='recognizeInAreaFromNV21' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='android.graphics.Rect'] and parameter[5][@type='int']]"
		[Register ("recognizeInAreaFromNV21", "([BIILandroid/graphics/Rect;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", "")]
		public unsafe HealthInsuranceCardRecognitionResult? RecognizeInAreaFromNV21 (byte[]? nv21, int width, int height, global::Android.Graphics.Rect? areaRect, int orientation)
		{
			// Same marshalling as DetectAndRecognizeInAreaFromNV21: buffer copied in, Rect passed
			// by handle, ints unchanged.
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_nv21);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				// A null areaRect is passed as Java null.
				__args [3] = new JniArgumentValue (areaRect == null ? IntPtr.Zero : ((global::Java.Lang.Object) areaRect).Handle);
				__args [4] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("recognizeInAreaFromNV21.([BIILandroid/graphics/Rect;I)Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<HealthInsuranceCardRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies any changes Java made to the buffer back into nv21, then frees the
				// temporary array.
				if (nv21 != null) {
					JNIEnv.CopyArray (native_nv21, nv21);
					JNIEnv.DeleteLocalRef (native_nv21);
				}
				// Both managed arguments are kept reachable until the Java call and the copy back
				// are done.
				GC.KeepAlive (nv21);
				GC.KeepAlive (areaRect);
			}
		}

	}
}
