/*
 * Exposes the static Java helper detectOnBitmap(detector, bitmap) of the nested DefaultImpls class
 * to managed code. The class is sealed and has only an internal handle constructor, so managed
 * callers use the static method. That method is dispatched through the shared _members cache for
 * the Java class.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Android.Runtime;

namespace IO.Lorvovo.Multipleobjectsscanner {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='MultipleObjectsDetector.DefaultImpls']"
	[global::Android.Runtime.Register ("io/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class MultipleObjectsDetectorDefaultImpls : global::Java.Lang.Object {

		/// <summary>
		/// JNI member cache keyed by the Java class name; StaticMethods resolves the method ID from
		/// the __id key and caches it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$DefaultImpls", typeof (MultipleObjectsDetectorDefaultImpls));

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

		internal MultipleObjectsDetectorDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='MultipleObjectsDetector.DefaultImpls']/method[@name='detectOnBitmap' and count(parameter)=2 and parameter[1][@type='io.lorvovo.multipleobjectsscanner.MultipleObjectsDetector'] and parameter[2][@type='android.graphics.Bitmap']]"
		[Register ("detectOnBitmap", "(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;Landroid/graphics/Bitmap;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> DetectOnBitmap (global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector p0, global::Android.Graphics.Bitmap p1)
		{
			// Method name and JNI signature joined by a dot; this is the key the static method
			// cache looks up.
			const string __id = "detectOnBitmap.(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;Landroid/graphics/Bitmap;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both arguments are sent as object handles, with null sent as a null reference;
				// p0 fills the detector parameter of the Java signature.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is owned by the JavaList wrapper from here on.
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
