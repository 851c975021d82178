/*
 * Wraps the Java component class for batch barcode scanning. The static InvokeBuilder calls the
 * Java class's static builder method to start a Builder chain, and Inject passes a
 * BatchBarcodeScannerActivity to the Java component's inject method. The instance also implements
 * IBatchBarcodeCameraComponent, so it can be used wherever that interface is expected.
 */
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.DI.Components {
	[Register ("io/lorvovo/sdk/ui/di/components/DaggerBatchBarcodeCameraComponent", DoNotGenerateAcw=true)]
	public sealed partial class DaggerBatchBarcodeCameraComponent : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.DI.Components.IBatchBarcodeCameraComponent {
		/// <summary>
		/// Shared JNI lookup table for this Java class; the name string must match the Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerBatchBarcodeCameraComponent", typeof (DaggerBatchBarcodeCameraComponent));

		/// <summary>
		/// Java class handle, taken from the shared table.
		/// </summary>
		new internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		internal DaggerBatchBarcodeCameraComponent (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This is a static Java call, so it takes no instance and passes null for arguments. It is
		/// named InvokeBuilder because C# does not allow a method to share its name with the nested
		/// Builder type. The returned local reference is handed to the new wrapper.
		/// </summary>
		[Register ("builder", "()Lio/lorvovo/sdk/ui/di/components/DaggerBatchBarcodeCameraComponent$Builder;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerBatchBarcodeCameraComponent.Builder InvokeBuilder ()
		{
			const string __id = "builder.()Lio/lorvovo/sdk/ui/di/components/DaggerBatchBarcodeCameraComponent$Builder;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerBatchBarcodeCameraComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Passes the activity to the Java inject method, which returns nothing. A null activity is
		/// sent as a Java null.
		/// </summary>
		[Register ("inject", "(Lio/lorvovo/sdk/ui/view/barcode/batch/BatchBarcodeScannerActivity;)V", "")]
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.BatchBarcodeScannerActivity batchBarcodeActivity)
		{
			const string __id = "inject.(Lio/lorvovo/sdk/ui/view/barcode/batch/BatchBarcodeScannerActivity;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((batchBarcodeActivity == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) batchBarcodeActivity).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the activity reachable until the native call has returned, since only its
				// raw handle was passed.
				global::System.GC.KeepAlive (batchBarcodeActivity);
			}
		}
	}
}
