/*
 * Binds a concrete Java class that implements the scanner interface, so .NET code can construct it
 * and call its property accessors and scan methods. Unlike the invoker, it caches no method IDs
 * itself. Each member names its Java method with a "name.signature" string and lets the shared
 * _members table find the method and call it virtually on this object. Arguments are packed into
 * stack-allocated JniArgumentValue blocks. Object and array arguments are kept alive with
 * GC.KeepAlive until the call returns, and byte arrays are copied into Java and back around the
 * call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Idcardscanner
{
	[global::Android.Runtime.Register ("io/lorvovo/sdk/idcardscanner/StubIdCardScanner", DoNotGenerateAcw=true)]
	public sealed partial class StubIdCardScanner : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Idcardscanner.IIdCardScanner {

		/// <summary>
		/// Shared member table for this Java class; it finds the methods named by the __id strings
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/idcardscanner/StubIdCardScanner", typeof (StubIdCardScanner));

		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, for references that come from Java rather than objects
		/// created from .NET.
		/// </summary>
		internal StubIdCardScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='StubIdCardScanner']/constructor[@name='StubIdCardScanner' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StubIdCardScanner () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so Handle is normally still zero here; if it is
			// already set, a Java object exists and creating another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance yields a local reference to a new Java instance for the "()V"
			// constructor. SetHandle takes ownership of that reference, and only after that is
			// FinishCreateInstance called with this to complete construction.
			var __this = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__this.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType> AcceptedDocumentTypes {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='StubIdCardScanner']/method[@name='getAcceptedDocumentTypes' and count(parameter)=0]"
			[Register ("getAcceptedDocumentTypes", "()Ljava/util/List;", "")]
			get {
				// The id joins the Java method name and its JNI signature with a dot; the member
				// table uses it to find the method.
				const string __id = "getAcceptedDocumentTypes.()Ljava/util/List;";
				// The abstract-style invoke dispatches virtually on the Java object rather than
				// calling a fixed class's method.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the JavaList wrapper.
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='StubIdCardScanner']/method[@name='setAcceptedDocumentTypes' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;io.lorvovo.sdk.idcardscanner.IdScanResult.DocumentType&gt;']]"
			[Register ("setAcceptedDocumentTypes", "(Ljava/util/List;)V", "")]
			set {
				const string __id = "setAcceptedDocumentTypes.(Ljava/util/List;)V";
				// The managed list becomes a new local java.util.List reference; the finally block
				// deletes it even if the Java call throws.
				IntPtr native_value = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed list from being collected before the Java call has
					// returned.
					global::System.GC.KeepAlive (value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public unsafe float AcceptedSharpnessScore {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='StubIdCardScanner']/method[@name='getAcceptedSharpnessScore' and count(parameter)=0]"
			[Register ("getAcceptedSharpnessScore", "()F", "")]
			get {
				const string __id = "getAcceptedSharpnessScore.()F";
				// Single is the .NET name for float, matching the F in the signature.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='StubIdCardScanner']/method[@name='setAcceptedSharpnessScore' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setAcceptedSharpnessScore", "(F)V", "")]
			set {
				const string __id = "setAcceptedSharpnessScore.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A primitive argument needs no cleanup, so this setter has no try/finally.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='StubIdCardScanner']/method[@name='scanBitmap' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("scanBitmap", "(Landroid/graphics/Bitmap;ZI)Lio/lorvovo/sdk/idcardscanner/IdScanResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult? ScanBitmap (global::Android.Graphics.Bitmap? bitmap, bool shouldRecognize, int orientation)
		{
			const string __id = "scanBitmap.(Landroid/graphics/Bitmap;ZI)Lio/lorvovo/sdk/idcardscanner/IdScanResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null bitmap is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (shouldRecognize);
				__args [2] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the bitmap wrapper, and with it the Java reference passed in the argument
				// block, alive until the call returns.
				global::System.GC.KeepAlive (bitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='StubIdCardScanner']/method[@name='scanJpeg' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("scanJpeg", "([BZI)Lio/lorvovo/sdk/idcardscanner/IdScanResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult? ScanJpeg (byte[]? jpeg, bool shouldRecognize, int orientation)
		{
			const string __id = "scanJpeg.([BZI)Lio/lorvovo/sdk/idcardscanner/IdScanResult;";
			// The copy into a new Java array happens before the try, so the finally block always
			// has the reference to copy back from and release.
			IntPtr native_jpeg = JNIEnv.NewArray (jpeg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_jpeg);
				__args [1] = new JniArgumentValue (shouldRecognize);
				__args [2] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (jpeg != null) {
					// Copies Java's array back into the caller's managed array before deleting the
					// reference, so writes made on the Java side reach the caller; this runs even
					// when the call throws.
					JNIEnv.CopyArray (native_jpeg, jpeg);
					JNIEnv.DeleteLocalRef (native_jpeg);
				}
				global::System.GC.KeepAlive (jpeg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='StubIdCardScanner']/method[@name='scanNv21' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Rect'] and parameter[6][@type='boolean']]"
		[Register ("scanNv21", "([BIIILandroid/graphics/Rect;Z)Lio/lorvovo/sdk/idcardscanner/IdScanResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult? ScanNv21 (byte[]? nv21, int width, int height, int orientation, global::Android.Graphics.Rect? finderRect, bool shouldRecognize)
		{
			const string __id = "scanNv21.([BIIILandroid/graphics/Rect;Z)Lio/lorvovo/sdk/idcardscanner/IdScanResult;";
			// Same pattern as ScanJpeg: a Java copy of the buffer is made before the try and is
			// copied back and released in the finally block.
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_nv21);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				// A null finderRect is sent as a zero handle, which Java receives as null.
				__args [4] = new JniArgumentValue (finderRect == null ? IntPtr.Zero : ((global::Java.Lang.Object) finderRect).Handle);
				__args [5] = new JniArgumentValue (shouldRecognize);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (nv21 != null) {
					JNIEnv.CopyArray (native_nv21, nv21);
					JNIEnv.DeleteLocalRef (native_nv21);
				}
				// Both the byte array and the rect are kept alive, since the rect travels only as
				// a raw handle inside the argument block.
				global::System.GC.KeepAlive (nv21);
				global::System.GC.KeepAlive (finderRect);
			}
		}

	}
}
