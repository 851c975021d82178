/*
 * Wraps Java objects that implement the document scanner component interface, so managed code can
 * call their inject method with a DocumentScannerActivity. Java callers reach a managed
 * implementation through the handler delegate and n_Inject. The invoker stores a global reference
 * to the object's own class for method lookup and for ThresholdClass. That reference is created in
 * the constructor after Validate has accepted the handle, and Dispose deletes it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.DI.Components {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/interface[@name='DocumentScannerComponent']"
	// Same Register as on the piece in IDocumentScannerComponent.cs (only one is allowed): [Register ("io/lorvovo/sdk/ui/di/components/DocumentScannerComponent", "", "IO.Lorvovo.Sdk.UI.DI.Components.IDocumentScannerComponentInvoker")]
	public partial interface IDocumentScannerComponent : IJavaObject {
	}

	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DocumentScannerComponent", DoNotGenerateAcw=true)]
	internal class IDocumentScannerComponentInvoker : global::Java.Lang.Object, IDocumentScannerComponent {

		/// <summary>
		/// Metadata keyed by the interface's JNI name. It provides the interface class handle used
		/// only for the instance check in Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DocumentScannerComponent", typeof (IDocumentScannerComponentInvoker));

		/// <summary>
		/// Global class reference owned by this invoker. Inject needs it for method lookup, so
		/// calling Inject after Dispose finds it zeroed.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IDocumentScannerComponent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDocumentScannerComponent> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Because Validate runs in the base constructor argument, no wrapper is ever built
			// around a handle of the wrong Java type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.di.components.DocumentScannerComponent"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting only a nonzero reference and then zeroing it keeps repeated Dispose calls
			// harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDocumentScannerComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local references are limited and end with the native frame. The class reference is
			// therefore made global before the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_inject_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerActivity_;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request and cached statically; the cached delegate stays reachable
		/// while Java holds the callback.
		/// </summary>
		static Delegate GetInject_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerActivity_Handler ()
		{
			if (cb_inject_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerActivity_ == null)
				cb_inject_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerActivity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Inject_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerActivity_);
			return cb_inject_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerActivity_;
		}

		static void n_Inject_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentScannerActivity)
		{
			// Neither handle is owned by the callback, so both are wrapped with DoNotTransfer
			// before the managed Inject runs.
			global::IO.Lorvovo.Sdk.UI.DI.Components.IDocumentScannerComponent __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.IDocumentScannerComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Lorvovo.Sdk.UI.View.Camera.DocumentScannerActivity p0 = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.DocumentScannerActivity> (native_documentScannerActivity, JniHandleOwnership.DoNotTransfer);
			__this.Inject (p0);
		}
#pragma warning restore 0169

		IntPtr id_inject_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerActivity_;
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Camera.DocumentScannerActivity documentScannerActivity)
		{
			// The ID is looked up on the concrete class the first time Inject runs and then reused
			// by this invoker.
			if (id_inject_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerActivity_ == IntPtr.Zero)
				id_inject_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerActivity_ = JNIEnv.GetMethodID (class_ref, "inject", "(Lio/lorvovo/sdk/ui/view/camera/DocumentScannerActivity;)V");
			// The activity is the only argument, placed in a one-slot stack buffer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (documentScannerActivity);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_inject_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerActivity_, __args);
		}

	}
}
