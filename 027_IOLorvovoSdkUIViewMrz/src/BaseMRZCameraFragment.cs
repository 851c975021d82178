/*
 * Exposes a Java camera fragment for MRZ scanning to managed code. Each property and method
 * forwards through the shared _members table to the matching Java member, found by its JNI name
 * and signature. Any Java reference that comes back is wrapped as a managed peer. The presenter,
 * scanner and permission use case are read and written with non-virtual calls, so a Java subclass
 * that overrides those accessors is not consulted. Navigator is the only virtual member with a
 * native callback, so a managed subclass overriding it also answers Java's getNavigator calls. The
 * internal invoker type wraps Java instances when no concrete managed subclass is known.
 */
using System;
using IO.Lorvovo.Sdk.UI.Utils.Navigator;
using Android.Runtime;
using Java.Interop;


namespace IO.Lorvovo.Sdk.UI.View.Mrz {
	[Register ("io/lorvovo/sdk/ui/view/mrz/BaseMRZCameraFragment", DoNotGenerateAcw=true)]
	public abstract class BaseMRZCameraFragment : global::IO.Lorvovo.Sdk.UI.View.Base.BaseFragment, global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigable {
		/// <summary>
		/// Handle of the Java class object held by _members. It hides the base class's class_ref so
		/// lookups for this type resolve against this Java class rather than the parent fragment's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding level
		/// stands for. The base peer machinery compares them against the runtime type when
		/// dispatching.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object. transfer says whether this peer takes over the
		/// given JNI reference or leaves it with the caller.
		/// </summary>
		protected BaseMRZCameraFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe BaseMRZCameraFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java instance is already bound to this peer, so a second Java
			// object is not created.
			if (Handle != IntPtr.Zero)
				return;

			// The order matters. StartCreateInstance builds the Java object with the no-argument
			// constructor for the runtime type, SetHandle adopts its local reference, and
			// FinishCreateInstance completes the binding.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Permission-checking use case stored on the Java fragment; the getter returns null when
		/// the Java field holds null.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase CheckCameraPermissionUseCase {
			[Register ("getCheckCameraPermissionUseCase", "()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;", "")]
			get {
				const string __id = "getCheckCameraPermissionUseCase.()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;";
				// Non-virtual call, so the base Java getter runs even if a Java subclass overrides
				// it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns and frees it.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setCheckCameraPermissionUseCase", "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V", "")]
			set {
				const string __id = "setCheckCameraPermissionUseCase.(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as a null Java reference, which clears the field on
					// the Java side.
					__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed value alive until the Java call returns, so its handle
					// cannot be released while Java is using it.
					GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::IO.Lorvovo.Sdk.UI.View.Mrz.MRZCameraPresenter MrzCameraPresenter {
			[Register ("getMrzCameraPresenter", "()Lio/lorvovo/sdk/ui/view/mrz/MRZCameraPresenter;", "")]
			get {
				const string __id = "getMrzCameraPresenter.()Lio/lorvovo/sdk/ui/view/mrz/MRZCameraPresenter;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.MRZCameraPresenter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setMrzCameraPresenter", "(Lio/lorvovo/sdk/ui/view/mrz/MRZCameraPresenter;)V", "")]
			set {
				const string __id = "setMrzCameraPresenter.(Lio/lorvovo/sdk/ui/view/mrz/MRZCameraPresenter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The Java signature names a class, but the value is surfaced as the IMRZScanner
		/// interface. The setter still needs an object that derives from Java.Lang.Object to obtain
		/// a handle.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner MrzScanner {
			[Register ("getMrzScanner", "()Lio/lorvovo/sdk/mrzscanner/MRZScanner;", "")]
			get {
				const string __id = "getMrzScanner.()Lio/lorvovo/sdk/mrzscanner/MRZScanner;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setMrzScanner", "(Lio/lorvovo/sdk/mrzscanner/MRZScanner;)V", "")]
			set {
				const string __id = "setMrzScanner.(Lio/lorvovo/sdk/mrzscanner/MRZScanner;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}
		/// <summary>
		/// Delegate created once on first request and reused. It is found through the handler name
		/// given in the Register attribute on Navigator.
		/// </summary>
		static Delegate cb_getNavigator;
#pragma warning disable 0169
		static Delegate GetGetNavigatorHandler ()
		{
			if (cb_getNavigator == null)
				cb_getNavigator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNavigator);
			return cb_getNavigator;
		}

		/// <summary>
		/// Runs when Java calls getNavigator. It finds the managed peer without taking the
		/// reference (DoNotTransfer), reads Navigator, which may be a managed override, and returns
		/// a fresh local reference for Java to own.
		/// </summary>
		static IntPtr n_GetNavigator (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Mrz.BaseMRZCameraFragment __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.BaseMRZCameraFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Navigator);
		}
#pragma warning restore 0169

		public virtual unsafe global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator Navigator {
			[Register ("getNavigator", "()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;", "GetGetNavigatorHandler")]
			get {
				const string __id = "getNavigator.()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;";
				// Virtual call, unlike the other getters, so an override in a Java subclass is
				// honoured.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Passes the recognition result to the Java fragment. A null result is sent as a null
		/// reference.
		/// </summary>
		[Register ("finishWithResult", "(Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)V", "")]
		public unsafe void FinishWithResult (global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult mrzRecognitionResult)
		{
			const string __id = "finishWithResult.(Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) mrzRecognitionResult) == null ? IntPtr.Zero : ((global::Java.Lang.Object) mrzRecognitionResult).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (mrzRecognitionResult);
			}
		}

		[Register ("requestCameraPermission", "()V", "")]
		public unsafe void RequestCameraPermission ()
		{
			const string __id = "requestCameraPermission.()V";
			// Takes no arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Mirrors the Java constant of the same name; the value equals the name.
		/// </summary>
		[Register ("CUSTOM_CONFIGURATION")]
		public const string CustomConfiguration = "CUSTOM_CONFIGURATION";

		/// <summary>
		/// Mirrors the Java constant of the same name.
		/// </summary>
		[Register ("PERMISSIONS_REQUEST_CAMERA")]
		public const int PermissionsRequestCamera = 2726;

		/// <summary>
		/// Per-class JNI member table. Every __id string above is resolved through it, keyed by
		/// Java method name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/mrz/BaseMRZCameraFragment", typeof (BaseMRZCameraFragment));

		/// <summary>
		/// Wraps a nested Java class that exposes no members here. It only carries the plumbing
		/// needed to wrap existing instances.
		/// </summary>
		[Register ("io/lorvovo/sdk/ui/view/mrz/BaseMRZCameraFragment$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			internal new static IntPtr class_ref {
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

			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/mrz/BaseMRZCameraFragment$WhenMappings", typeof (BaseMRZCameraFragment.WhenMappings));
		}

	}

	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/mrz/BaseMRZCameraFragment", DoNotGenerateAcw=true)]
	internal class BaseMRZCameraFragmentInvoker : BaseMRZCameraFragment {
		public BaseMRZCameraFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/mrz/BaseMRZCameraFragment", typeof (BaseMRZCameraFragmentInvoker));
	}

}
