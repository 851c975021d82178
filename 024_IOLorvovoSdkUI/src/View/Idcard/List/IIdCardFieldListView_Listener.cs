/*
 * Connects the Java listener interface of the ID card field list with .NET in both directions. The
 * invoker wraps a Java object that implements the listener, so ClearClick, DetailsClosed,
 * DetailsOpened and SubmitButtonClick call the Java methods by cached method ID. The static n_
 * methods let Java call a managed implementation. The implementor is a Java peer whose four
 * callbacks raise matching EventHandler fields with a stored sender, so plain C# delegates can
 * serve as the listener. __IsEmpty reports when none of those handlers is left.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Idcard.List {

	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/list/IIdCardFieldListView$Listener", DoNotGenerateAcw=true)]
	internal class IIdCardFieldListViewListenerInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListViewListener {

		/// <summary>
		/// Describes the Java interface type and is used only to validate handles. In JNI form its
		/// nested name uses $, while the error text in Validate uses a dot.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/list/IIdCardFieldListView$Listener", typeof (IIdCardFieldListViewListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's class rather than the interface, matching where the
			// method IDs below are looked up.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class, owned by this invoker until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListViewListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListViewListener> (handle, transfer);
		}

		/// <summary>
		/// Called from the constructor's base call, so it checks the handle before any wrapper
		/// state exists. An object that does not implement the listener throws
		/// InvalidCastException.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.idcard.list.IIdCardFieldListView.Listener"));
			return handle;
		}

		/// <summary>
		/// Order matters here: the class reference is deleted and zeroed first, then the base frees
		/// the object handle. A repeated Dispose finds zero and deletes nothing.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IIdCardFieldListViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference lasts only for the current JNI frame, so it is copied to a global
			// one and the local reference is freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of clearClick. It is built on the first request and
		/// held in a static field so it is not collected while Java can still call it.
		/// </summary>
		static Delegate? cb_clearClick;
#pragma warning disable 0169
		static Delegate GetClearClickHandler ()
		{
			if (cb_clearClick == null)
				cb_clearClick = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearClick);
			return cb_clearClick;
		}

		static void n_ClearClick (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed object behind the Java handle without taking ownership
			// of it, then dispatches to that object's ClearClick.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearClick ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID found on the first call against this object's class and reused afterwards; the
		/// method takes no arguments and returns nothing.
		/// </summary>
		IntPtr id_clearClick;
		public unsafe void ClearClick ()
		{
			if (id_clearClick == IntPtr.Zero)
				id_clearClick = JNIEnv.GetMethodID (class_ref, "clearClick", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clearClick);
		}

		/// <summary>
		/// Uses the same lazily built, statically held delegate as clearClick, here for
		/// detailsClosed.
		/// </summary>
		static Delegate? cb_detailsClosed;
#pragma warning disable 0169
		static Delegate GetDetailsClosedHandler ()
		{
			if (cb_detailsClosed == null)
				cb_detailsClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DetailsClosed);
			return cb_detailsClosed;
		}

		static void n_DetailsClosed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DetailsClosed ();
		}
#pragma warning restore 0169

		IntPtr id_detailsClosed;
		public unsafe void DetailsClosed ()
		{
			if (id_detailsClosed == IntPtr.Zero)
				id_detailsClosed = JNIEnv.GetMethodID (class_ref, "detailsClosed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_detailsClosed);
		}

		/// <summary>
		/// Uses the same cached-delegate pattern, for detailsOpened.
		/// </summary>
		static Delegate? cb_detailsOpened;
#pragma warning disable 0169
		static Delegate GetDetailsOpenedHandler ()
		{
			if (cb_detailsOpened == null)
				cb_detailsOpened = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DetailsOpened);
			return cb_detailsOpened;
		}

		static void n_DetailsOpened (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DetailsOpened ();
		}
#pragma warning restore 0169

		IntPtr id_detailsOpened;
		public unsafe void DetailsOpened ()
		{
			if (id_detailsOpened == IntPtr.Zero)
				id_detailsOpened = JNIEnv.GetMethodID (class_ref, "detailsOpened", "()V");
			JNIEnv.CallVoidMethod (Handle, id_detailsOpened);
		}

		/// <summary>
		/// Uses the same cached-delegate pattern, for submitButtonClick.
		/// </summary>
		static Delegate? cb_submitButtonClick;
#pragma warning disable 0169
		static Delegate GetSubmitButtonClickHandler ()
		{
			if (cb_submitButtonClick == null)
				cb_submitButtonClick = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SubmitButtonClick);
			return cb_submitButtonClick;
		}

		static void n_SubmitButtonClick (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SubmitButtonClick ();
		}
#pragma warning restore 0169

		IntPtr id_submitButtonClick;
		public unsafe void SubmitButtonClick ()
		{
			if (id_submitButtonClick == IntPtr.Zero)
				id_submitButtonClick = JNIEnv.GetMethodID (class_ref, "submitButtonClick", "()V");
			JNIEnv.CallVoidMethod (Handle, id_submitButtonClick);
		}

	}

	/// <summary>
	/// Registers the Java class name under which this managed implementation is known. Java code
	/// holding it as a listener reaches the four methods below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/io/lorvovo/sdk/ui/view/idcard/list/IIdCardFieldListView_ListenerImplementor")]
	internal sealed class IIdCardFieldListViewListenerImplementor : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Idcard.List.IIdCardFieldListViewListener {
		/// <summary>
		/// Passed as the sender to every handler; it is fixed at construction.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java object with its no-argument constructor before the managed body runs;
		/// the base takes over the returned local reference.
		/// </summary>
		public IIdCardFieldListViewListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/lorvovo/sdk/ui/view/idcard/list/IIdCardFieldListView_ListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// Completes construction of the Java peer now that this wrapper is bound to its
			// handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Interop.IJavaPeerable) this).PeerReference.Handle,
				"()V");
			this.sender = sender;
		}
#pragma warning disable 0649

		/// <summary>
		/// A public field rather than an event, so callers combine or replace delegates directly.
		/// While it is null, the matching callback does nothing.
		/// </summary>
		public EventHandler? ClearClickHandler;
		public void ClearClick ()
		{
			// Copying to a local first means a handler removed on another thread between the check
			// and the call cannot cause a null dereference.
			var __h = ClearClickHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler? DetailsClosedHandler;
		public void DetailsClosed ()
		{
			var __h = DetailsClosedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler? DetailsOpenedHandler;
		public void DetailsOpened ()
		{
			var __h = DetailsOpenedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler? SubmitButtonClickHandler;
		public void SubmitButtonClick ()
		{
			var __h = SubmitButtonClickHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// True only when all four handler fields are null, meaning every call on this implementor
		/// would do nothing. A single remaining handler makes it false.
		/// </summary>
		internal static bool __IsEmpty (IIdCardFieldListViewListenerImplementor value)
		{
			return
				value.ClearClickHandler == null && 
				value.DetailsClosedHandler == null && 
				value.DetailsOpenedHandler == null && 
				value.SubmitButtonClickHandler == null;
		}
#pragma warning restore 0649
	}
}
