/*
 * Binds a Java activity that hosts MRZ scanning. The activity asks subclasses for a camera
 * fragment through the abstract createFragment, and exposes methods for finishing with a result,
 * cancelling and requesting camera permission. When Java calls createFragment on a managed
 * subclass, n_CreateFragment_Ljava_util_Map_ converts the Java map into a dictionary and calls the
 * override. When managed code calls it on a Java-only instance, the invoker converts the
 * dictionary back into a Java map. The remaining methods forward non-virtually by JNI name and
 * signature through _members.
 */
using System;
using System.Collections.Generic;
using IO.Lorvovo.Mrzscanner.Model;
using Android.Runtime;
using Java.Interop;
using Java.IO;


namespace IO.Lorvovo.Sdk.UI.View.Mrz {

	[Register ("io/lorvovo/sdk/ui/view/mrz/BaseMRZScannerActivity", DoNotGenerateAcw=true)]
	public abstract class BaseMRZScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity {
		internal new static IntPtr class_ref {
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

		protected BaseMRZScannerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe BaseMRZScannerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this peer is already bound to one.
			if (Handle != IntPtr.Zero)
				return;

			// Constructs the Java activity for the runtime type, adopts its local reference, then
			// completes the binding, in that order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached once; Java registration obtains it through
		/// GetCreateFragment_Ljava_util_Map_Handler, named in CreateFragment's Register attribute.
		/// </summary>
		static Delegate cb_createFragment_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetCreateFragment_Ljava_util_Map_Handler ()
		{
			if (cb_createFragment_Ljava_util_Map_ == null)
				cb_createFragment_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateFragment_Ljava_util_Map_);
			return cb_createFragment_Ljava_util_Map_;
		}

		static IntPtr n_CreateFragment_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scannerConfiguration)
		{
			global::IO.Lorvovo.Sdk.UI.View.Mrz.BaseMRZScannerActivity __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.BaseMRZScannerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The map reference belongs to the Java caller (DoNotTransfer), so the dictionary
			// wrapper does not free it.
			global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> scannerConfiguration = global::Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.FromJniHandle (native_scannerConfiguration, JniHandleOwnership.DoNotTransfer);
			// Calls the managed override and hands Java a new local reference to the returned
			// fragment. A null fragment becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.CreateFragment (scannerConfiguration));
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses build the camera fragment from the scanner configuration. The keys are
		/// strings and the values are Java-serializable objects.
		/// </summary>
		[Register ("createFragment", "(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/mrz/BaseMRZCameraFragment;", "GetCreateFragment_Ljava_util_Map_Handler")]
		public abstract global::IO.Lorvovo.Sdk.UI.View.Mrz.BaseMRZCameraFragment CreateFragment (global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> scannerConfiguration);

		[Register ("finishWithResult", "(Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)V", "")]
		public unsafe void FinishWithResult (global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult mrzRecognitionResult)
		{
			const string __id = "finishWithResult.(Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) mrzRecognitionResult) == null ? IntPtr.Zero : ((global::Java.Lang.Object) mrzRecognitionResult).Handle);
				// Non-virtual, so the base Java implementation runs regardless of Java overrides.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (mrzRecognitionResult);
			}
		}

		/// <summary>
		/// Forwards to the Java method of this exact spelling. Renaming it here would break the JNI
		/// lookup.
		/// </summary>
		[Register ("onCancelScanninLicenseInvalid", "()V", "")]
		public unsafe void OnCancelScanninLicenseInvalid ()
		{
			const string __id = "onCancelScanninLicenseInvalid.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("onCancelScanning", "()V", "")]
		public unsafe void OnCancelScanning ()
		{
			const string __id = "onCancelScanning.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("requestCameraPermission", "()V", "")]
		public unsafe void RequestCameraPermission ()
		{
			const string __id = "requestCameraPermission.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Constants mirror Java fields of the same names. ExtractedFieldsExtra and PackageScheme
		/// hold values that differ from their names.
		/// </summary>
		[Register ("CUSTOM_CONFIGURATION")]
		public const string CustomConfiguration = "CUSTOM_CONFIGURATION";

		[Register ("EXTRACTED_FIELDS_EXTRA")]
		public const string ExtractedFieldsExtra = "extractedFields";

		[Register ("PACKAGE_SCHEME")]
		public const string PackageScheme = "package";

		[Register ("RESULT_LICENSE_INVALID")]
		public const int ResultLicenseInvalid = 501;

		/// <summary>
		/// Member table keyed by the Java class name; every __id above is looked up through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/mrz/BaseMRZScannerActivity", typeof (BaseMRZScannerActivity));
	}

	/// <summary>
	/// Concrete wrapper used for Java instances of the abstract activity when no managed subclass
	/// matches.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/mrz/BaseMRZScannerActivity", DoNotGenerateAcw=true)]
	internal class BaseMRZScannerActivityInvoker : BaseMRZScannerActivity {
		public BaseMRZScannerActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("createFragment", "(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/mrz/BaseMRZCameraFragment;", "GetCreateFragment_Ljava_util_Map_Handler")]
		public override unsafe global::IO.Lorvovo.Sdk.UI.View.Mrz.BaseMRZCameraFragment CreateFragment (global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> scannerConfiguration)
		{
			const string __id = "createFragment.(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/mrz/BaseMRZCameraFragment;";
			// Builds a Java map holding the dictionary's entries as a new local reference. The
			// finally block deletes that reference even when the call throws.
			IntPtr native_scannerConfiguration = global::Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.ToLocalJniHandle (scannerConfiguration);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scannerConfiguration);
				// Abstract dispatch runs the Java subclass's createFragment on the wrapped object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.BaseMRZCameraFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_scannerConfiguration);
				// Keeps the dictionary alive until the Java call has finished with the converted
				// map.
				GC.KeepAlive (scannerConfiguration);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/mrz/BaseMRZScannerActivity", typeof (BaseMRZScannerActivityInvoker));
	}

}
