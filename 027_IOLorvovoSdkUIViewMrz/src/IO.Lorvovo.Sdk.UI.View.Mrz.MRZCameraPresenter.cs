/*
 * Wraps the Java class io.lorvovo.sdk.ui.view.mrz.MRZCameraPresenter, a presenter built from a
 * camera-permission use case, a navigator and an MrzScanningSession that also acts as the camera
 * view's listener. The public constructor creates the Java object in two steps and keeps the
 * managed arguments alive until the JNI calls return. The internal constructor instead wraps an
 * existing Java reference. Every call is routed through the static _members table, which resolves
 * and caches Java method IDs from name and signature strings. Listener callbacks and Resume
 * dispatch virtually, while the property accessors and SetFlashEnabled call this class's Java
 * implementation directly. The nested MRZCodeScanned wraps a Java object holding one
 * MRZRecognitionResult.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Mrz {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/mrz/MRZCameraPresenter", DoNotGenerateAcw=true)]
	public sealed class MRZCameraPresenter : global::IO.Lorvovo.Sdk.UI.Utils.CrossViewStatePresenter, global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraViewListener {
		/// <summary>
		/// Handle of the Java class resolved by _members. It is static because it describes the
		/// class, not an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java class, and in the next property its managed type, to the
		/// Java.Lang.Object base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance; transfer decides whether the
		/// wrapper takes over the incoming reference. No new Java object is created.
		/// </summary>
		internal MRZCameraPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter']/field[@name='NAVIGATE_CAMERA_PERMISSION_SETTINGS']"
		[Register ("NAVIGATE_CAMERA_PERMISSION_SETTINGS")]
		public const string NavigateCameraPermissionSettings = (string) "NAVIGATE_CAMERA_PERMISSION_SETTINGS";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter']/field[@name='NAVIGATE_CANCEL_LICENSE_INVALID']"
		[Register ("NAVIGATE_CANCEL_LICENSE_INVALID")]
		public const string NavigateCancelLicenseInvalid = (string) "NAVIGATE_CANCEL_LICENSE_INVALID";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter']/field[@name='NAVIGATE_CANCEL_SNAPPING']"
		[Register ("NAVIGATE_CANCEL_SNAPPING")]
		public const string NavigateCancelSnapping = (string) "NAVIGATE_CANCEL_SNAPPING";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter']/field[@name='NAVIGATE_REQUEST_CAMERA_PERMISSION']"
		[Register ("NAVIGATE_REQUEST_CAMERA_PERMISSION")]
		public const string NavigateRequestCameraPermission = (string) "NAVIGATE_REQUEST_CAMERA_PERMISSION";

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter']/constructor[@name='MRZCameraPresenter' and count(parameter)=3 and parameter[1][@type='io.lorvovo.sdk.ui.view.interactor.CheckCameraPermissionUseCase'] and parameter[2][@type='io.lorvovo.sdk.ui.utils.navigator.Navigator'] and parameter[3][@type='io.lorvovo.sdk.ui.view.mrz.MrzScanningSession']]"
		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;Lio/lorvovo/sdk/ui/utils/navigator/Navigator;Lio/lorvovo/sdk/ui/view/mrz/MrzScanningSession;)V", "")]
		public unsafe MRZCameraPresenter (global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase checkCameraPermissionUseCase, global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator navigator, global::IO.Lorvovo.Sdk.UI.View.Mrz.MrzScanningSession mrzScanningSession) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base initializer runs with a zero handle. If a peer has nonetheless been
			// attached by this point, returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block makes sure the KeepAlive calls run even if allocation or the Java
			// constructor throws.
			try {

				// Three argument slots on the stack, in the order of the Java constructor
				// signature. Each null argument becomes a zero handle, which Java sees as null.
				// Each cast to Java.Lang.Object throws InvalidCastException for an argument that
				// does not derive from it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (checkCameraPermissionUseCase == null ? IntPtr.Zero : ((global::Java.Lang.Object) checkCameraPermissionUseCase).Handle);
				__args [1] = new JniArgumentValue (navigator == null ? IntPtr.Zero : ((global::Java.Lang.Object) navigator).Handle);
				__args [2] = new JniArgumentValue (mrzScanningSession == null ? IntPtr.Zero : ((global::Java.Lang.Object) mrzScanningSession).Handle);
				// StartCreateInstance allocates the Java object for GetType() and returns a local
				// reference, and SetHandle then takes ownership of it. Only after that does
				// FinishCreateInstance run the Java constructor with the same signature and
				// arguments. It needs this instance's handle to be set first, so the order cannot
				// change.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;Lio/lorvovo/sdk/ui/utils/navigator/Navigator;Lio/lorvovo/sdk/ui/view/mrz/MrzScanningSession;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;Lio/lorvovo/sdk/ui/utils/navigator/Navigator;Lio/lorvovo/sdk/ui/view/mrz/MrzScanningSession;)V", this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the JNI calls above have returned.
				// Without this, the garbage collector could finalize them and release the handles
				// stored in __args while Java still uses them.
				global::System.GC.KeepAlive (checkCameraPermissionUseCase);
				global::System.GC.KeepAlive (navigator);
				global::System.GC.KeepAlive (mrzScanningSession);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter']/property[@name='checkCameraPermissionUseCase']"
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase CheckCameraPermissionUseCase {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter']/method[@name='getCheckCameraPermissionUseCase' and count(parameter)=0]"
			[Register ("getCheckCameraPermissionUseCase", "()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;", "")]
			get {
				// Calls getCheckCameraPermissionUseCase on this exact Java class without virtual
				// dispatch. The member key joins the Java name and JNI signature with a dot, which
				// _members uses to find and cache the method ID. The returned local reference goes
				// to GetObject with TransferLocalRef, so the wrapper owns it.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCheckCameraPermissionUseCase.()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter']/method[@name='setCheckCameraPermissionUseCase' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.interactor.CheckCameraPermissionUseCase']]"
			[Register ("setCheckCameraPermissionUseCase", "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to setCheckCameraPermissionUseCase as a Java null.
					// KeepAlive in finally holds the wrapper until the call returns.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCheckCameraPermissionUseCase.(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter']/method[@name='cameraPermissionDenied' and count(parameter)=0]"
		[Register ("cameraPermissionDenied", "()V", "")]
		public unsafe void CameraPermissionDenied ()
		{
			// InvokeAbstractVoidMethod dispatches virtually, so whatever implementation of
			// cameraPermissionDenied the Java object's class provides is the one that runs. The
			// method takes no arguments, hence null for the argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("cameraPermissionDenied.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter']/method[@name='cameraPermissionGranted' and count(parameter)=0]"
		[Register ("cameraPermissionGranted", "()V", "")]
		public unsafe void CameraPermissionGranted ()
		{
			// Same virtual dispatch, to cameraPermissionGranted; the other parameterless listener
			// methods below follow this pattern with their own Java names.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("cameraPermissionGranted.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter']/method[@name='mrzCodeScanned' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandlerResult']]"
		[Register ("mrzCodeScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "")]
		public unsafe void MrzCodeScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// The scan result handle goes into the single slot, with null passed as Java null.
				// KeepAlive in finally holds the result wrapper until Java returns.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("mrzCodeScanned.(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (result);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter']/method[@name='onActivateCameraPermission' and count(parameter)=0]"
		[Register ("onActivateCameraPermission", "()V", "")]
		public unsafe void OnActivateCameraPermission ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onActivateCameraPermission.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter']/method[@name='onCameraOpened' and count(parameter)=0]"
		[Register ("onCameraOpened", "()V", "")]
		public unsafe void OnCameraOpened ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onCameraOpened.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter']/method[@name='onCancelClicked' and count(parameter)=0]"
		[Register ("onCancelClicked", "()V", "")]
		public unsafe void OnCancelClicked ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onCancelClicked.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter']/method[@name='onFlashClicked' and count(parameter)=0]"
		[Register ("onFlashClicked", "()V", "")]
		public unsafe void OnFlashClicked ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onFlashClicked.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter']/method[@name='resume' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.mrz.IMRZCameraView']]"
		[Register ("resume", "(Lio/lorvovo/sdk/ui/view/mrz/IMRZCameraView;)V", "")]
		public unsafe void Resume (global::IO.Lorvovo.Sdk.UI.View.Mrz.IMRZCameraView view)
		{
			// Hands the view to Java resume. A managed IMRZCameraView implementation reaches Java
			// through its Handle after a cast to Java.Lang.Object, so an implementation that does
			// not derive from Java.Lang.Object makes the cast throw InvalidCastException.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("resume.(Lio/lorvovo/sdk/ui/view/mrz/IMRZCameraView;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter']/method[@name='setFlashEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFlashEnabled", "(Z)V", "")]
		public unsafe void SetFlashEnabled (bool flashEnabled)
		{
			// The bool is stored directly as a JNI boolean. There is no object argument, so no
			// KeepAlive is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flashEnabled);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFlashEnabled.(Z)V", this, __args);
		}

		/// <summary>
		/// Member table keyed by the Java class name. class_ref, JniPeerMembers and every call
		/// above read from it, and each method ID is looked up on first use and then reused.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/mrz/MRZCameraPresenter", typeof (MRZCameraPresenter));
		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter.MRZCodeScanned']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/mrz/MRZCameraPresenter$MRZCodeScanned", DoNotGenerateAcw=true)]
		public sealed class MRZCodeScanned : global::Java.Lang.Object {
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

			internal MRZCodeScanned (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter.MRZCodeScanned']/constructor[@name='MRZCameraPresenter.MRZCodeScanned' and count(parameter)=1 and parameter[1][@type='io.lorvovo.mrzscanner.model.MRZRecognitionResult']]"
			[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)V", "")]
			public unsafe MRZCodeScanned (global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult mrzRecognitionResult) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the presenter constructor: if a peer is already attached, creation
				// is skipped.
				if (Handle != IntPtr.Zero)
					return;

				try {

					// Creates the Java object around one MRZRecognitionResult, which may be null.
					// It follows the same order as the outer constructor: start, take ownership,
					// then finish.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (mrzRecognitionResult == null ? IntPtr.Zero : ((global::Java.Lang.Object) mrzRecognitionResult).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (mrzRecognitionResult);
				}
			}

			// Metadata.xml XPath property reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter.MRZCodeScanned']/property[@name='mrzRecognitionResult']"
			public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult MrzRecognitionResult {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter.MRZCodeScanned']/method[@name='getMrzRecognitionResult' and count(parameter)=0]"
				[Register ("getMrzRecognitionResult", "()Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "")]
				get {
					// Each read makes a JNI call and receives a fresh local reference, which is
					// transferred to the returned wrapper. Nothing is cached in this class.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMrzRecognitionResult.()Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter.MRZCodeScanned']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "")]
			public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult Component1 ()
			{
				// Reads the result through the Java method component1 instead of the getter; which
				// value it returns is decided by the Java class.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZCameraPresenter.MRZCodeScanned']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='io.lorvovo.mrzscanner.model.MRZRecognitionResult']]"
			[Register ("copy", "(Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)Lio/lorvovo/sdk/ui/view/mrz/MRZCameraPresenter$MRZCodeScanned;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Mrz.MRZCameraPresenter.MRZCodeScanned Copy (global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult mrzRecognitionResult)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (mrzRecognitionResult == null ? IntPtr.Zero : ((global::Java.Lang.Object) mrzRecognitionResult).Handle);
					// Calls Java copy with the given result, using this instance as the receiver,
					// and wraps the returned reference as an MRZCodeScanned. This instance is not
					// changed on the managed side.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)Lio/lorvovo/sdk/ui/view/mrz/MRZCameraPresenter$MRZCodeScanned;", this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.MRZCameraPresenter.MRZCodeScanned> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (mrzRecognitionResult);
				}
			}

			/// <summary>
			/// A separate member table for the nested class, so its method IDs are resolved against
			/// MRZCameraPresenter$MRZCodeScanned rather than the outer class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/mrz/MRZCameraPresenter$MRZCodeScanned", typeof (MRZCodeScanned));
		}

	}
}
