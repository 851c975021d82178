/*
 * Makes a Java fragment class usable from .NET through JNI. Each property and method forwards to
 * the Java member with the same name, found by name and JNI signature in the shared _members
 * table. Object arguments go over as raw handles and are kept alive until the Java call returns.
 * Returned objects are wrapped with TransferLocalRef, so the managed wrapper takes over the local
 * reference. Navigator is the one member Java can also call back into: n_GetNavigator reaches a
 * managed override. The Invoker subclass gives the runtime a concrete type for wrapping a Java
 * reference to this abstract class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Hic {
	/// <java-name>io/lorvovo/sdk/ui/view/hic/BaseHealthInsuranceCardCameraFragment</java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/hic/BaseHealthInsuranceCardCameraFragment", DoNotGenerateAcw=true)]
	public abstract class BaseHealthInsuranceCardCameraFragment : global::IO.Lorvovo.Sdk.UI.View.Base.BaseFragment, global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigable {
		/// <summary>
		/// Ties this managed type to its Java class name. Every member string below is resolved
		/// against this table, so a name or signature that does not match the Java class fails only
		/// at run time, when first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/hic/BaseHealthInsuranceCardCameraFragment", typeof (global::IO.Lorvovo.Sdk.UI.View.Hic.BaseHealthInsuranceCardCameraFragment));
		/// <summary>
		/// Returns the JNI class handle of this Java class. The 'new' keyword hides the base
		/// class's class_ref, so code naming this type gets this class and not BaseFragment's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overridden so that calls made on an instance of this type resolve against this class's
		/// member table rather than the base type's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and the managed type of
		/// this binding level.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether this peer takes over the JNI
		/// reference or only borrows it.
		/// </summary>
		protected BaseHealthInsuranceCardCameraFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseHealthInsuranceCardCameraFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object was already attached during base construction,
			// so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance is given GetType() so a managed subclass is matched with its own
			// Java type. SetHandle then takes over the returned local reference, and
			// FinishCreateInstance completes the ()V construction for that same object.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Both accessors call the Java getter and setter non-virtually, so a Java subclass that
		/// overrides them is bypassed from this side.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase CheckCameraPermissionUseCase {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.hic']/class[@name='BaseHealthInsuranceCardCameraFragment']/method[@name='getCheckCameraPermissionUseCase' and count(parameter)=0]"
			[Register ("getCheckCameraPermissionUseCase", "()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;", "")]
			get {
				// GetObject with TransferLocalRef finds or creates the managed wrapper and takes
				// over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCheckCameraPermissionUseCase.()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.hic']/class[@name='BaseHealthInsuranceCardCameraFragment']/method[@name='setCheckCameraPermissionUseCase' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.interactor.CheckCameraPermissionUseCase']]"
			[Register ("setCheckCameraPermissionUseCase", "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V", "")]
			set {
				const string __id = "setCheckCameraPermissionUseCase.(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call has finished, so its
					// handle cannot be released by finalization while Java is using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The setter casts the interface value to Java.Lang.Object. A value whose class does not
		/// derive from it throws InvalidCastException before any Java call is made.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner HealthInsuranceCardScanner {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.hic']/class[@name='BaseHealthInsuranceCardCameraFragment']/method[@name='setHealthInsuranceCardScanner' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.hicscanner.HealthInsuranceCardScanner']]"
			[Register ("setHealthInsuranceCardScanner", "(Lio/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner;)V", "")]
			set {
				const string __id = "setHealthInsuranceCardScanner.(Lio/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.hic']/class[@name='BaseHealthInsuranceCardCameraFragment']/method[@name='getHealthInsuranceCardScanner' and count(parameter)=0]"
			[Register ("getHealthInsuranceCardScanner", "()Lio/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getHealthInsuranceCardScanner.()Lio/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for calls of getNavigator coming from Java. GetGetNavigatorHandler,
		/// which the Register attribute on Navigator names, builds it the first time it is asked
		/// for.
		/// </summary>
		static Delegate cb_getNavigator;
#pragma warning disable 0169
		static Delegate GetGetNavigatorHandler ()
		{
			// Not locked, so two threads may each build a delegate. Both wrap the same static
			// method, and the last one stored is kept.
			if (cb_getNavigator == null)
				cb_getNavigator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNavigator);
			return cb_getNavigator;
		}

		/// <summary>
		/// Runs when Java calls getNavigator through the registered native method. It finds the
		/// managed peer without taking ownership of the borrowed reference (DoNotTransfer), then
		/// reads the virtual Navigator property. It hands back a new local reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetNavigator (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Hic.BaseHealthInsuranceCardCameraFragment __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Hic.BaseHealthInsuranceCardCameraFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Navigator);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the only virtual member here, and it is dispatched with
		/// InvokeVirtualObjectMethod. Together with GetGetNavigatorHandler, this lets a managed
		/// subclass override getNavigator for Java callers too.
		/// </summary>
		public virtual unsafe global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator Navigator {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.hic']/class[@name='BaseHealthInsuranceCardCameraFragment']/method[@name='getNavigator' and count(parameter)=0]"
			[Register ("getNavigator", "()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;", "GetGetNavigatorHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNavigator.()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.hic']/class[@name='BaseHealthInsuranceCardCameraFragment']/method[@name='finishWithResult' and count(parameter)=1 and parameter[1][@type='io.lorvovo.hicscanner.model.HealthInsuranceCardRecognitionResult']]"
		[Register ("finishWithResult", "(Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;)V", "")]
		public unsafe void FinishWithResult (global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardRecognitionResult healthInsuranceCardRecognitionResult)
		{
			// Passes the recognition result to Java finishWithResult non-virtually; a null result
			// is forwarded as a Java null.
			const string __id = "finishWithResult.(Lio/lorvovo/hicscanner/model/HealthInsuranceCardRecognitionResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((healthInsuranceCardRecognitionResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) healthInsuranceCardRecognitionResult).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (healthInsuranceCardRecognitionResult);
			}
		}

		/// <java-name>CUSTOM_CONFIGURATION</java-name>
		[global::Android.Runtime.Register ("CUSTOM_CONFIGURATION")]
		public const string CustomConfiguration = (string) "CUSTOM_CONFIGURATION";
		/// <java-name>PERMISSIONS_REQUEST_CAMERA</java-name>
		[global::Android.Runtime.Register ("PERMISSIONS_REQUEST_CAMERA")]
		public const int PermissionsRequestCamera = (int) 2726;

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.hic']/class[@name='BaseHealthInsuranceCardCameraFragment']/method[@name='requestCameraPermission' and count(parameter)=0]"
		[Register ("requestCameraPermission", "()V", "")]
		public unsafe void RequestCameraPermission ()
		{
			// Calls Java requestCameraPermission non-virtually with no arguments. A Java exception
			// thrown during the call surfaces here as a managed exception.
			const string __id = "requestCameraPermission.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Binds a nested Java class. Its only constructor is internal and only wraps an existing
		/// reference, and the class has no methods of its own to call.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/hic/BaseHealthInsuranceCardCameraFragment$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Has its own member table keyed to the nested class's $-qualified Java name, separate
			/// from the outer class's _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/hic/BaseHealthInsuranceCardCameraFragment$WhenMappings", typeof (global::IO.Lorvovo.Sdk.UI.View.Hic.BaseHealthInsuranceCardCameraFragment.WhenMappings));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used only to wrap a Java reference that already exists.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}

	/// <summary>
	/// A concrete subclass the runtime can instantiate to wrap a Java object of this abstract
	/// class. It adds no members, only its own member table.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/hic/BaseHealthInsuranceCardCameraFragment", DoNotGenerateAcw=true)]
	internal class BaseHealthInsuranceCardCameraFragmentInvoker : BaseHealthInsuranceCardCameraFragment {
		/// <summary>
		/// Registered under the same Java class name as the base, so lookups made through the
		/// invoker resolve against the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/hic/BaseHealthInsuranceCardCameraFragment", typeof (BaseHealthInsuranceCardCameraFragmentInvoker));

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

		/// <summary>
		/// Constructors are not inherited, so this type can only take over an existing reference
		/// and never creates a Java object.
		/// </summary>
		public BaseHealthInsuranceCardCameraFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
