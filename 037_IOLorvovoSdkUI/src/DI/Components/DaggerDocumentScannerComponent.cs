/*
 * Wraps the Java document scanner component. InvokeBuilder calls the Java class's static builder
 * method to get a DaggerDocumentScannerComponent.Builder, and Inject hands a
 * DocumentScannerActivity to the Java component. The wrapper implements IDocumentScannerComponent,
 * the type that the builder's Build() returns.
 */
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.DI.Components {
	[Register ("io/lorvovo/sdk/ui/di/components/DaggerDocumentScannerComponent", DoNotGenerateAcw=true)]
	public sealed partial class DaggerDocumentScannerComponent : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.DI.Components.IDocumentScannerComponent {
		/// <summary>
		/// Shared table for method and class lookups on this Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerDocumentScannerComponent", typeof (DaggerDocumentScannerComponent));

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

		/// <summary>
		/// Wraps an existing Java reference; this constructor is used when a handle is turned into
		/// this type.
		/// </summary>
		internal DaggerDocumentScannerComponent (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("builder", "()Lio/lorvovo/sdk/ui/di/components/DaggerDocumentScannerComponent$Builder;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerDocumentScannerComponent.Builder InvokeBuilder ()
		{
			const string __id = "builder.()Lio/lorvovo/sdk/ui/di/components/DaggerDocumentScannerComponent$Builder;";
			// Static Java call with no arguments, so null is passed and no instance is involved.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerDocumentScannerComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Passes the activity to the Java component's inject method. The call returns nothing, and
		/// a null activity goes across as a Java null.
		/// </summary>
		[Register ("inject", "(Lio/lorvovo/sdk/ui/view/camera/DocumentScannerActivity;)V", "")]
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Camera.DocumentScannerActivity documentScannerActivity)
		{
			const string __id = "inject.(Lio/lorvovo/sdk/ui/view/camera/DocumentScannerActivity;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((documentScannerActivity == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) documentScannerActivity).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the activity alive until the native call returns, even if that call
				// throws.
				global::System.GC.KeepAlive (documentScannerActivity);
			}
		}
	}
}
