/*
 * Exposes the Java abstract fragment io/lorvovo/sdk/ui/view/idcard/BaseIdCardCameraFragment and
 * its companion class to managed code through JNI. Every member goes through the static _members
 * table, which is bound to the Java class name and finds each Java method from a
 * name-plus-signature key. Property accessors and methods forward to Java with non-virtual calls.
 * Navigator is the exception: Java can also call back into a managed override of it through a
 * cached delegate. Object arguments travel as their JNI handles, or zero for null, and object
 * results are wrapped as managed peers that take over the returned local reference. The internal
 * invoker subclass gives the runtime a non-abstract type to create when it wraps an existing Java
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;


namespace IO.Lorvovo.Sdk.UI.View.Idcard {
	/// <java-name>io/lorvovo/sdk/ui/view/idcard/BaseIdCardCameraFragment</java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/BaseIdCardCameraFragment", DoNotGenerateAcw=true)]
	public abstract partial class BaseIdCardCameraFragment : global::IO.Lorvovo.Sdk.UI.View.Base.BaseFragment, global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigable {
		/// <summary>
		/// <para>Companion object holding constants. </para>
		/// </summary>
		/// <java-name>io/lorvovo/sdk/ui/view/idcard/BaseIdCardCameraFragment$Companion</java-name>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/BaseIdCardCameraFragment$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// JNI handle of the companion's Java class, taken from _members; the new modifier
			/// hides the inherited class_ref so this nested type reports its own class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Hands back the companion's own table, so base Java.Lang.Object code resolves
				// members against the companion's Java class and not a base class.
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// The Java class handle for this binding level, read from the same table as
				// class_ref so the two always agree.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// The managed type paired with the Java class in _members, here
				// BaseIdCardCameraFragment.Companion.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor, and it is internal, so companion wrappers are made only around
			/// an existing Java object; transfer says whether this wrapper takes ownership of
			/// javaReference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Keyed by the nested Java class name, written with $ as JNI requires, and by the
			/// managed Companion type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/BaseIdCardCameraFragment$Companion", typeof (BaseIdCardCameraFragment.Companion));
		}

		/// <summary>
		/// Hides the inherited class_ref so callers get this fragment's Java class handle from
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the fragment's own table, so calls made through the base class resolve
			// against BaseIdCardCameraFragment.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class handle for this binding level, from the same table as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with the Java class in _members, which is
			// BaseIdCardCameraFragment itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer decides whether this peer
		/// owns javaReference. Subclasses and the invoker chain to it.
		/// </summary>
		protected BaseIdCardCameraFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the Java class name; every __id string in this class is looked up in this
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/BaseIdCardCameraFragment", typeof (BaseIdCardCameraFragment));
		
		[Register (".ctor", "()V", "")]
		public unsafe BaseIdCardCameraFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, because Java created it
			// first and this managed constructor runs on its behalf. Creating another Java
			// instance here would leave two Java objects for one peer.
			if ((Handle != IntPtr.Zero))
				return;
			
			try {
				JniObjectReference o;
				// Allocates the Java object for this.GetType(), so a managed subclass gets an
				// object of its own Java class rather than this abstract one; ()V is the
				// no-argument constructor signature.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The peer takes over the local reference before the Java constructor runs, so
				// this object already holds its handle while FinishCreateInstance executes.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase CheckCameraPermissionUseCase {
			[Register ("getCheckCameraPermissionUseCase", "()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;", "")]
			get {
				// The key joins the Java method name and its JNI signature: here no arguments and
				// a CheckCameraPermissionUseCase result.
				const string __id = "getCheckCameraPermissionUseCase.()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;";
				
				// The call is non-virtual, so Java runs the method as declared on
				// BaseIdCardCameraFragment even if a Java subclass overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned local reference is wrapped with TransferLocalRef, so the managed
				// wrapper owns it and the caller must not delete it.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[Register ("setCheckCameraPermissionUseCase", "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V", "")]
			set {
				const string __id = "setCheckCameraPermissionUseCase.(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a zero handle. Otherwise the cast to
					// Java.Lang.Object exposes the wrapper's Handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns, so the
					// collector cannot release its handle while Java still reads the argument.
					GC.KeepAlive (value);
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.IdCardCameraPresenter IdCardCameraPresenter {
			[Register ("getIdCardCameraPresenter", "()Lio/lorvovo/sdk/ui/view/idcard/IdCardCameraPresenter;", "")]
			get {
				// The signature names the presenter class as the result type; the lookup in
				// _members must match the Java declaration exactly.
				const string __id = "getIdCardCameraPresenter.()Lio/lorvovo/sdk/ui/view/idcard/IdCardCameraPresenter;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the presenter returned by Java, taking ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.IdCardCameraPresenter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[Register ("setIdCardCameraPresenter", "(Lio/lorvovo/sdk/ui/view/idcard/IdCardCameraPresenter;)V", "")]
			set {
				const string __id = "setIdCardCameraPresenter.(Lio/lorvovo/sdk/ui/view/idcard/IdCardCameraPresenter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The presenter crosses JNI as its handle, and null becomes a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// The presenter stays alive until setIdCardFieldListPresenter's neighbour call
					// into Java has finished reading it.
					GC.KeepAlive (value);
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.List.IdCardFieldListPresenter IdCardFieldListPresenter {
			[Register ("getIdCardFieldListPresenter", "()Lio/lorvovo/sdk/ui/view/idcard/list/IdCardFieldListPresenter;", "")]
			get {
				// The result type lives in the idcard/list subpackage, so the signature carries
				// that full path.
				const string __id = "getIdCardFieldListPresenter.()Lio/lorvovo/sdk/ui/view/idcard/list/IdCardFieldListPresenter;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned field-list presenter and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.List.IdCardFieldListPresenter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[Register ("setIdCardFieldListPresenter", "(Lio/lorvovo/sdk/ui/view/idcard/list/IdCardFieldListPresenter;)V", "")]
			set {
				const string __id = "setIdCardFieldListPresenter.(Lio/lorvovo/sdk/ui/view/idcard/list/IdCardFieldListPresenter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the field-list presenter's handle, or zero when value is null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IIdCardScanner IdCardScanner {
			[Register ("getIdCardScanner", "()Lio/lorvovo/sdk/idcardscanner/IdCardScanner;", "")]
			get {
				// The Java return type is the IdCardScanner interface, and it is exposed in
				// managed code as IIdCardScanner.
				const string __id = "getIdCardScanner.()Lio/lorvovo/sdk/idcardscanner/IdCardScanner;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject gives back a managed object implementing IIdCardScanner around the
				// Java handle and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IIdCardScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[Register ("setIdCardScanner", "(Lio/lorvovo/sdk/idcardscanner/IdCardScanner;)V", "")]
			set {
				const string __id = "setIdCardScanner.(Lio/lorvovo/sdk/idcardscanner/IdCardScanner;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The property type is an interface, so the cast to Java.Lang.Object throws
					// InvalidCastException for an implementation that does not derive from
					// Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		static Delegate? cb_getNavigator;
#pragma warning disable 0169
		static Delegate GetGetNavigatorHandler ()
		{
			// The delegate is created on the first request and reused after that.
			if (cb_getNavigator == null)
				cb_getNavigator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNavigator);
			return cb_getNavigator;
		}

		static IntPtr n_GetNavigator (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer for the Java this. DoNotTransfer is used because
			// that reference belongs to the JNI caller.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.BaseIdCardCameraFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the possibly overridden managed Navigator and converts it to a new local
			// reference, which JNI returns to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Navigator);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, unlike the other properties, so a managed subclass can supply the navigator.
		/// Java reaches such an override through n_GetNavigator.
		/// </summary>
		public virtual unsafe global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator Navigator {
			[Register ("getNavigator", "()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;", "GetGetNavigatorHandler")]
			get {
				const string __id = "getNavigator.()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;";
				
				// Uses the virtual invocation path of _members, not the non-virtual path used by
				// the other accessors.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/class[@name='BaseIdCardCameraFragment']/method[@name='finishWithResult' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.idcard.entity.IdCardScanningResult']]"
		[Register ("finishWithResult", "(Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult;)V", "")]
		public unsafe void FinishWithResult (global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult idCardRecognitionResult)
		{
			// Signature: one IdCardScanningResult argument and a void return.
			const string __id = "finishWithResult.(Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The result object is passed as its handle; a null result reaches Java as null.
				__args [0] = new JniArgumentValue ((idCardRecognitionResult == null) ? IntPtr.Zero : idCardRecognitionResult.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the result wrapper alive until Java's finishWithResult has returned.
				GC.KeepAlive (idCardRecognitionResult);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/class[@name='BaseIdCardCameraFragment']/method[@name='onBackPressed' and count(parameter)=0]"
		[Register ("onBackPressed", "()Z", "")]
		public unsafe bool OnBackPressed ()
		{
			// ()Z means no arguments and a Java boolean result, which the call converts to a C#
			// bool.
			const string __id = "onBackPressed.()Z";
			// No arguments, so null is passed instead of an argument array.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/class[@name='BaseIdCardCameraFragment']/method[@name='requestCameraPermission' and count(parameter)=0]"
		[Register ("requestCameraPermission", "()V", "")]
		public unsafe void RequestCameraPermission ()
		{
			// ()V means no arguments and no result.
			const string __id = "requestCameraPermission.()V";
			// Non-virtual call straight into the Java implementation declared on this class.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// <para>Constant that identifies passing and receiving custom <see cref="T:IO.Lorvovo.Sdk.UI.View.Idcard.Configuration.IdCardScannerConfiguration" />. </para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/class[@name='BaseIdCardCameraFragment']/field[@name='CUSTOM_CONFIGURATION']"
		[Register ("CUSTOM_CONFIGURATION")]
		public const string CustomConfiguration = (string) "CUSTOM_CONFIGURATION";
		/// <summary>
		/// <para>The accepted sharpness score for an ID card scan. </para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/class[@name='BaseIdCardCameraFragment']/field[@name='ID_CARD_SCANNER_ACCEPTED_SHARPNESS_SCORE']"
		[Register ("ID_CARD_SCANNER_ACCEPTED_SHARPNESS_SCORE")]
		public const float IdCardScannerAcceptedSharpnessScore = (float) 80;
		/// <summary>
		/// <para>The request code used for permission requests to the camera. </para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/class[@name='BaseIdCardCameraFragment']/field[@name='PERMISSIONS_REQUEST_CAMERA']"
		[Register ("PERMISSIONS_REQUEST_CAMERA")]
		public const int PermissionsRequestCamera = (int) 2726;
	}

	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/BaseIdCardCameraFragment", DoNotGenerateAcw=true)]
	internal partial class BaseIdCardCameraFragmentInvoker : BaseIdCardCameraFragment {
		/// <summary>
		/// Adds no behaviour. It exists because the abstract base cannot be instantiated, and the
		/// runtime needs a concrete type to wrap a Java object of this class.
		/// </summary>
		public BaseIdCardCameraFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// A separate table keyed by the invoker type, with the same Java class name as the
			// base.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports BaseIdCardCameraFragmentInvoker as the managed peer type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Same Java class as the base table, paired with the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/BaseIdCardCameraFragment", typeof (BaseIdCardCameraFragmentInvoker));
	}

}
