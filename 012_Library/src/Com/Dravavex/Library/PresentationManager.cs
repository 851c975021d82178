/*
 * Exposes a Java singleton presentation manager and a Java enum to C# through JNI. Outgoing calls
 * use the shared JniPeerMembers table: each method packs its arguments into a stack-allocated
 * JniArgumentValue array and invokes the Java method by name and signature. Incoming calls run the
 * other way: when a managed subclass overrides a registered virtual member, Java reaches it
 * through a lazily cached connector delegate, whose n_ method wraps the raw handles as managed
 * objects and calls the override. Managed code can reach the manager only through Instance,
 * because no public constructor exists; State reads its constants, valueOf and values from the
 * Java enum on every access.
 */
using System;
using System.Runtime.CompilerServices;

using Android.App;
using Android.Runtime;
using Java.Interop;

namespace Com.Dravavex.Library {
	/// <summary>
	/// DoNotGenerateAcw marks this as a wrapper over an existing Java class, so no Java callable
	/// wrapper is emitted for the type itself; subclasses still get one.
	/// </summary>
	[global::Android.Runtime.Register ("com/dravavex/library/PresentationManager", DoNotGenerateAcw=true)]
	public class PresentationManager : global::Java.Lang.Object {
		/// <summary>
		/// Holds the connector delegate for getCurrentActivityName. It stays null until the runtime
		/// first asks for the handler, and is reused after that.
		/// </summary>
		static Delegate cb_getCurrentActivityName;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on CurrentActivityName, and called when
		/// native methods are registered for a Java subclass. JNINativeWrapper.CreateDelegate adds
		/// the runtime's exception handling around the call.
		/// </summary>
		static Delegate GetGetCurrentActivityNameHandler ()
		{
			if (cb_getCurrentActivityName == null)
				cb_getCurrentActivityName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentActivityName);
			return cb_getCurrentActivityName;
		}

		static IntPtr n_GetCurrentActivityName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming handle owned by the JNI caller, so the wrapper
			// found or created here never deletes it.
			global::Com.Dravavex.Library.PresentationManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.PresentationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string built from the managed override's value, which is how a C#
			// override answers a Java caller.
			return JNIEnv.NewString (__this.CurrentActivityName);
		}
#pragma warning restore 0169

		static Delegate cb_notifyActivityChanged;
#pragma warning disable 0169
		static Delegate GetNotifyActivityChangedHandler ()
		{
			if (cb_notifyActivityChanged == null)
				cb_notifyActivityChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyActivityChanged);
			return cb_notifyActivityChanged;
		}

		static void n_NotifyActivityChanged (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer of the Java receiver so the call lands on the C# override
			// of NotifyActivityChanged.
			global::Com.Dravavex.Library.PresentationManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.PresentationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyActivityChanged ();
		}
#pragma warning restore 0169

		static Delegate cb_setCurrentActivity_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetSetCurrentActivity_Landroid_app_Activity_Handler ()
		{
			if (cb_setCurrentActivity_Landroid_app_Activity_ == null)
				cb_setCurrentActivity_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCurrentActivity_Landroid_app_Activity_);
			return cb_setCurrentActivity_Landroid_app_Activity_;
		}

		static void n_SetCurrentActivity_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			global::Com.Dravavex.Library.PresentationManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.PresentationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java activity arrives as a zero handle, and GetObject then yields null, so
			// overrides must accept a null activity.
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			__this.SetCurrentActivity (activity);
		}
#pragma warning restore 0169

		static Delegate cb_setInDravavexContext_Z;
#pragma warning disable 0169
		/// <summary>
		/// This is cached the same way, and the connector name on SetInDravavexContext depends on
		/// it.
		/// </summary>
		static Delegate GetSetInDravavexContext_ZHandler ()
		{
			if (cb_setInDravavexContext_Z == null)
				cb_setInDravavexContext_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetInDravavexContext_Z);
			return cb_setInDravavexContext_Z;
		}

		static void n_SetInDravavexContext_Z (IntPtr jnienv, IntPtr native__this, bool inDravavexContext)
		{
			// The jboolean is already marshalled to a C# bool by the delegate's Action<IntPtr,
			// IntPtr, bool> signature.
			global::Com.Dravavex.Library.PresentationManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.PresentationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetInDravavexContext (inDravavexContext);
		}
#pragma warning restore 0169

		static Delegate cb_setNotificationShowing_Z;
#pragma warning disable 0169
		static Delegate GetSetNotificationShowing_ZHandler ()
		{
			if (cb_setNotificationShowing_Z == null)
				cb_setNotificationShowing_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetNotificationShowing_Z);
			return cb_setNotificationShowing_Z;
		}

		static void n_SetNotificationShowing_Z (IntPtr jnienv, IntPtr native__this, bool isNotificationShowing)
		{
			global::Com.Dravavex.Library.PresentationManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.PresentationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetNotificationShowing (isNotificationShowing);
		}
