/*
 * Wraps a Java recognizer object so .NET code can build it from two strings and pass it images. An
 * image goes in either as an Android Bitmap or as a byte array plus width, height and orientation,
 * and the result comes back as a DisabilityCertificateRecognizerResultInfo wrapper. Every call
 * goes through the static _members table, which finds the Java class and its members by JNI
 * signature. The constructor must run first so the wrapper holds a Java handle. Each recognition
 * method then fills a stack-allocated JNI argument array, calls the Java method non-virtually on
 * that handle and wraps the returned local reference. Byte arrays are copied into a Java array
 * before the call and copied back afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Dcscanner
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.dcscanner']/class[@name='DisabilityCertificateRecognizer']"
	[global::Android.Runtime.Register ("io/lorvovo/dcscanner/DisabilityCertificateRecognizer", DoNotGenerateAcw=true)]
	public sealed partial class DisabilityCertificateRecognizer : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared _members table rather than
		/// looked up again.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's member table, so its lookups resolve against
		/// this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this wrapper is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says whether the wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		internal DisabilityCertificateRecognizer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Static, so one table serves every instance; the signature strings passed to it below
		/// must match the Java declarations exactly, or the lookup fails when the call is made.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/dcscanner/DisabilityCertificateRecognizer", typeof (DisabilityCertificateRecognizer));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.dcscanner']/class[@name='DisabilityCertificateRecognizer']/constructor[@name='DisabilityCertificateRecognizer' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe DisabilityCertificateRecognizer (string? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this wrapper, and
			// creating a second Java object would leave the wrapper bound to two peers.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// NewString makes a JNI local reference to a new Java string, or IntPtr.Zero for a
			// null argument, so a null passes through as a Java null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Creation is split in two steps. StartCreateInstance allocates the Java object,
				// and SetHandle binds it to this wrapper and takes over the local reference. Only
				// then does FinishCreateInstance run the Java constructor, so any callback from
				// that constructor can already find this managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Released in finally so the two local string references do not leak when the Java
				// constructor throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner']/class[@name='DisabilityCertificateRecognizer']/method[@name='detectAndRecognizeDCBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[Register ("detectAndRecognizeDCBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "")]
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo DetectAndRecognizeDCBitmap (global::Android.Graphics.Bitmap image, int orientation)
		{
			// The bitmap's existing Java handle is passed straight through, so no pixel data is
			// copied on the managed side; a null bitmap is sent as a Java null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (image == null ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue (orientation);
				// A non-virtual call reaches exactly this class's Java implementation, selected by
				// the name-plus-signature key.
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("detectAndRecognizeDCBitmap.(Landroid/graphics/Bitmap;I)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", this, __args);
				// GetObject takes ownership of the returned local reference and yields null when
				// the Java method returns null, even though this return type is not marked
				// nullable.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed Bitmap wrapper reachable until the Java call has returned, so
				// its handle cannot be released while the call still uses it.
				GC.KeepAlive (image);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner']/class[@name='DisabilityCertificateRecognizer']/method[@name='detectAndRecognizeDCJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("detectAndRecognizeDCJPEG", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "")]
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo? DetectAndRecognizeDCJPEG (byte[] bgr, int width, int height, int orientation)
		{
			// NewArray copies the whole managed array into a new Java byte array, and a null array
			// becomes IntPtr.Zero. A 1,000,000-byte buffer is therefore copied twice per call:
			// once here and once back in the finally block.
			IntPtr native_bgr = JNIEnv.NewArray (bgr);
			try {
				// The four slots follow the ([BIII) signature in order: array, width, height,
				// orientation; putting them in another order would send the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_bgr);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("detectAndRecognizeDCJPEG.([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null array was copied, so only then is there a Java array to copy
				// back and release. CopyArray writes the Java array's current contents over the
				// caller's array, so changes the Java method made become visible to the caller.
				// This also happens when the call threw.
				if (bgr != null) {
					JNIEnv.CopyArray (native_bgr, bgr);
					JNIEnv.DeleteLocalRef (native_bgr);
				}
				// Keeps the managed array reachable until the copy-back has finished.
				GC.KeepAlive (bgr);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner']/class[@name='DisabilityCertificateRecognizer']/method[@name='recognizeDC' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("recognizeDC", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "")]
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo? RecognizeDC (byte[] nv21, int width, int height, int orientation)
		{
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_nv21);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				// Marshalled the same way as DetectAndRecognizeDCJPEG; only this key, and so the
				// Java method reached, differs.
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("recognizeDC.([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call the caller's nv21 buffer holds the Java array's contents, so
				// callers that must keep the original bytes unchanged should pass a copy.
				if (nv21 != null) {
					JNIEnv.CopyArray (native_nv21, nv21);
					JNIEnv.DeleteLocalRef (native_nv21);
				}
				GC.KeepAlive (nv21);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner']/class[@name='DisabilityCertificateRecognizer']/method[@name='recognizeDCBGR' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("recognizeDCBGR", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "")]
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo? RecognizeDCBGR (byte[] bgr, int width, int height, int orientation)
		{
			IntPtr native_bgr = JNIEnv.NewArray (bgr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_bgr);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				// Same copy-in, call, copy-back flow again, reaching the Java recognizeDCBGR
				// method.
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("recognizeDCBGR.([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bgr != null) {
					// Copy-back happens before the local reference is deleted, since the Java
					// array cannot be read after that.
					JNIEnv.CopyArray (native_bgr, bgr);
					JNIEnv.DeleteLocalRef (native_bgr);
				}
				GC.KeepAlive (bgr);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner']/class[@name='DisabilityCertificateRecognizer']/method[@name='recognizeDCBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[Register ("recognizeDCBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "")]
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo RecognizeDCBitmap (global::Android.Graphics.Bitmap image, int orientation)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// As in DetectAndRecognizeDCBitmap, the bitmap crosses by handle and a null bitmap
				// becomes a Java null.
				__args [0] = new JniArgumentValue (image == null ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue (orientation);
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("recognizeDCBitmap.(Landroid/graphics/Bitmap;I)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Bitmap wrapper alive for the whole Java call.
				GC.KeepAlive (image);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner']/class[@name='DisabilityCertificateRecognizer']/method[@name='recognizeDCJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("recognizeDCJPEG", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "")]
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo RecognizeDCJPEG (byte[] bgr, int width, int height, int orientation)
		{
			IntPtr native_bgr = JNIEnv.NewArray (bgr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_bgr);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				// Same marshalling as DetectAndRecognizeDCJPEG, reaching the Java recognizeDCJPEG
				// method instead.
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("recognizeDCJPEG.([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bgr != null) {
					// The caller's array is refreshed from the Java copy here too, and this runs
					// even when the call threw.
					JNIEnv.CopyArray (native_bgr, bgr);
					JNIEnv.DeleteLocalRef (native_bgr);
				}
				GC.KeepAlive (bgr);
			}
		}

	}
}
