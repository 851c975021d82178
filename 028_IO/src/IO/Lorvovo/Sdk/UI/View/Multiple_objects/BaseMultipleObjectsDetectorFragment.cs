/*
 * Binds a Java detector fragment so C# can subclass it and read or replace its camera permission
 * use case, detector and presenter. Each property getter asks Java for the current value and wraps
 * the returned reference. Each setter passes the value's handle, or Java null for a C# null, and
 * keeps the value alive until the call returns. Only Navigator is virtual, and Java's getNavigator
 * reaches a C# override through the cached n_GetNavigator delegate. The invoker stands in for Java
 * instances without a C# subclass, and WhenMappings only wraps an existing nested Java class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace IO.Lorvovo.Sdk.UI.View.Multiple_objects {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='BaseMultipleObjectsDetectorFragment']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/multiple_objects/BaseMultipleObjectsDetectorFragment", DoNotGenerateAcw=true)]
	public abstract partial class BaseMultipleObjectsDetectorFragment : global::IO.Lorvovo.Sdk.UI.View.Base.BaseFragment, global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigable {
		/// <summary>
		/// String constant mirrored from the Java class; its value is the same text as its name.
		/// </summary>
		[global::Android.Runtime.Register ("CUSTOM_CONFIGURATION")]
		public const string CustomConfiguration = (string) "CUSTOM_CONFIGURATION";

		/// <summary>
		/// Int constant mirrored from the Java class and embedded in callers at compile time.
		/// </summary>
		[global::Android.Runtime.Register ("PERMISSIONS_REQUEST_CAMERA")]
		public const int PermissionsRequestCamera = (int) 2797;


		/// <summary>
		/// Nothing is cached in C#: each read and each write is a separate call to the Java getter
		/// or setter.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase CheckCameraPermissionUseCase {
			[global::Android.Runtime.Register ("getCheckCameraPermissionUseCase", "()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;", "")]
			get {
				const string __id = "getCheckCameraPermissionUseCase.()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper, which
				// becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setCheckCameraPermissionUseCase", "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V", "")] set {
				const string __id = "setCheckCameraPermissionUseCase.(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A C# null becomes IntPtr.Zero, which JNI passes to the setter as Java null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the JNI call finishes, so its Java reference
					// cannot be released mid-call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Typed as the managed interface, so the returned handle is wrapped as that interface
		/// whatever concrete Java class the detector has.
		/// </summary>
		public unsafe global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector MultipleObjectsDetector {
			[global::Android.Runtime.Register ("getMultipleObjectsDetector", "()Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;", "")]
			get {
				const string __id = "getMultipleObjectsDetector.()Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Same null-to-IntPtr.Zero and KeepAlive pattern as the permission use case setter.
			[global::Android.Runtime.Register ("setMultipleObjectsDetector", "(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;)V", "")] set {
				const string __id = "setMultipleObjectsDetector.(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache, created on the first request by GetGetNavigatorHandler.
		/// </summary>
		static Delegate cb_getNavigator;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name from the Register attribute on the Navigator getter, hence the
		/// unused-member warning suppression.
		/// </summary>
		static Delegate GetGetNavigatorHandler ()
		{
			if (cb_getNavigator == null)
				cb_getNavigator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNavigator);
			return cb_getNavigator;
		}

		/// <summary>
		/// Java's getNavigator on a C# subclass lands here. It finds the managed peer without
		/// taking over Java's reference and reads Navigator, which may be a C# override. The result
		/// is returned as a new local reference.
		/// </summary>
		static IntPtr n_GetNavigator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseMultipleObjectsDetectorFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Navigator;
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The only virtual member here, and the one INavigable needs. Its getter uses virtual
		/// dispatch, so a Java subclass's getNavigator runs as well.
		/// </summary>
		public virtual unsafe global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator Navigator {
			[global::Android.Runtime.Register ("getNavigator", "()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;", "GetGetNavigatorHandler")]
			get {
				const string __id = "getNavigator.()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same fetch-on-every-access getter and null-passing setter as the other properties.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.MultipleObjectsDetectorPresenter Presenter {
			[global::Android.Runtime.Register ("getPresenter", "()Lio/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorPresenter;", "")]
			get {
				const string __id = "getPresenter.()Lio/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorPresenter;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.MultipleObjectsDetectorPresenter> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setPresenter", "(Lio/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorPresenter;)V", "")] set {
				const string __id = "setPresenter.(Lio/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorPresenter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Nonvirtual call into Java's requestCameraPermission; a C# subclass cannot replace it.
		/// </summary>
		[global::Android.Runtime.Register ("requestCameraPermission", "()V", "")]
		public unsafe void RequestCameraPermission ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("requestCameraPermission.()V", this, null);
		}

		/// <summary>
		/// Member table for the Java fragment class, caching lookups keyed by the "name.signature"
		/// strings above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/multiple_objects/BaseMultipleObjectsDetectorFragment", typeof (BaseMultipleObjectsDetectorFragment));
		
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/multiple_objects/BaseMultipleObjectsDetectorFragment$WhenMappings", DoNotGenerateAcw=true)]
		public sealed partial class WhenMappings : global::Java.Lang.Object {

			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/multiple_objects/BaseMultipleObjectsDetectorFragment$WhenMappings", typeof (WhenMappings));

			/// <summary>
			/// No constructor here creates a Java object; each instance wraps an existing Java
			/// reference.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Hides the inherited class_ref with the handle of the nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the nested Java class and managed type to the base object machinery.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		};

		/// <summary>
		/// JNI class handle of the fragment class, hiding the base class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives base-class code this type's member table so its lookups hit the fragment class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java fragment; transfer decides who owns the
		/// reference.
		/// </summary>
		protected BaseMultipleObjectsDetectorFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Uses the same guard and start/finish order as the activity constructor. It returns early
		/// if Java already made the object. Otherwise it creates one for the runtime type and binds
		/// the handle before the Java constructor completes.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseMultipleObjectsDetectorFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference reference;
			reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		
	}
	
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/multiple_objects/BaseMultipleObjectsDetectorFragment", DoNotGenerateAcw=true)]
	internal partial class BaseMultipleObjectsDetectorFragmentInvoker : BaseMultipleObjectsDetectorFragment {

		/// <summary>
		/// Only handle-wrapping construction; the runtime uses it for Java fragments that have no
		/// C# subclass.
		/// </summary>
		public BaseMultipleObjectsDetectorFragmentInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Registered with the invoker type. This invoker overrides no Java method, so it only
		/// supplies its own member table and type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/multiple_objects/BaseMultipleObjectsDetectorFragment", typeof (BaseMultipleObjectsDetectorFragmentInvoker));

	}
}
