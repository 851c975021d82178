/*
 * Wraps the Java edit polygon component. InvokeBuilder starts a Builder from the Java class's
 * static builder method, and Inject hands a CroppingActivity to the Java component's inject
 * method. The wrapper implements IEditPolygonComponent.
 */
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.DI.Components {
	[Register ("io/lorvovo/sdk/ui/di/components/DaggerEditPolygonComponent", DoNotGenerateAcw=true)]
	public sealed partial class DaggerEditPolygonComponent : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.DI.Components.IEditPolygonComponent {
		/// <summary>
		/// Lookup table that ties this managed type to the Java class name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerEditPolygonComponent", typeof (DaggerEditPolygonComponent));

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
		/// Wraps an existing Java reference under the given ownership.
		/// </summary>
		internal DaggerEditPolygonComponent (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Named InvokeBuilder because C# does not allow a method to share its name with the nested
		/// Builder type. The returned local reference is handed to the new wrapper.
		/// </summary>
		[Register ("builder", "()Lio/lorvovo/sdk/ui/di/components/DaggerEditPolygonComponent$Builder;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerEditPolygonComponent.Builder InvokeBuilder ()
		{
			const string __id = "builder.()Lio/lorvovo/sdk/ui/di/components/DaggerEditPolygonComponent$Builder;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerEditPolygonComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Passes the cropping activity to inject. Nothing is returned, and a null activity goes
		/// across as a Java null.
		/// </summary>
		[Register ("inject", "(Lio/lorvovo/sdk/ui/view/edit/CroppingActivity;)V", "")]
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Edit.CroppingActivity croppingActivity)
		{
			const string __id = "inject.(Lio/lorvovo/sdk/ui/view/edit/CroppingActivity;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((croppingActivity == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) croppingActivity).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle crossed into JNI, so the activity is kept alive until the
				// call returns.
				global::System.GC.KeepAlive (croppingActivity);
			}
		}
	}
}