#pragma warning restore 0169

		static Delegate cb_show_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetShow_Ljava_lang_Runnable_Handler ()
		{
			if (cb_show_Ljava_lang_Runnable_ == null)
				cb_show_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Show_Ljava_lang_Runnable_);
			return cb_show_Ljava_lang_Runnable_;
		}

		static void n_Show_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
		{
			global::Com.Dravavex.Library.PresentationManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.PresentationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The runnable is wrapped as IRunnable without taking ownership, because the handle is
			// only borrowed for this call.
			global::Java.Lang.IRunnable runnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer);
			__this.Show (runnable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared by every member of the class. Method and field IDs are looked up through it by
		/// their "name.signature" strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/PresentationManager", typeof (PresentationManager));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this binding stands for. InvokeVirtual calls use them to invoke Java non-virtually when
		/// the instance is a managed subclass, so an override that calls base does not loop back
		/// into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists. The transfer value
		/// decides whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected PresentationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("getCurrentActivityName", "()Ljava/lang/String;", "GetGetCurrentActivityNameHandler")]
		public unsafe virtual string CurrentActivityName {
			get {
				// The id must match the Java method name and JNI signature exactly, or the method
				// lookup fails at call time.
				const string __id = "getCurrentActivityName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to GetString, which converts
				// it and then releases it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("notifyActivityChanged", "()V", "GetNotifyActivityChangedHandler")]
		public unsafe virtual void NotifyActivityChanged ()
		{
			const string __id = "notifyActivityChanged.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("getInstance", "()Lcom/dravavex/library/PresentationManager;", "")]
		public static unsafe global::Com.Dravavex.Library.PresentationManager Instance {
			get {
				const string __id = "getInstance.()Lcom/dravavex/library/PresentationManager;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.PresentationManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("release", "()V", "")]
		public static unsafe void Release ()
		{
			const string __id = "release.()V";
			// Static call with no arguments, so the null argument pointer is passed.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		[global::Android.Runtime.Register ("setCurrentActivity", "(Landroid/app/Activity;)V", "GetSetCurrentActivity_Landroid_app_Activity_Handler")]
		public unsafe virtual void SetCurrentActivity (global::Android.App.Activity activity)
		{
			const string __id = "setCurrentActivity.(Landroid/app/Activity;)V";
			// A one-slot argument buffer on the stack, valid only for the duration of this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null activity becomes IntPtr.Zero, which Java receives as null; otherwise the
			// wrapper's own handle is lent for the call.
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("setInDravavexContext", "(Z)V", "GetSetInDravavexContext_ZHandler")]
		public unsafe virtual void SetInDravavexContext (bool inDravavexContext)
		{
			const string __id = "setInDravavexContext.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Booleans go straight into the argument slot with no JNI reference to create or free.
			__args [0] = new JniArgumentValue (inDravavexContext);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("setNotificationShowing", "(Z)V", "GetSetNotificationShowing_ZHandler")]
		public unsafe virtual void SetNotificationShowing (bool isNotificationShowing)
		{
			const string __id = "setNotificationShowing.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isNotificationShowing);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("show", "(Ljava/lang/Runnable;)V", "GetShow_Ljava_lang_Runnable_Handler")]
		public unsafe virtual void Show (global::Java.Lang.IRunnable runnable)
		{
			const string __id = "show.(Ljava/lang/Runnable;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast requires the runnable to be a Java.Lang.Object subclass; any other
			// IRunnable implementation makes the cast throw InvalidCastException before Java is
			// reached.
			__args [0] = new JniArgumentValue ((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}

namespace Com.Dravavex.Library.Visualusersteps {

	/// <summary>
	/// Binds a Java enum. Its constants are Java singletons, so each property read returns a
	/// wrapper over the same Java object.
	/// </summary>
	[global::Android.Runtime.Register ("com/dravavex/library/visualusersteps/State", DoNotGenerateAcw=true)]
	public sealed class State : global::Java.Lang.Enum {


		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/visualusersteps/State", typeof (State));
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
		/// Internal, so State wrappers are only produced by the runtime from Java enum references.
		/// </summary>
		internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("DISABLED")]
		public static global::Com.Dravavex.Library.Visualusersteps.State Disabled {
			get {
				const string __id = "DISABLED.Lcom/dravavex/library/visualusersteps/State;";

				// Reads the static enum field on every access, with no managed caching.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Visualusersteps.State> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ENABLED")]
		public static global::Com.Dravavex.Library.Visualusersteps.State Enabled {
			get {
				const string __id = "ENABLED.Lcom/dravavex/library/visualusersteps/State;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Visualusersteps.State> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ENABLED_WITH_NO_SCREENSHOTS")]
		public static global::Com.Dravavex.Library.Visualusersteps.State EnabledWithNoScreenshots {
			get {
				const string __id = "ENABLED_WITH_NO_SCREENSHOTS.Lcom/dravavex/library/visualusersteps/State;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Visualusersteps.State> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/dravavex/library/visualusersteps/State;", "")]
		public static unsafe global::Com.Dravavex.Library.Visualusersteps.State ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/dravavex/library/visualusersteps/State;";
			// Creates a JNI local reference to a Java string copy of name; it must be freed, which
			// the finally block does.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// An unknown name makes the Java enum's valueOf throw, and the exception surfaces
				// here after the finally block runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Visualusersteps.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success and on failure, so the local reference never leaks, even when
				// valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/dravavex/library/visualusersteps/State;", "")]
		public static unsafe global::Com.Dravavex.Library.Visualusersteps.State[] Values ()
		{
			const string __id = "values.()[Lcom/dravavex/library/visualusersteps/State;";
			// Java's values() returns a new array in declaration order on each call.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed State[] and releases the local
			// reference, so changing the result does not affect the Java side.
			return (State[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (State));
		}

	}
}
