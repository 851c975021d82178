/*
 * Exposes a Java object of the abstract scanner activity class to managed code as a concrete
 * class. The object is wrapped from an existing JNI handle. CloseSnapping is forwarded to the Java
 * method through a static member table shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Camera {

    [global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/camera/BaseDocumentScannerActivity", DoNotGenerateAcw=true)]
    internal partial class BaseDocumentScannerActivityInvoker : BaseDocumentScannerActivity {
		/// <summary>
		/// The transfer value tells the base class how to take ownership of the incoming handle.
		/// </summary>
		public BaseDocumentScannerActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every instance resolves Java members against this one static table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Pairs the Java class path with this type; both properties above and CloseSnapping's
		/// lookup rely on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/camera/BaseDocumentScannerActivity", typeof (BaseDocumentScannerActivityInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='BaseDocumentScannerActivity']/method[@name='closeSnapping' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.camera.DocumentScannerNavigationEvent.CloseSnapping']]"
		[Register ("closeSnapping", "(Lio/lorvovo/sdk/ui/view/camera/DocumentScannerNavigationEvent$CloseSnapping;)V", "GetCloseSnapping_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerNavigationEvent_CloseSnapping_Handler")]
		public override unsafe void CloseSnapping (DocumentScannerNavigationEvent.CloseSnapping closeSnapping)
		{
			const string __id = "closeSnapping.(Lio/lorvovo/sdk/ui/view/camera/DocumentScannerNavigationEvent$CloseSnapping;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((closeSnapping == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeSnapping).Handle);
				// Finds the Java method by the name and signature in __id and calls it on this
				// object's handle.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument reachable until the call returns, so its handle stays valid
				// while Java uses it.
				global::System.GC.KeepAlive (closeSnapping);
			}
		}
		
	}
}
