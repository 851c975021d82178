/*
 * Makes a Java activity class usable from .NET. Its one abstract member, CreateFragment, is the
 * hook a subclass supplies. Java calls createFragment with a map of string keys to Serializable
 * values, n_CreateFragment_Ljava_util_Map_ wraps that map as a dictionary, and the managed
 * override returns the camera fragment. The other methods forward to Java non-virtually and pass
 * object arguments as handles. When the runtime must wrap an instance with no more specific
 * managed type, BaseHealthInsuranceCardScannerActivityInvoker sends CreateFragment on to the Java
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Hic {
	/// <java-name>io/lorvovo/sdk/ui/view/hic/BaseHealthInsuranceCardScannerActivity</java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/hic/BaseHealthInsuranceCardScannerActivity", DoNotGenerateAcw=true)]
	public abstract class BaseHealthInsuranceCardScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity {
		/// <summary>
		/// Must name the same Java class as the Register attribute above, because all member
		/// strings below are looked up against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/hic/BaseHealthInsuranceCardScannerActivity", typeof (global::IO.Lorvovo.Sdk.UI.View.Hic.BaseHealthInsuranceCardScannerActivity));
		/// <summary>
		/// Cached delegate for Java-to-managed calls of createFragment. It is filled on first
		/// request by the handler the Register attribute on CreateFragment names.
		/// </summary>
		static Delegate cb_createFragment_Ljava_util_Map_;
		static Delegate GetCreateFragment_Ljava_util_Map_Handler ()
		{
			// Not locked; if two threads race, each builds an equal delegate over the same static
			// method.
			if (cb_createFragment_Ljava_util_Map_ == null)
				cb_createFragment_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateFragment_Ljava_util_Map_);
			return cb_createFragment_Ljava_util_Map_;
		}

		/// <summary>
		/// Runs when Java calls createFragment. The activity and map references are borrowed
		/// (DoNotTransfer), so nothing here releases them.
		/// </summary>
		static IntPtr n_CreateFragment_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scannerConfiguration)
		{
			global::IO.Lorvovo.Sdk.UI.View.Hic.BaseHealthInsuranceCardScannerActivity __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Hic.BaseHealthInsuranceCardScannerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> scannerConfiguration = Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.FromJniHandle (native_scannerConfiguration, JniHandleOwnership.DoNotTransfer);
			// Calls the managed override, then returns a fresh local reference to its fragment for
			// the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.CreateFragment (scannerConfiguration));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.hic']/class[@name='BaseHealthInsuranceCardScannerActivity']/method[@name='createFragment' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.io.Serializable&gt;']]"
		[Register ("createFragment", "(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/hic/BaseHealthInsuranceCardCameraFragment;", "GetCreateFragment_Ljava_util_Map_Handler")]
		public abstract global::IO.Lorvovo.Sdk.UI.View.Hic.BaseHealthInsuranceCardCameraFragment CreateFragment (global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> scannerConfiguration);

		/// <java-name>EXTRACTED_FIELDS_EXTRA</java-name>
		[global::Android.Runtime.Register ("EXTRACTED_FIELDS_EXTRA")]
		public const string ExtractedFieldsExtra = (string) "extractedFields";
		/// <java-name>RESULT_LICENSE_INVALID</java-name>
		[global::Android.Runtime.Register ("RESULT_LICENSE_INVALID")]
		public const int ResultLicenseInvalid = (int) 501;
		/// <summary>
		/// Hides the base activity's class_ref so code naming this type gets this Java class's
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes base-class calls on this instance use this class's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps a Java activity that already exists; transfer decides whether the reference is
		/// taken over or borrowed.
		/// </summary>
		protected BaseHealthInsuranceCardScannerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseHealthInsuranceCardScannerActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero only if a Java object was already attached during base
			// construction, and then no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass get a Java object of its own Java type. The handle
			// is attached before FinishCreateInstance finishes ()V construction.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <java-name>CUSTOM_CONFIGURATION</java-name>
		[global::Android.Runtime.Register ("CUSTOM_CONFIGURATION")]
		public const string CustomConfiguration = (string) "CUSTOM_CONFIGURATION";
		/// <java-name>PACKAGE_SCHEME</java-name>
		[global::Android.Runtime.Register ("PACKAGE_SCHEME")]
		public const string PackageScheme = (string) "package";
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.hic']/class[@name='BaseHealthInsuranceCardScannerActivity']/method[@name='onCancelScanninLicenseInvalid' and count(parameter)=0]"
		[Register ("onCancelScanninLicenseInvalid", "()V", "")]
		public unsafe void OnCancelScanninLicenseInvalid ()
		{
			// The Java method name is onCancelScanninLicenseInvalid as written. The string has to
			// match it exactly, or the lookup fails when first called.
			const string __id = "onCancelScanninLicenseInvalid.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.hic']/class[@name='BaseHealthInsuranceCardScannerActivity']/method[@name='finishWithResult' and count(parameter)=1 and parameter[1][@type='io.lorvovo.hicscanner.model.HealthInsuranceCardRecognitionResult']]"
		[Register ("finishWithResult", "(Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;)V", "")]
		public unsafe void FinishWithResult (global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult healthInsuranceCardRecognitionResult)
		{
			// Same Java name and signature as the fragment's FinishWithResult. It is resolved
			// through this activity's member table, so it reaches the activity's Java method.
			const string __id = "finishWithResult.(Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((healthInsuranceCardRecognitionResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) healthInsuranceCardRecognitionResult).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (healthInsuranceCardRecognitionResult);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.hic']/class[@name='BaseHealthInsuranceCardScannerActivity']/method[@name='onCancelScanning' and count(parameter)=0]"
		[Register ("onCancelScanning", "()V", "")]
		public unsafe void OnCancelScanning ()
		{
			// Calls Java onCancelScanning non-virtually with no arguments and returns nothing to
			// managed code.
			const string __id = "onCancelScanning.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.hic']/class[@name='BaseHealthInsuranceCardScannerActivity']/method[@name='requestCameraPermission' and count(parameter)=0]"
		[Register ("requestCameraPermission", "()V", "")]
		public unsafe void RequestCameraPermission ()
		{
			// Separate from the fragment's RequestCameraPermission; each one is looked up on its
			// own Java class.
			const string __id = "requestCameraPermission.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}

	/// <summary>
	/// Concrete class the runtime can instantiate for a Java activity of this abstract type. It
	/// supplies the one abstract member by calling into Java.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/hic/BaseHealthInsuranceCardScannerActivity", DoNotGenerateAcw=true)]
	internal class BaseHealthInsuranceCardScannerActivityInvoker : BaseHealthInsuranceCardScannerActivity {
		/// <summary>
		/// Keyed to the same Java class as the base, but tied to the invoker's managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/hic/BaseHealthInsuranceCardScannerActivity", typeof (BaseHealthInsuranceCardScannerActivityInvoker));

		/// <summary>
		/// Only wraps an existing Java reference; it never creates one.
		/// </summary>
		public BaseHealthInsuranceCardScannerActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.hic']/class[@name='BaseHealthInsuranceCardScannerActivity']/method[@name='createFragment' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.io.Serializable&gt;']]"
		[Register ("createFragment", "(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/hic/BaseHealthInsuranceCardCameraFragment;", "GetCreateFragment_Ljava_util_Map_Handler")]
		public override unsafe global::IO.Lorvovo.Sdk.UI.View.Hic.BaseHealthInsuranceCardCameraFragment CreateFragment (global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> scannerConfiguration)
		{
			// Sends the managed call to Java createFragment. The dictionary becomes a local Java
			// map reference, the call is made with InvokeAbstractObjectMethod, and the result is
			// wrapped as a fragment.
			const string __id = "createFragment.(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/hic/BaseHealthInsuranceCardCameraFragment;";
			// This local reference belongs to this method, which is why the finally block deletes
			// it even when the call throws.
			IntPtr native_scannerConfiguration = Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.ToLocalJniHandle (scannerConfiguration);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scannerConfiguration);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned reference to the wrapper, so, unlike the
				// argument, it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Hic.BaseHealthInsuranceCardCameraFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument's local reference on every path, so repeated calls do not
				// pile up local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_scannerConfiguration);
				// Keeps the managed dictionary reachable until the Java call has returned.
				global::System.GC.KeepAlive (scannerConfiguration);
			}
		}
	}
}
