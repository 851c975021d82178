/*
 * Exposes a Java scanner presenter and its nested scan-result class to C# as managed peers, so
 * every member here makes a JNI call into Java code. Each class has one static JniPeerMembers
 * table that finds Java methods by name and signature. Each wrapper packs its arguments into a
 * stack-allocated JniArgumentValue array, invokes the Java method and wraps any returned
 * reference. A public constructor has to create the Java object and store its handle before any
 * other member can be used, because every member passes this peer's handle to Java. The listener
 * callbacks dispatch virtually, while the property accessors, SetFlashEnabled and SetStep call
 * this class's Java implementation directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Generictext {
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/generictext/TextDataScannerPresenter", DoNotGenerateAcw=true)]
	public sealed class TextDataScannerPresenter : global::IO.Lorvovo.Sdk.UI.Utils.CrossViewStatePresenter, global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewListener {
		/// <summary>
		/// The table is static, so the class reference and method lookups are resolved once and
		/// shared by every instance of the presenter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/generictext/TextDataScannerPresenter", typeof (TextDataScannerPresenter));

		/// <summary>
		/// The new modifier hides the base class's class_ref, so lookups through this type get the
		/// presenter's own JNI class rather than the base presenter's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The binding runtime reads these two overrides to learn which Java class and which
		/// managed type this level of the peer hierarchy stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Attaches a managed peer to a Java object that already exists; transfer decides whether
		/// this peer takes over ownership of javaReference.
		/// </summary>
		internal TextDataScannerPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;Lio/lorvovo/sdk/ui/utils/navigator/Navigator;)V", "")]
		public unsafe TextDataScannerPresenter (global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase? checkCameraPermissionUseCase, global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator? navigator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, so running the
			// Java constructor again would create a second, unrelated Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which Java receives as null; otherwise the
				// cast to Java.Lang.Object reads the peer handle and throws InvalidCastException
				// for an argument that is not a Java.Lang.Object.
				__args [0] = new JniArgumentValue ((checkCameraPermissionUseCase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) checkCameraPermissionUseCase).Handle);
				__args [1] = new JniArgumentValue ((navigator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigator).Handle);
				// StartCreateInstance and FinishCreateInstance together create and construct the
				// Java object for the runtime type passed here, and the handle is stored between
				// the two calls so the peer is bound before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;Lio/lorvovo/sdk/ui/utils/navigator/Navigator;)V", this.GetType (), __args);
				// TransferLocalRef hands the JNI local reference to the peer, which keeps its own
				// reference and releases the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;Lio/lorvovo/sdk/ui/utils/navigator/Navigator;)V", this, __args);
			} finally {
				// Keeps both arguments reachable until the Java constructor returns; without this
				// the collector could finalize them and release handles that Java is still
				// reading.
				global::System.GC.KeepAlive (checkCameraPermissionUseCase);
				global::System.GC.KeepAlive (navigator);
			}
		}

		/// <summary>
		/// Both accessors call the Java getter and setter nonvirtually, so an override of them in a
		/// Java subclass is bypassed.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase? CheckCameraPermissionUseCase {
			[global::Android.Runtime.Register ("getCheckCameraPermissionUseCase", "()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;", "")]
			get {
				const string __id = "getCheckCameraPermissionUseCase.()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;";
			
				// The argument pointer is null because the Java getter takes no parameters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned local reference and releases it, and it returns
				// null when the Java getter returned null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCheckCameraPermissionUseCase", "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V", "")]
			set {
				const string __id = "setCheckCameraPermissionUseCase.(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passing null here makes the Java setter receive null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		[Register ("cameraPermissionDenied", "()V", "")]
		public unsafe void CameraPermissionDenied ()
		{
			const string __id = "cameraPermissionDenied.()V";
			// InvokeAbstractVoidMethod dispatches virtually, so whatever implementation the Java
			// object's class provides for this listener callback runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("cameraPermissionGranted", "()V", "")]
		public unsafe void CameraPermissionGranted ()
		{
			const string __id = "cameraPermissionGranted.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("genericTextScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "")]
		public unsafe void GenericTextScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result)
		{
			const string __id = "genericTextScanned.(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The scanned result is passed by handle, and KeepAlive below keeps it from being
				// finalized during the call, for the same reason as in the constructor.
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (result);
			}
		}

		[Register ("onActivateCameraPermission", "()V", "")]
		public unsafe void OnActivateCameraPermission ()
		{
			const string __id = "onActivateCameraPermission.()V";
			// Takes no arguments, so no argument array is allocated and nothing needs to be kept
			// alive.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("onCancelClicked", "()V", "")]
		public unsafe void OnCancelClicked ()
		{
			const string __id = "onCancelClicked.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("onFlashClicked", "()V", "")]
		public unsafe void OnFlashClicked ()
		{
			const string __id = "onFlashClicked.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("resume", "(Lio/lorvovo/sdk/ui/view/generictext/ITextDataScannerView;)V", "")]
		public unsafe void Resume (global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerView? view)
		{
			const string __id = "resume.(Lio/lorvovo/sdk/ui/view/generictext/ITextDataScannerView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Hands the view to the Java presenter through a virtual call; a null view reaches
				// Java as null.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		[Register ("setFlashEnabled", "(Z)V", "")]
		public unsafe void SetFlashEnabled (bool flashEnabled)
		{
			const string __id = "setFlashEnabled.(Z)V";
			// A bool carries no object handle, so it is written straight into the one-slot array
			// and there is no try/finally with KeepAlive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flashEnabled);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setStep", "(Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStep;)V", "")]
		public unsafe void SetStep (global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerStep? step)
		{
			const string __id = "setStep.(Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStep;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// step is a Java.Lang.Object subclass, so its Handle is read directly without the
				// cast that the constructor uses.
				__args [0] = new JniArgumentValue ((step == null) ? IntPtr.Zero : step.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (step);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataScannerPresenter']/field[@name='NAVIGATE_CAMERA_PERMISSION_SETTINGS']"
		[Register ("NAVIGATE_CAMERA_PERMISSION_SETTINGS")]
		public const string NavigateCameraPermissionSettings = (string) "NAVIGATE_CAMERA_PERMISSION_SETTINGS";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataScannerPresenter']/field[@name='NAVIGATE_CANCEL_LICENSE_INVALID']"
		[Register ("NAVIGATE_CANCEL_LICENSE_INVALID")]
		public const string NavigateCancelLicenseInvalid = (string) "NAVIGATE_CANCEL_LICENSE_INVALID";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataScannerPresenter']/field[@name='NAVIGATE_CANCEL_SNAPPING']"
		[Register ("NAVIGATE_CANCEL_SNAPPING")]
		public const string NavigateCancelSnapping = (string) "NAVIGATE_CANCEL_SNAPPING";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataScannerPresenter']/field[@name='NAVIGATE_REQUEST_CAMERA_PERMISSION']"
		[Register ("NAVIGATE_REQUEST_CAMERA_PERMISSION")]
		public const string NavigateRequestCameraPermission = (string) "NAVIGATE_REQUEST_CAMERA_PERMISSION";
		/// <summary>
		/// Wraps a nested Java class that holds one TextDataScannerStepResult, and it follows the
		/// same peer pattern as the outer presenter.
		/// </summary>
		[Register ("io/lorvovo/sdk/ui/view/generictext/TextDataScannerPresenter$TextDataScanned", DoNotGenerateAcw=true)]
		public sealed class TextDataScanned : global::Java.Lang.Object {
			/// <summary>
			/// This is a separate member table from the outer class's table, because method lookups
			/// are resolved against each Java class on its own.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/generictext/TextDataScannerPresenter$TextDataScanned", typeof (TextDataScanned));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal TextDataScanned (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult;)V", "")]
			public unsafe TextDataScanned (global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerStepResult result) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as in the outer constructor: a peer that is already bound must not
				// construct a second Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The parameter is declared non-nullable, but null is still mapped to
					// IntPtr.Zero and reaches Java as null rather than throwing here.
					__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : result.Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (result);
				}
			}

			public unsafe global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerStepResult Result {
				[global::Android.Runtime.Register ("getResult", "()Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult;", "")]
				get {
					const string __id = "getResult.()Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult;";
				
					// Each read of Result is a fresh JNI call, so a caller that reads the value
					// repeatedly should store it in a local.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerStepResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataScannerPresenter.TextDataScanned']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerStepResult Component1 ()
			{
				const string __id = "component1.()Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult;";
			
				// Calls the Java component1 method directly; it is a separate JNI call and does
				// not go through the Result property.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerStepResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataScannerPresenter.TextDataScanned']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.generictext.entity.TextDataScannerStepResult']]"
			[Register ("copy", "(Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult;)Lio/lorvovo/sdk/ui/view/generictext/TextDataScannerPresenter$TextDataScanned;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Generictext.TextDataScannerPresenter.TextDataScanned Copy (global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerStepResult result)
			{
				const string __id = "copy.(Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult;)Lio/lorvovo/sdk/ui/view/generictext/TextDataScannerPresenter$TextDataScanned;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : result.Handle);
					// Returns the TextDataScanned that the Java copy method gives back for result;
					// if Java returns null, GetObject yields null despite the non-nullable return
					// type.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.TextDataScannerPresenter.TextDataScanned> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps result alive until the Java copy call has returned.
					global::System.GC.KeepAlive (result);
				}
			}

		}
	}
}
