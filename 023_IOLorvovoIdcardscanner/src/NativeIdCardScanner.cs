/*
 * Lets managed code create and drive a Java ID-card scanner object through JNI. Each method packs
 * its arguments into a stack-allocated JniArgumentValue array and calls the Java method
 * nonvirtually through the shared static _members table, which finds the method by a
 * "name.signature" key. Returned Java references are wrapped as managed IdScanResult objects. Byte
 * arrays are copied into fresh Java arrays before a call and copied back afterward, so any changes
 * made on the Java side reach the caller's array. The public constructor must have created the
 * Java instance first, since every instance call goes through the handle it sets.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Idcardscanner {
	[global::Android.Runtime.Register ("io/lorvovo/idcardscanner/NativeIdCardScanner", DoNotGenerateAcw=true)]
	public sealed class NativeIdCardScanner : global::Java.Lang.Object {
		/// <summary>
		/// Gives the JNI class handle from _members, the same value ThresholdClass reports.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating one; transfer tells the wrapper
		/// whether it takes over that reference.
		/// </summary>
		internal NativeIdCardScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Z)V", "")]
		public unsafe NativeIdCardScanner (string tessDataPath, bool accumulateFrames) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance already backs this wrapper, so creating
			// another one here would leave two.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference, released in the finally block even if
			// construction throws.
			IntPtr native_tessDataPath = JNIEnv.NewString (tessDataPath);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args[0] = new global::Java.Interop.JniArgumentValue (native_tessDataPath);
				__args[1] = new global::Java.Interop.JniArgumentValue (accumulateFrames);
				// StartCreateInstance allocates the Java object and this wrapper takes over its
				// local reference; FinishCreateInstance then runs the Java constructor with the
				// same arguments, so the two calls must stay in this order.
				SetHandle (_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Z)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tessDataPath);
			}
		}

		[global::Android.Runtime.Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			const string __id = "clear.()V";

			// No arguments are passed, so the argument pointer is null.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("finalize", "()V", "")]
		public unsafe void Finalize ()
		{
			const string __id = "finalize.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("scanBitmap", "(Landroid/graphics/Bitmap;ZI)Lio/lorvovo/idcardscanner/IdScanResult;", "")]
		public unsafe global::IO.Lorvovo.Idcardscanner.IdScanResult ScanBitmap (global::Android.Graphics.Bitmap? bitmap, bool shouldRecognize, int orientation)
		{
			const string __id = "scanBitmap.(Landroid/graphics/Bitmap;ZI)Lio/lorvovo/idcardscanner/IdScanResult;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null bitmap is sent as a null Java reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (shouldRecognize);
				__args [2] = new global::Java.Interop.JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed over to the managed wrapper, so the
				// caller has nothing to release.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the bitmap wrapper, and with it its Java handle, from being collected
				// until the Java call has returned.
				global::System.GC.KeepAlive (bitmap);
			}
		}

		[global::Android.Runtime.Register ("scanJpeg", "([BZI)Lio/lorvovo/idcardscanner/IdScanResult;", "")]
		public unsafe global::IO.Lorvovo.Idcardscanner.IdScanResult ScanJpeg (byte[] jpeg, bool shouldRecognize, int orientation)
		{
			const string __id = "scanJpeg.([BZI)Lio/lorvovo/idcardscanner/IdScanResult;";
			// NewArray copies the managed bytes into a new Java byte array that the call uses.
			var native_jpeg = JNIEnv.NewArray (jpeg);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_jpeg);
				__args [1] = new global::Java.Interop.JniArgumentValue (shouldRecognize);
				__args [2] = new global::Java.Interop.JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only for a non-null jpeg is the Java array copied back and its local reference
				// deleted; the copy-back lets the caller see any bytes the Java side changed.
				if (jpeg != null) {
					JNIEnv.CopyArray (native_jpeg, jpeg);
					JNIEnv.DeleteLocalRef (native_jpeg);
				}
				global::System.GC.KeepAlive (jpeg);
			}
		}

		[global::Android.Runtime.Register ("scanNv21", "([BIIILandroid/graphics/Rect;Z)Lio/lorvovo/idcardscanner/IdScanResult;", "")]
		public unsafe global::IO.Lorvovo.Idcardscanner.IdScanResult ScanNv21 (byte[] nv21, int width, int height, int orientation, global::Android.Graphics.Rect? finderRect, bool shouldRecognize)
		{
			const string __id = "scanNv21.([BIIILandroid/graphics/Rect;Z)Lio/lorvovo/idcardscanner/IdScanResult;";
			// The NV21 frame is copied into a Java array the same way; width, height and
			// orientation go across as plain ints.
			var native_nv21 = JNIEnv.NewArray (nv21);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_nv21);
				__args [1] = new global::Java.Interop.JniArgumentValue (width);
				__args [2] = new global::Java.Interop.JniArgumentValue (height);
				__args [3] = new global::Java.Interop.JniArgumentValue (orientation);
				// A null finderRect becomes a null Java reference.
				__args [4] = new global::Java.Interop.JniArgumentValue ((finderRect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) finderRect).Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue (shouldRecognize);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Idcardscanner.IdScanResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Mirrors ScanJpeg: copy the Java array back into nv21, then release the local
				// reference.
				if (nv21 != null) {
					JNIEnv.CopyArray (native_nv21, nv21);
					JNIEnv.DeleteLocalRef (native_nv21);
				}
				global::System.GC.KeepAlive (nv21);
				// Both managed arguments stay alive until the Java call ends, since their handles
				// were passed as raw pointers.
				global::System.GC.KeepAlive (finderRect);
			}
		}

		[global::Android.Runtime.Register ("setAcceptedDocumentTypes", "(Ljava/util/List;)V", "")]
		public unsafe void SetAcceptedDocumentTypes (global::System.Collections.Generic.IList<global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType>? acceptedDocumentTypes)
		{
			const string __id = "setAcceptedDocumentTypes.(Ljava/util/List;)V";
			// Builds a Java list local reference from the managed list of document types; it is
			// deleted in the finally block.
			IntPtr native_acceptedDocumentTypes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Idcardscanner.IdScanResult.DocumentType>.ToLocalJniHandle (acceptedDocumentTypes);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_acceptedDocumentTypes);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_acceptedDocumentTypes);
				// Keeps the managed list reachable until the Java side has finished with the list
				// built from it.
				GC.KeepAlive (acceptedDocumentTypes);
			}
		}

		[global::Android.Runtime.Register ("setAcceptedSharpnessScore", "(F)V", "")]
		public unsafe void SetAcceptedSharpnessScore (float acceptedSharpnessScore)
		{
			const string __id = "setAcceptedSharpnessScore.(F)V";

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The float is passed as a single JNI argument.
			__args [0] = new global::Java.Interop.JniArgumentValue (acceptedSharpnessScore);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Per-class lookup built from the Java class name; every method above resolves its JNI
		/// method id through it and caches nothing itself.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("io/lorvovo/idcardscanner/NativeIdCardScanner", typeof (NativeIdCardScanner));
	}
}
