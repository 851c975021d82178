/*
 * Binds the abstract Java BaseBarcodeScannerActivity to a concrete managed type, so a Java
 * instance can be wrapped and its abstract requestCameraPermission can be called from managed code
 * by JNI name and signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Barcode {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BaseBarcodeScannerActivity']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/BaseBarcodeScannerActivity", DoNotGenerateAcw=true)]
	internal class BaseBarcodeScannerActivityInvoker : global::IO.Lorvovo.Sdk.UI.View.Barcode.BaseBarcodeScannerActivity {

		/// <summary>
		/// There is one peer-member table per class, shared by all instances, and both
		/// JniPeerMembers and ThresholdType read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/BaseBarcodeScannerActivity", typeof (BaseBarcodeScannerActivityInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// transfer tells the base whether this wrapper takes over the JNI reference in handle.
		/// </summary>
		public BaseBarcodeScannerActivityInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BaseBarcodeScannerActivity']/method[@name='requestCameraPermission' and count(parameter)=0]"
		[Register ("requestCameraPermission", "()V", "GetRequestCameraPermissionHandler")]
		public override unsafe void RequestCameraPermission ()
		{
			const string __id = "requestCameraPermission.()V";
			// null is the empty argument list that the "()V" signature requires.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
