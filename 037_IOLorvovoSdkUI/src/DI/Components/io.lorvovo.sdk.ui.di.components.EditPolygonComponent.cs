/*
 * Wraps a Java object that implements the edit polygon component interface and forwards inject
 * calls that carry a CroppingActivity. Outgoing calls resolve the method on the wrapped object's
 * class and call it over JNI. Incoming Java calls are turned into managed Inject calls by
 * n_Inject, obtained through the cached handler delegate. The constructor requires Validate to
 * pass, and the class reference it creates lives until Dispose.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.DI.Components {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/interface[@name='EditPolygonComponent']"
	// Same Register as on the piece in IEditPolygonComponent.cs (only one is allowed): [Register ("io/lorvovo/sdk/ui/di/components/EditPolygonComponent", "", "IO.Lorvovo.Sdk.UI.DI.Components.IEditPolygonComponentInvoker")]
	public partial interface IEditPolygonComponent : IJavaObject {
	}

	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/EditPolygonComponent", DoNotGenerateAcw=true)]
	internal class IEditPolygonComponentInvoker : global::Java.Lang.Object, IEditPolygonComponent {

		/// <summary>
		/// Peer metadata keyed by the interface name. It gives the interface class handle for the
		/// type check and the managed peer type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/EditPolygonComponent", typeof (IEditPolygonComponentInvoker));

		/// <summary>
		/// Holds the wrapped object's concrete class as a global reference from construction until
		/// Dispose.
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

		public static IEditPolygonComponent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEditPolygonComponent> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose objects do not implement the interface, with
			// InvalidCastException, before the base class takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.di.components.EditPolygonComponent"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reset to zero after deletion prevents a double delete if Dispose is called
			// again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEditPolygonComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is converted to a global one so it stays valid beyond this
			// native frame, then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_inject_Lio_lorvovo_sdk_ui_view_edit_CroppingActivity_;
#pragma warning disable 0169
		/// <summary>
		/// A single delegate is created on demand and kept in a static field so it stays alive for
		/// Java to call.
		/// </summary>
		static Delegate GetInject_Lio_lorvovo_sdk_ui_view_edit_CroppingActivity_Handler ()
		{
			if (cb_inject_Lio_lorvovo_sdk_ui_view_edit_CroppingActivity_ == null)
				cb_inject_Lio_lorvovo_sdk_ui_view_edit_CroppingActivity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Inject_Lio_lorvovo_sdk_ui_view_edit_CroppingActivity_);
			return cb_inject_Lio_lorvovo_sdk_ui_view_edit_CroppingActivity_;
		}

		static void n_Inject_Lio_lorvovo_sdk_ui_view_edit_CroppingActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_croppingActivity)
		{
			// DoNotTransfer because the callback only borrows both references from its Java
			// caller.
			global::IO.Lorvovo.Sdk.UI.DI.Components.IEditPolygonComponent __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.IEditPolygonComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Lorvovo.Sdk.UI.View.Edit.CroppingActivity p0 = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Edit.CroppingActivity> (native_croppingActivity, JniHandleOwnership.DoNotTransfer);
			__this.Inject (p0);
		}
#pragma warning restore 0169

		IntPtr id_inject_Lio_lorvovo_sdk_ui_view_edit_CroppingActivity_;
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Edit.CroppingActivity croppingActivity)
		{
			// The ID is cached on first use, so later Inject calls on this invoker skip the
			// lookup.
			if (id_inject_Lio_lorvovo_sdk_ui_view_edit_CroppingActivity_ == IntPtr.Zero)
				id_inject_Lio_lorvovo_sdk_ui_view_edit_CroppingActivity_ = JNIEnv.GetMethodID (class_ref, "inject", "(Lio/lorvovo/sdk/ui/view/edit/CroppingActivity;)V");
			// The cropping activity is the sole argument, passed in a one-element stack buffer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (croppingActivity);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_inject_Lio_lorvovo_sdk_ui_view_edit_CroppingActivity_, __args);
		}

	}
}
