/*
 * Managed peer of a Java class that implements the detector interface, so it can be passed
 * wherever IMultipleObjectsDetector is expected. Each interface method packs its arguments into
 * JniArgumentValue slots. It then calls the Java method through the shared _members cache with
 * virtual dispatch, so the Java class's own implementation decides the result. The detection
 * methods return the Java list wrapped as an IList of Polygon, and SetParams returns nothing.
 * Instances come from the public constructor, which creates a new Java object, or from wrapping an
 * existing handle.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Android.Runtime;

namespace IO.Lorvovo.Multipleobjectsscanner {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='StubMultipleObjectsDetector']"
	[global::Android.Runtime.Register ("io/lorvovo/multipleobjectsscanner/StubMultipleObjectsDetector", DoNotGenerateAcw=true)]
	public sealed class StubMultipleObjectsDetector : global::Java.Lang.Object, global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector {

		/// <summary>
		/// JNI member cache for the Java class; InstanceMethods resolves each method ID from its
		/// name-and-signature key on first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/multipleobjectsscanner/StubMultipleObjectsDetector", typeof (StubMultipleObjectsDetector));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle; transfer says whether ownership passes to this wrapper.
		/// </summary>
		internal StubMultipleObjectsDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='StubMultipleObjectsDetector']/constructor[@name='StubMultipleObjectsDetector' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StubMultipleObjectsDetector () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the peer is already bound to a Java object, so construction
			// stops here instead of making a second one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creation runs in three ordered steps: make the Java object for ()V, take over its
			// local reference with SetHandle, then finish construction.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='StubMultipleObjectsDetector']/method[@name='detectOnBitmap' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("detectOnBitmap", "(Landroid/graphics/Bitmap;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> DetectOnBitmap (global::Android.Graphics.Bitmap p0)
		{
			const string __id = "detectOnBitmap.(Landroid/graphics/Bitmap;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Bitmap goes to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeAbstractObjectMethod dispatches virtually on the Java object and returns a
				// local reference to the result list.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef gives that local reference to the JavaList wrapper.
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='StubMultipleObjectsDetector']/method[@name='detectOnBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[Register ("detectOnBitmap", "(Landroid/graphics/Bitmap;I)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> DetectOnBitmap (global::Android.Graphics.Bitmap image, int orientation)
		{
			const string __id = "detectOnBitmap.(Landroid/graphics/Bitmap;I)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='StubMultipleObjectsDetector']/method[@name='detectOnNV21' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("detectOnNV21", "([BIII)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> DetectOnNV21 (byte[] nv21, int width, int height, int orientation)
		{
			const string __id = "detectOnNV21.([BIII)Ljava/util/List;";
			// The managed bytes are copied into a new Java byte array before the call.
			var native_nv21 = JNIEnv.NewArray (nv21);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_nv21);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				// Arguments are passed as array, width, height, orientation, in the order given by
				// ([BIII).
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This block runs even when the Java call throws. The Java array's contents are
				// copied back into nv21, so changes Java made to the buffer reach the caller, and
				// the local array reference is freed. With a null nv21, both steps are skipped.
				if (nv21 != null) {
					JNIEnv.CopyArray (native_nv21, nv21);
					JNIEnv.DeleteLocalRef (native_nv21);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='StubMultipleObjectsDetector']/method[@name='setParams' and count(parameter)=1 and parameter[1][@type='io.lorvovo.multipleobjectsscanner.MultipleObjectsDetector.Params']]"
		[Register ("setParams", "(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$Params;)V", "")]
		public unsafe void SetParams (global::IO.Lorvovo.Multipleobjectsscanner.MultipleObjectsDetectorParams @params)
		{
			const string __id = "setParams.(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$Params;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the params object, or a null reference for null; no value comes back.
				__args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
