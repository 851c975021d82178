/*
 * Exposes a Java interface to .NET and implements it with an invoker that forwards each call over
 * JNI to the Java object it wraps. Calls made from .NET go through Inject and
 * ProvideWorkflowScannersFactory: each looks up its Java method ID on first use, against
 * class_ref, and then invokes it on the wrapped object's handle. Calls from Java into a .NET
 * implementation enter through the static n_ methods. Java gets those methods from the handler
 * factories named in the interface's Register attributes. The invoker holds a global reference to
 * the wrapped object's runtime class from construction until Dispose, and its cached method IDs
 * are only valid while that reference lives.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.DI.Components
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='WorkflowCameraComponent']"
	[Register ("io/lorvovo/sdk/ui/di/components/WorkflowCameraComponent", "", "IO.Lorvovo.Sdk.UI.DI.Components.IWorkflowCameraComponentInvoker")]
	public interface IWorkflowCameraComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='WorkflowCameraComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.workflow.WorkflowCameraFragment']]"
		[Register ("inject", "(Lio/lorvovo/sdk/ui/view/workflow/WorkflowCameraFragment;)V", "GetInject_Lio_lorvovo_sdk_ui_view_workflow_WorkflowCameraFragment_Handler:IO.Lorvovo.Sdk.UI.DI.Components.IWorkflowCameraComponentInvoker, Lorvovo.SDK.Package.UI")]
		void Inject (global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowCameraFragment workflowCameraFragment);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='WorkflowCameraComponent']/method[@name='provideWorkflowScannersFactory' and count(parameter)=0]"
		[Register ("provideWorkflowScannersFactory", "()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowScannersFactory;", "GetProvideWorkflowScannersFactoryHandler:IO.Lorvovo.Sdk.UI.DI.Components.IWorkflowCameraComponentInvoker, Lorvovo.SDK.Package.UI")]
		global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowScannersFactory ProvideWorkflowScannersFactory ();
	}

	/// <summary>
	/// DoNotGenerateAcw keeps Android from producing a Java callable wrapper for this invoker,
	/// because it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/WorkflowCameraComponent", DoNotGenerateAcw=true)]
	internal class IWorkflowCameraComponentInvoker : global::Java.Lang.Object, IWorkflowCameraComponent {

		/// <summary>
		/// Global reference to the wrapped object's actual runtime class rather than to the
		/// interface class; method IDs are resolved on it, and it is zero after Dispose.
		/// </summary>
		nint class_ref;

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/WorkflowCameraComponent", typeof (IWorkflowCameraComponentInvoker));

		/// <summary>
		/// Class handle of the interface itself, used only by Validate for the instance check.
		/// </summary>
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

		/// <summary>
		/// The transfer value decides whether the returned wrapper takes ownership of the reference
		/// in handle.
		/// </summary>
		public static IWorkflowCameraComponent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWorkflowCameraComponent> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so an object that does not implement the
		/// interface throws InvalidCastException before any wrapper state is set up; the handle is
		/// returned unchanged for the base to use.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.di.components.WorkflowCameraComponent"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero after deleting means a second Dispose does not delete the
			// same global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWorkflowCameraComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that would become invalid once the current
			// native frame ends, so it is promoted to a global reference and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_inject_Lio_lorvovo_sdk_ui_view_workflow_WorkflowCameraFragment_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and caches it in the static field, so every later request for
		/// the handler gets the same instance.
		/// </summary>
		static Delegate GetInject_Lio_lorvovo_sdk_ui_view_workflow_WorkflowCameraFragment_Handler ()
		{
			if (cb_inject_Lio_lorvovo_sdk_ui_view_workflow_WorkflowCameraFragment_ == null)
				cb_inject_Lio_lorvovo_sdk_ui_view_workflow_WorkflowCameraFragment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Inject_Lio_lorvovo_sdk_ui_view_workflow_WorkflowCameraFragment_);
			return cb_inject_Lio_lorvovo_sdk_ui_view_workflow_WorkflowCameraFragment_;
		}

		static void n_Inject_Lio_lorvovo_sdk_ui_view_workflow_WorkflowCameraFragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_workflowCameraFragment)
		{
			// Both references belong to the JNI caller, so DoNotTransfer wraps them without taking
			// ownership; a null fragment from Java arrives here as null.
			global::IO.Lorvovo.Sdk.UI.DI.Components.IWorkflowCameraComponent __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.IWorkflowCameraComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowCameraFragment? workflowCameraFragment = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowCameraFragment> (native_workflowCameraFragment, JniHandleOwnership.DoNotTransfer);
			__this.Inject (workflowCameraFragment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the ID has not been looked up yet; it is cached per instance because it is
		/// resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_inject_Lio_lorvovo_sdk_ui_view_workflow_WorkflowCameraFragment_;
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Workflow.WorkflowCameraFragment workflowCameraFragment)
		{
			if (id_inject_Lio_lorvovo_sdk_ui_view_workflow_WorkflowCameraFragment_ == IntPtr.Zero)
				id_inject_Lio_lorvovo_sdk_ui_view_workflow_WorkflowCameraFragment_ = JNIEnv.GetMethodID (class_ref, "inject", "(Lio/lorvovo/sdk/ui/view/workflow/WorkflowCameraFragment;)V");
			// A stack array with one slot matches the single object parameter in the void
			// signature above.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (workflowCameraFragment);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_inject_Lio_lorvovo_sdk_ui_view_workflow_WorkflowCameraFragment_, __args);
		}

		static Delegate cb_provideWorkflowScannersFactory;
#pragma warning disable 0169
		static Delegate GetProvideWorkflowScannersFactoryHandler ()
		{
			if (cb_provideWorkflowScannersFactory == null)
				cb_provideWorkflowScannersFactory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ProvideWorkflowScannersFactory);
			return cb_provideWorkflowScannersFactory;
		}

		static IntPtr n_ProvideWorkflowScannersFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.DI.Components.IWorkflowCameraComponent __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.IWorkflowCameraComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java expects a reference it can use after return, so the managed result is turned
			// into a new local handle.
			return JNIEnv.ToLocalJniHandle (__this.ProvideWorkflowScannersFactory ());
		}
#pragma warning restore 0169

		IntPtr id_provideWorkflowScannersFactory;
		public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowScannersFactory ProvideWorkflowScannersFactory ()
		{
			if (id_provideWorkflowScannersFactory == IntPtr.Zero)
				id_provideWorkflowScannersFactory = JNIEnv.GetMethodID (class_ref, "provideWorkflowScannersFactory", "()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowScannersFactory;");
			// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the
			// wrapper, which then frees it; a null Java result comes back as null.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowScannersFactory> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_provideWorkflowScannersFactory), JniHandleOwnership.TransferLocalRef)!;
		}

	}

}
