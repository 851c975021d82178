/*
 * Binds a Java class that implements IOcrPerformer. Its one operation, Recognize, calls the Java
 * recognize method and wraps the OcrResult it returns. The internal constructor wraps an existing
 * Java reference instead of creating a new Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Ocr.Intelligence
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='SimpleOcrPerformer']"
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/ocr/intelligence/SimpleOcrPerformer", DoNotGenerateAcw = true)]
	public sealed partial class SimpleOcrPerformer : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Ocr.Process.IOcrPerformer {

		/// <summary>
		/// Shared JNI metadata for this class; class_ref and the threshold properties read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ocr/intelligence/SimpleOcrPerformer", typeof (SimpleOcrPerformer));

		internal static new IntPtr class_ref {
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
		/// Used by the runtime to wrap a Java reference; transfer decides ownership.
		/// </summary>
		internal SimpleOcrPerformer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='SimpleOcrPerformer']/method[@name='recognize' and count(parameter)=0]"
		[Register ("recognize", "()Lio/lorvovo/sdk/ocr/process/OcrResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult? Recognize ()
		{
			const string __id = "recognize.()Lio/lorvovo/sdk/ocr/process/OcrResult;";
			// The id pairs recognize with its JNI signature: no arguments, returning an OcrResult.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// A Java null comes back as null. Otherwise the local reference is transferred to the
			// new wrapper.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
