/*
 * Wraps an abstract Java activity so managed code can call it and subclass it. Managed calls are
 * turned into JNI arguments and sent through the shared static _members table to the Java methods.
 * Java calls back into overridable methods through the static n_ entry points. The
 * Android.Runtime.Register attribute names a Get…Handler method for each of those entry points,
 * and that method builds and caches the delegate the first time it is asked. The public
 * constructor creates the Java object only when no handle is already attached.
 */
using System;
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Camera;

// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='BaseDocumentScannerActivity']"
[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/camera/BaseDocumentScannerActivity", DoNotGenerateAcw=true)]
public abstract partial class BaseDocumentScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Base.NFBaseActivity {
	/// <summary>
	/// Cached callback delegate for getTerminateCondition. It stays null until
	/// GetGetTerminateConditionHandler first runs, and is then reused for every later request.
	/// </summary>
	static Delegate? cb_getTerminateCondition;

	/// <summary>
	/// Cached callback delegate for closeSnapping. The Register attribute on the abstract
	/// CloseSnapping names the handler method that fills this field, so a Java call lands in
	/// n_CloseSnapping and then in the subclass override.
	/// </summary>
	static Delegate cb_closeSnapping_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerNavigationEvent_CloseSnapping_;
#pragma warning disable 1591
	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='BaseDocumentScannerActivity']/method[@name='closeSnapping' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.camera.DocumentScannerNavigationEvent.CloseSnapping']]"
	[global::Android.Runtime.Register ("closeSnapping", "(Lio/lorvovo/sdk/ui/view/camera/DocumentScannerNavigationEvent$CloseSnapping;)V", "GetCloseSnapping_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerNavigationEvent_CloseSnapping_Handler")]
	public abstract void CloseSnapping (global::IO.Lorvovo.Sdk.UI.View.Camera.DocumentScannerNavigationEvent.CloseSnapping? closeSnapping);
#pragma warning restore 1591

	/// <summary>
	/// Hides the base class_ref with the JNI class reference of this Java class, taken from
	/// _members.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returns this class's own member table, so lookups made through the base types resolve
		// against this Java class.
		get { return _members; }
	}
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.IntPtr ThresholdClass {
		// Supplies the Java class handle the runtime compares against when it picks a virtual or a
		// nonvirtual JNI dispatch.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		// Managed type paired with ThresholdClass. A call made from an instance of exactly this
		// type can be dispatched differently from one made from a subclass.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object. The transfer argument says whether this peer takes ownership
	/// of javaReference.
	/// </summary>
	protected BaseDocumentScannerActivity (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='BaseDocumentScannerActivity']/constructor[@name='BaseDocumentScannerActivity' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe BaseDocumentScannerActivity () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle is already set when the Java side created the object first. Creating a second
		// Java instance here would orphan the first one.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// StartCreateInstance uses the runtime type, so a subclass gets its own Java
			// counterpart. SetHandle must bind the peer before FinishCreateInstance runs the Java
			// "()V" constructor, so that callbacks made during construction can find this object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	/// <summary>
	/// Java-to-managed entry for getTerminateCondition. It looks up the existing peer without
	/// taking ownership of native__this, reads the managed TerminateCondition, and returns it to
	/// Java as a new local reference.
	/// </summary>
	static IntPtr n_GetTerminateCondition (IntPtr jnienv, IntPtr native__this)
	{
		global::IO.Lorvovo.Sdk.UI.View.Camera.BaseDocumentScannerActivity __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.BaseDocumentScannerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.TerminateCondition);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='BaseDocumentScannerActivity']/method[@name='getTerminateCondition' and count(parameter)=0]"
	protected unsafe override global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition? TerminateCondition {
		[global::Android.Runtime.Register ("getTerminateCondition", "()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;", "GetGetTerminateConditionHandler")]
		get {
			const string __id = "getTerminateCondition.()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;";
		try {
			// Uses a virtual call so that a Java override of getTerminateCondition runs.
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// it.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='BaseDocumentScannerActivity']/method[@name='getFactory' and count(parameter)=0]"
	public unsafe global::AndroidX.Lifecycle.ViewModelProvider.IFactory? Factory {
		#pragma warning disable 0109
		[global::Android.Runtime.Register ("getFactory", "()Landroidx/lifecycle/ViewModelProvider$Factory;", "")]
		get {
			const string __id = "getFactory.()Landroidx/lifecycle/ViewModelProvider$Factory;";

			try {
				// Uses a nonvirtual call, so the Java implementation declared on this class always
				// runs, even for subclasses.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ViewModelProvider.IFactory> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='BaseDocumentScannerActivity']/method[@name='setFactory' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.ViewModelProvider.Factory']]"
		[global::Android.Runtime.Register ("setFactory", "(Landroidx/lifecycle/ViewModelProvider$Factory;)V", "")]
		set {
			const string __id = "setFactory.(Landroidx/lifecycle/ViewModelProvider$Factory;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null factory is passed to Java as a null reference (IntPtr.Zero). Otherwise
				// the handle of the Java-backed object is passed.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the JNI call has returned, so its
				// handle is not collected while Java is using it.
				if (value is global::Java.Lang.Object) global::System.GC.KeepAlive (value);
			}
		}
		#pragma warning restore 0109
	}

	/// <summary>
	/// Cached callback delegate for create, built lazily by GetCreate_Landroid_os_Bundle_Handler.
	/// </summary>
	static Delegate? cb_create_Landroid_os_Bundle_;
#pragma warning disable 1591
	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='BaseDocumentScannerActivity']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
	[global::Android.Runtime.Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
	protected override unsafe void Create (global::Android.OS.Bundle? savedInstanceState)
	{
		const string __id = "create.(Landroid/os/Bundle;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null bundle becomes IntPtr.Zero. The virtual call lets a Java override of create
			// run.
			__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (savedInstanceState != null)
				global::System.GC.KeepAlive (savedInstanceState);
		}
	}
#pragma warning restore 1591

	static Delegate GetGetTerminateConditionHandler ()
	{
		// Builds the marshalling delegate only on the first request, then returns the cached
		// instance.
		if (cb_getTerminateCondition == null)
			cb_getTerminateCondition = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTerminateCondition));
		return cb_getTerminateCondition;
	}

	static Delegate GetCloseSnapping_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerNavigationEvent_CloseSnapping_Handler ()
	{
		if (cb_closeSnapping_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerNavigationEvent_CloseSnapping_ == null)
			cb_closeSnapping_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerNavigationEvent_CloseSnapping_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CloseSnapping_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerNavigationEvent_CloseSnapping_);
		return cb_closeSnapping_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerNavigationEvent_CloseSnapping_;
	}

	static void n_CloseSnapping_Lio_lorvovo_sdk_ui_view_camera_DocumentScannerNavigationEvent_CloseSnapping_ (IntPtr jnienv, IntPtr native__this, IntPtr native_closeSnapping)
	{
		// Finds the managed peer without taking ownership, then wraps the event argument, which
		// may be null, the same way before dispatching to the abstract method.
		global::IO.Lorvovo.Sdk.UI.View.Camera.BaseDocumentScannerActivity __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.BaseDocumentScannerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::IO.Lorvovo.Sdk.UI.View.Camera.DocumentScannerNavigationEvent.CloseSnapping? closeSnapping = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.DocumentScannerNavigationEvent.CloseSnapping> (native_closeSnapping, JniHandleOwnership.DoNotTransfer);
		// This resolves to whichever subclass override is active. That is how a Java closeSnapping
		// reaches managed code.
		__this.CloseSnapping (closeSnapping);
	}

	static Delegate GetCreate_Landroid_os_Bundle_Handler ()
	{
		if (cb_create_Landroid_os_Bundle_ == null)
			cb_create_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Create_Landroid_os_Bundle_);
		return cb_create_Landroid_os_Bundle_;
	}

	/// <summary>
	/// Java-to-managed entry for create. It resolves the peer and the optional bundle, then calls
	/// the managed Create override.
	/// </summary>
	static void n_Create_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
	{
		global::IO.Lorvovo.Sdk.UI.View.Camera.BaseDocumentScannerActivity __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.BaseDocumentScannerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Android.OS.Bundle? savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
		__this.Create (savedInstanceState);
	}

	/// <summary>
	/// Member table keyed to this Java class name and managed type. It is shared by every instance
	/// call, every constructor and every class_ref lookup above.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/camera/BaseDocumentScannerActivity", typeof (BaseDocumentScannerActivity));
}
