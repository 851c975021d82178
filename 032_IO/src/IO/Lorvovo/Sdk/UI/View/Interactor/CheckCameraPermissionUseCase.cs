/*
 * Wraps a sealed Java class that exposes only a constructor taking an Android Context, so managed
 * code can create an instance and hand it on but calls no methods on it through this type.
 * Construction follows the usual pattern: skip when a Java object is already attached, otherwise
 * create the Java object, attach the handle, then run the Java constructor with the context.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Interactor {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.interactor']/class[@name='CheckCameraPermissionUseCase']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase", DoNotGenerateAcw=true)]
	public sealed partial class CheckCameraPermissionUseCase : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, resolved through _members.
		/// </summary>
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
		/// Internal wrapping constructor for existing Java objects.
		/// </summary>
		internal CheckCameraPermissionUseCase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.interactor']/class[@name='CheckCameraPermissionUseCase']/constructor[@name='CheckCameraPermissionUseCase' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CheckCameraPermissionUseCase (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is already attached, so no new instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The context must derive from Java.Lang.Object for the cast; null is passed as a
				// null Java reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The signature string must match the Java constructor exactly or instance
				// creation fails.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper alive until the Java constructor returns.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Lookup table for this Java class's constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase", typeof (CheckCameraPermissionUseCase));
	}
}
