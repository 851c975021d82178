/*
 * Exposes a Java use case class to .NET that is built from an Android Context and has one
 * operation, CheckNfcState. The constructor passes the context handle to the Java constructor, and
 * CheckNfcState calls the Java method and wraps the RxJava Single it returns. Both look up their
 * Java targets through the shared _members cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Nfc.Interactor {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.interactor']/class[@name='CheckNfcStateUseCase']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/nfc/interactor/CheckNfcStateUseCase", DoNotGenerateAcw=true)]
	public sealed class CheckNfcStateUseCase : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the use case's Java class as looked up by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return typeof (CheckNfcStateUseCase); }
		}

		/// <summary>
		/// Cache of the Java class and method IDs; the constructor and CheckNfcState both use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/nfc/interactor/CheckNfcStateUseCase", typeof (CheckNfcStateUseCase));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic",
		                                                          Justification = "Required to ensure delegate is not collected while native code is active")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing Java use case, for example one obtained from Java code.
		/// </summary>
		internal CheckNfcStateUseCase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.interactor']/class[@name='CheckNfcStateUseCase']/constructor[@name='CheckNfcStateUseCase' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CheckNfcStateUseCase (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java object already exists, so the context is not
			// passed again.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Context is cast to Java.Lang.Object to read its handle; a null context goes to
				// Java as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper alive until the Java constructor has used its handle.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.interactor']/class[@name='CheckNfcStateUseCase']/method[@name='checkNfcState' and count(parameter)=0]"
		[Register ("checkNfcState", "()Lio/reactivex/Single;", "")]
		public unsafe global::ReactiveX.Single CheckNfcState ()
		{
			// The signature "()Lio/reactivex/Single;" means no arguments and an RxJava Single as
			// the return value.
			const string __id = "checkNfcState.()Lio/reactivex/Single;";
			try {
				// The Java method is called nonvirtually, and GetObject wraps the returned Single,
				// taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Single> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
