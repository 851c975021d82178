/*
 * Exposes a Java scanner fragment class to C# as an abstract managed peer. Its properties read and
 * write the fragment's camera-permission use case, text recognizer and presenter. They do this by
 * calling the Java getters and setters nonvirtually through the static _members table, so the Java
 * base code runs even under overrides. Navigator is the exception: it is virtual, and Java's
 * getNavigator is routed through n_GetNavigator into any managed override.
 * BaseTextDataScannerFragmentInvoker is the concrete type that wraps Java instances with no
 * managed subclass.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Generictext {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerFragment']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/generictext/BaseTextDataScannerFragment", DoNotGenerateAcw=true)]
	public abstract partial class BaseTextDataScannerFragment : global::IO.Lorvovo.Sdk.UI.View.Base.BaseFragment, global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigable {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerFragment']/field[@name='CUSTOM_CONFIGURATION']"
		[Register ("CUSTOM_CONFIGURATION")]
		public const string CustomConfiguration = (string) "CUSTOM_CONFIGURATION";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerFragment']/field[@name='PERMISSIONS_REQUEST_CAMERA']"
		[Register ("PERMISSIONS_REQUEST_CAMERA")]
		public const int PermissionsRequestCamera = (int) 2726;

		/// <summary>
		/// Hides the inherited class_ref so that lookups use this fragment's Java class, taken from
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Both threshold values come from _members, so the base peer code sees this class and not
		/// BaseFragment.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java fragment; transfer decides whether this peer owns the reference.
		/// </summary>
		protected BaseTextDataScannerFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerFragment']/constructor[@name='BaseTextDataScannerFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseTextDataScannerFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already bound to this peer, so no second one is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created for GetType() and bound by SetHandle before
				// FinishCreateInstance runs its no-argument constructor. Callbacks from that
				// constructor can therefore find this peer.
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerFragment']/method[@name='getCheckCameraPermissionUseCase' and count(parameter)=0]"
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase CheckCameraPermissionUseCase {
			// The getter and setter map to separate Java methods, each with its own
			// name-and-signature key.
			[Register ("getCheckCameraPermissionUseCase", "()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;", "")]
			get {
				const string __id = "getCheckCameraPermissionUseCase.()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;";
				try {
					// The call is nonvirtual, so the Java base getter runs even if a subclass
					// overrides it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetObject takes over the returned local reference; a Java null becomes a
					// null managed value.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCheckCameraPermissionUseCase", "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V", "")]
			set {
				const string __id = "setCheckCameraPermissionUseCase.(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a Java null reference; otherwise the peer's handle
					// is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value's managed peer alive through the call, so its handle stays
					// valid.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerFragment']/method[@name='getGenericTextRecognizer' and count(parameter)=0]"
		public unsafe global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizer GenericTextRecognizer {
			// Follows the same getter and setter pattern as CheckCameraPermissionUseCase, typed as
			// the IGenericTextRecognizer interface.
			[Register ("getGenericTextRecognizer", "()Lio/lorvovo/sdk/generictext/GenericTextRecognizer;", "")]
			get {
				const string __id = "getGenericTextRecognizer.()Lio/lorvovo/sdk/generictext/GenericTextRecognizer;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setGenericTextRecognizer", "(Lio/lorvovo/sdk/generictext/GenericTextRecognizer;)V", "")]
			set {
				const string __id = "setGenericTextRecognizer.(Lio/lorvovo/sdk/generictext/GenericTextRecognizer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getNavigator callback into C#, created on first use.
		/// </summary>
		static Delegate cb_getNavigator;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Navigator's getter; the runtime asks for it when
		/// binding getNavigator for a managed subclass.
		/// </summary>
		static Delegate GetGetNavigatorHandler ()
		{
			if (cb_getNavigator == null)
				cb_getNavigator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNavigator);
			return cb_getNavigator;
		}

		/// <summary>
		/// Entry point from Java: finds the managed fragment without taking its reference and reads
		/// Navigator, which runs any override. The result is returned as a new local reference for
		/// Java.
		/// </summary>
		static IntPtr n_GetNavigator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Generictext.BaseTextDataScannerFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.Navigator);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerFragment']/method[@name='getNavigator' and count(parameter)=0]"
		public virtual unsafe global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator Navigator {
			// Unlike the other getters this one is virtual and has a callback, so overriding
			// Navigator in C# changes what Java's getNavigator returns.
			[Register ("getNavigator", "()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;", "GetGetNavigatorHandler")]
			get {
				const string __id = "getNavigator.()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;";
				try {
					// Virtual dispatch lets a Java subclass's getNavigator take part.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerFragment']/method[@name='getTextDataScannerPresenter' and count(parameter)=0]"
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Generictext.TextDataScannerPresenter TextDataScannerPresenter {
			// Getter and setter pair for the presenter, using the same nonvirtual calls and the
			// same null and lifetime handling as above.
			[Register ("getTextDataScannerPresenter", "()Lio/lorvovo/sdk/ui/view/generictext/TextDataScannerPresenter;", "")]
			get {
				const string __id = "getTextDataScannerPresenter.()Lio/lorvovo/sdk/ui/view/generictext/TextDataScannerPresenter;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.TextDataScannerPresenter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTextDataScannerPresenter", "(Lio/lorvovo/sdk/ui/view/generictext/TextDataScannerPresenter;)V", "")]
			set {
				const string __id = "setTextDataScannerPresenter.(Lio/lorvovo/sdk/ui/view/generictext/TextDataScannerPresenter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerFragment']/method[@name='requestCameraPermission' and count(parameter)=0]"
		[Register ("requestCameraPermission", "()V", "")]
		public unsafe void RequestCameraPermission ()
		{
			// Calls Java's requestCameraPermission nonvirtually, with no arguments.
			const string __id = "requestCameraPermission.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// One table for all instances, holding the JNI class and resolving methods by the __id
		/// strings above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/generictext/BaseTextDataScannerFragment", typeof (BaseTextDataScannerFragment));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}

	/// <summary>
	/// Concrete subclass that the runtime creates to wrap a Java fragment with no managed subclass.
	/// It forwards no methods and only supplies its own _members and ThresholdType.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/generictext/BaseTextDataScannerFragment", DoNotGenerateAcw=true)]
	internal class BaseTextDataScannerFragmentInvoker : BaseTextDataScannerFragment {

		public BaseTextDataScannerFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/generictext/BaseTextDataScannerFragment", typeof (BaseTextDataScannerFragmentInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
