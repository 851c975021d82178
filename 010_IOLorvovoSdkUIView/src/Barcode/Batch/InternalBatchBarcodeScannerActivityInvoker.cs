/*
 * Wraps an existing Java InternalBatchBarcodeScannerActivity object in a concrete managed type so
 * it can be used from C#. One static peer-members object supplies both the JNI member table and
 * the threshold type. The handle constructor attaches the wrapper to an object already created on
 * the Java side.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Batch {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/class[@name='InternalBatchBarcodeScannerActivity']"
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/ui/view/barcode/batch/InternalBatchBarcodeScannerActivity", DoNotGenerateAcw=true)]
	internal class InternalBatchBarcodeScannerActivityInvoker : global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.InternalBatchBarcodeScannerActivity {
		/// <summary>
		/// Resolves JNI members against the Java class named in the Register attribute, and is
		/// shared by every instance of this wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/batch/InternalBatchBarcodeScannerActivity", typeof (InternalBatchBarcodeScannerActivityInvoker));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			// ManagedPeerType is this wrapper type, as passed to the XAPeerMembers constructor
			// above.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// transfer tells the base constructor whether to take over, copy or leave alone the given
		/// JNI reference.
		/// </summary>
		public InternalBatchBarcodeScannerActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{}
	}
}
