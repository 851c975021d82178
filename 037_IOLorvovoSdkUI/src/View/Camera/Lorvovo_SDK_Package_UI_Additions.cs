/*
 * Binds Java camera-screen classes to C#: a fragment, its presenter, and two nested Java classes.
 * Every method and property forwards to Java over JNI through a per-class JniPeerMembers table,
 * keyed by "name.signature" strings, and keeps no state of its own. A managed constructor creates
 * the Java object in three steps: StartCreateInstance, SetHandle, FinishCreateInstance. The
 * (IntPtr, JniHandleOwnership) constructors instead wrap a Java object that already exists. The
 * presenter is built from five use cases, a navigator and two RxJava schedulers, and takes view
 * events such as permission results, button clicks and snapped images.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Camera
{
    /// <summary>
    /// Binds the Java CameraFragment, with DoNotGenerateAcw because the Java class already exists
    /// and needs no callable wrapper. It inherits the fragment plumbing of BaseFragment and reports
    /// its navigator through INavigable.
    /// </summary>
    [global::Android.Runtime.Register("io/lorvovo/sdk/ui/view/camera/CameraFragment", DoNotGenerateAcw = true)]
	public sealed class CameraFragment : global::IO.Lorvovo.Sdk.UI.View.Base.BaseFragment, global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigable
	{
        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='CameraFragment']/field[@name='PERMISSIONS_REQUEST_CAMERA']"
        [global::Android.Runtime.Register ("PERMISSIONS_REQUEST_CAMERA")]
        public const int PermissionsRequestCamera = (int) 2727;

        /// <summary>
        /// Holds the class-wide JNI lookup table for CameraFragment. Every call below resolves its
        /// Java method through this table by its "name.signature" id, so the Java class name here
        /// must match the Register attribute exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/camera/CameraFragment", typeof (CameraFragment));

        /// <summary>
        /// Gives the raw JNI class handle, read from the same peer table, for code that needs the
        /// jclass directly.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the binding infrastructure this class's peer table, so inherited members resolve
        /// against CameraFragment and not against BaseFragment.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class this binding is tied to, as a JNI class handle.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type paired with the Java class in the peer table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a Java CameraFragment already exists and needs a managed wrapper; transfer
        /// says whether this wrapper takes over the given reference.
        /// </summary>
        internal CameraFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java CameraFragment through its no-argument Java constructor.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe CameraFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // If a handle is already set, the Java object exists, for instance because Java
            // created it and is activating this peer, so a second Java instance must not be made.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for the "()V" constructor and the runtime type of this
            // instance, which may differ from CameraFragment in a subclass scenario.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // The handle must be attached before FinishCreateInstance runs, so Java callbacks
            // during construction can find this managed peer. TransferLocalRef hands the local
            // reference over to this wrapper.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor body on the object allocated above.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Reads and replaces the presenter held by the Java fragment; both accessors call Java
        /// non-virtually.
        /// </summary>
        public unsafe global::IO.Lorvovo.Sdk.UI.View.Camera.CameraPresenter CameraPresenter {
            [global::Android.Runtime.Register ("getCameraPresenter", "()Lio/lorvovo/sdk/ui/view/camera/CameraPresenter;", "")]
            get {
                const string __id = "getCameraPresenter.()Lio/lorvovo/sdk/ui/view/camera/CameraPresenter;";
                // Returns a JNI local reference to the Java presenter.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Wraps the returned reference as a managed CameraPresenter and takes over the
                // local reference.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.CameraPresenter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setCameraPresenter", "(Lio/lorvovo/sdk/ui/view/camera/CameraPresenter;)V", "")]
            set {
                const string __id = "setCameraPresenter.(Lio/lorvovo/sdk/ui/view/camera/CameraPresenter;)V";
                // A null value is sent as a zero handle, which Java receives as null.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the managed wrapper reachable until the JNI call returns, so its
                    // handle cannot be released in the middle of the call.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Same get/set pattern as the presenter property, targeting the fragment's permission use
        /// case.
        /// </summary>
        public unsafe global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase CheckCameraPermissionUseCase {
            [global::Android.Runtime.Register ("getCheckCameraPermissionUseCase", "()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;", "")]
            get {
                const string __id = "getCheckCameraPermissionUseCase.()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setCheckCameraPermissionUseCase", "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V", "")]
            set {
                const string __id = "setCheckCameraPermissionUseCase.(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Reads the navigator the fragment exposes through INavigable. There is no setter here.
        /// </summary>
        public unsafe global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator Navigator {
            [global::Android.Runtime.Register ("getNavigator", "()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;", "")]
            get {
                const string __id = "getNavigator.()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;";
                // Uses abstract (virtual) dispatch, unlike the other fragment getters, because
                // getNavigator is an interface method and Java must pick the implementation.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Forwards a back press to the Java fragment's own onBackPressed; nothing is returned.
        /// </summary>
        [global::Android.Runtime.Register ("onBackPressed", "()V", "")]
        public unsafe void OnBackPressed ()
        {
            const string __id = "onBackPressed.()V";
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Asks the Java fragment to start its camera-permission request. PermissionsRequestCamera
        /// above is the int constant mirrored from the same Java class.
        /// </summary>
        [global::Android.Runtime.Register ("requestCameraPermission", "()V", "")]
        public unsafe void RequestCameraPermission ()
        {
            const string __id = "requestCameraPermission.()V";
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Wraps the Java nested class CameraFragment$WhenMappings. It has only peer plumbing and a
        /// wrapping constructor, so managed code can hold an instance but cannot create one.
        /// </summary>
        [global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/camera/CameraFragment$WhenMappings", DoNotGenerateAcw = true)]
        public sealed class WhenMappings : global::Java.Lang.Object
        {
            /// <summary>
            /// Separate peer table for the nested Java class. It hides the outer _members within
            /// this class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/camera/CameraFragment$WhenMappings", typeof (WhenMappings));

            internal static IntPtr class_ref {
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
            /// The only constructor, for wrapping an existing Java WhenMappings instance.
            /// </summary>
            internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }
        }
    }

    /// <summary>
    /// Binds the Java CameraPresenter. It derives from CrossViewStatePresenter and implements
    /// ICameraViewListener, whose callbacks appear below as abstract-dispatched calls. Its const
    /// fields are C# constants, so their values are compiled into calling code.
    /// </summary>
    [global::Android.Runtime.Register("io/lorvovo/sdk/ui/view/camera/CameraPresenter", DoNotGenerateAcw = true)]
    public sealed class CameraPresenter : global::IO.Lorvovo.Sdk.UI.Utils.CrossViewStatePresenter, global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraViewListener
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='CameraPresenter']/field[@name='NAVIGATE_CAMERA_PERMISSION_SETTINGS']"
        [global::Android.Runtime.Register ("NAVIGATE_CAMERA_PERMISSION_SETTINGS")]
        public const string NavigateCameraPermissionSettings = "NAVIGATE_CAMERA_PERMISSION_SETTINGS";
        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='CameraPresenter']/field[@name='NAVIGATE_CANCEL_LICENSE_INVALID']"
        [global::Android.Runtime.Register ("NAVIGATE_CANCEL_LICENSE_INVALID")]
        public const string NavigateCancelLicenseInvalid = "NAVIGATE_CANCEL_LICENSE_INVALID";
        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='CameraPresenter']/field[@name='NAVIGATE_CANCEL_SNAPPING']"
        [global::Android.Runtime.Register ("NAVIGATE_CANCEL_SNAPPING")]
        public const string NavigateCancelSnapping = "NAVIGATE_CANCEL_SNAPPING";
        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='CameraPresenter']/field[@name='NAVIGATE_CLOSE_SNAPPING']"
        [global::Android.Runtime.Register ("NAVIGATE_CLOSE_SNAPPING")]
        public const string NavigateCloseSnapping = "NAVIGATE_CLOSE_SNAPPING";
        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='CameraPresenter']/field[@name='NAVIGATE_REQUEST_CAMERA_PERMISSION']"
        [global::Android.Runtime.Register ("NAVIGATE_REQUEST_CAMERA_PERMISSION")]
        public const string NavigateRequestCameraPermission = "NAVIGATE_REQUEST_CAMERA_PERMISSION";
        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='CameraPresenter']/field[@name='STARTUP_MASSAGE_INTERVAL']"
        [global::Android.Runtime.Register ("STARTUP_MASSAGE_INTERVAL")]
        public const long StartupMassageInterval = 5L;

        /// <summary>
        /// The JNI signature of the eight-argument Java constructor. The order of its types must
        /// match the order of __args in the constructor: five use cases, the Navigator, then two
        /// io.reactivex.Scheduler values.
        /// </summary>
        const string CtorSignature = "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;Lio/lorvovo/sdk/ui/view/interactor/SaveTakenPictureUseCase;Lio/lorvovo/sdk/ui/view/interactor/FilterDocumentPageUseCase;Lio/lorvovo/sdk/ui/view/interactor/RemoveDraftPageUseCase;Lio/lorvovo/sdk/ui/view/interactor/FinalizePagesUseCase;Lio/lorvovo/sdk/ui/utils/navigator/Navigator;Lio/reactivex/Scheduler;Lio/reactivex/Scheduler;)V";

        /// <summary>
        /// Class-wide JNI lookup table for CameraPresenter; each "name.signature" id below is
        /// resolved through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/camera/CameraPresenter", typeof (CameraPresenter));

        internal static IntPtr class_ref {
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
        /// Wraps an existing Java presenter instead of creating a new one.
        /// </summary>
        internal CameraPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds a Java presenter from its collaborators. The constructor registration and both
        /// create calls share CtorSignature, so the three always agree.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", CtorSignature, "")]
        public unsafe CameraPresenter (global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase checkCameraPermissionUseCase, global::IO.Lorvovo.Sdk.UI.View.Interactor.SaveTakenPictureUseCase saveTakenPictureUseCase, global::IO.Lorvovo.Sdk.UI.View.Interactor.FilterDocumentPageUseCase filterDocumentPageUseCase, global::IO.Lorvovo.Sdk.UI.View.Interactor.RemoveDraftPageUseCase removeDraftPageUseCase, global::IO.Lorvovo.Sdk.UI.View.Interactor.FinalizePagesUseCase finalizePagesUseCase, global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator navigator, global::ReactiveX.Scheduler backgroundTaskScheduler, global::ReactiveX.Scheduler uiScheduler)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips Java construction when a Java object is already bound to this peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Stack-allocated argument block, one slot per constructor parameter, filled in
                // signature order. Each null parameter becomes a zero handle, which is Java null.
                JniArgumentValue* __args = stackalloc JniArgumentValue [8];
                __args [0] = new JniArgumentValue ((checkCameraPermissionUseCase == null) ? IntPtr.Zero : checkCameraPermissionUseCase.Handle);
                __args [1] = new JniArgumentValue ((saveTakenPictureUseCase == null) ? IntPtr.Zero : saveTakenPictureUseCase.Handle);
                __args [2] = new JniArgumentValue ((filterDocumentPageUseCase == null) ? IntPtr.Zero : filterDocumentPageUseCase.Handle);
                __args [3] = new JniArgumentValue ((removeDraftPageUseCase == null) ? IntPtr.Zero : removeDraftPageUseCase.Handle);
                __args [4] = new JniArgumentValue ((finalizePagesUseCase == null) ? IntPtr.Zero : finalizePagesUseCase.Handle);
                // INavigator is an interface with no Handle member, so the navigator is cast to
                // Java.Lang.Object. An implementation that does not derive from it makes this cast
                // throw InvalidCastException.
                __args [5] = new JniArgumentValue ((navigator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigator).Handle);
                __args [6] = new JniArgumentValue ((backgroundTaskScheduler == null) ? IntPtr.Zero : backgroundTaskScheduler.Handle);
                __args [7] = new JniArgumentValue ((uiScheduler == null) ? IntPtr.Zero : uiScheduler.Handle);
                // Allocates the Java object, then attaches the handle before running the
                // constructor, the same order as in CameraFragment.
                var __r = _members.InstanceMethods.StartCreateInstance (CtorSignature, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (CtorSignature, this, __args);
            } finally {
                // All eight arguments stay reachable until construction ends, because their
                // handles are in use by JNI until FinishCreateInstance returns.
                GC.KeepAlive (checkCameraPermissionUseCase);
                GC.KeepAlive (saveTakenPictureUseCase);
                GC.KeepAlive (filterDocumentPageUseCase);
                GC.KeepAlive (removeDraftPageUseCase);
                GC.KeepAlive (finalizePagesUseCase);
                GC.KeepAlive (navigator);
                GC.KeepAlive (backgroundTaskScheduler);
                GC.KeepAlive (uiScheduler);
            }
        }

        /// <summary>
        /// Reads and replaces the presenter's permission use case with non-virtual Java calls,
        /// using the same null and KeepAlive handling as the constructor.
        /// </summary>
        public unsafe global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase CheckCameraPermissionUseCase {
            [global::Android.Runtime.Register ("getCheckCameraPermissionUseCase", "()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;", "")]
            get {
                const string __id = "getCheckCameraPermissionUseCase.()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setCheckCameraPermissionUseCase", "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V", "")]
            set {
                const string __id = "setCheckCameraPermissionUseCase.(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// This and the following ICameraViewListener callbacks take no arguments and use abstract
        /// dispatch, so Java resolves the override at runtime.
        /// </summary>
        [global::Android.Runtime.Register ("cameraPermissionDenied", "()V", "")]
        public unsafe void CameraPermissionDenied ()
        {
            const string __id = "cameraPermissionDenied.()V";
            // Reports to the Java presenter that camera permission was refused.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Reports to the Java presenter that camera permission was granted.
        /// </summary>
        [global::Android.Runtime.Register ("cameraPermissionGranted", "()V", "")]
        public unsafe void CameraPermissionGranted ()
        {
            const string __id = "cameraPermissionGranted.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Forwards the "activate camera permission" event to the Java presenter.
        /// </summary>
        [global::Android.Runtime.Register ("onActivateCameraPermission", "()V", "")]
        public unsafe void OnActivateCameraPermission ()
        {
            const string __id = "onActivateCameraPermission.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Forwards a click on the auto-snapping control.
        /// </summary>
        [global::Android.Runtime.Register ("onAutoSnappingClicked", "()V", "")]
        public unsafe void OnAutoSnappingClicked ()
        {
            const string __id = "onAutoSnappingClicked.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Signals that the camera has opened.
        /// </summary>
        [global::Android.Runtime.Register ("onCameraOpened", "()V", "")]
        public unsafe void OnCameraOpened ()
        {
            const string __id = "onCameraOpened.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Forwards a click on the cancel control.
        /// </summary>
        [global::Android.Runtime.Register ("onCancelClicked", "()V", "")]
        public unsafe void OnCancelClicked ()
        {
            const string __id = "onCancelClicked.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Forwards a click on the flash control.
        /// </summary>
        [global::Android.Runtime.Register ("onFlashClicked", "()V", "")]
        public unsafe void OnFlashClicked ()
        {
            const string __id = "onFlashClicked.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Forwards the invalid-license event to the Java presenter.
        /// </summary>
        [global::Android.Runtime.Register ("onLicenseInvalid", "()V", "")]
        public unsafe void OnLicenseInvalid ()
        {
            const string __id = "onLicenseInvalid.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Forwards a click on the multi-page control.
        /// </summary>
        [global::Android.Runtime.Register ("onMultiPageClicked", "()V", "")]
        public unsafe void OnMultiPageClicked ()
        {
            const string __id = "onMultiPageClicked.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Forwards a click on the save-pages control.
        /// </summary>
        [global::Android.Runtime.Register ("onSavePagesClicked", "()V", "")]
        public unsafe void OnSavePagesClicked ()
        {
            const string __id = "onSavePagesClicked.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Passes a snapped image to Java as a byte array together with an int orientation,
        /// matching the "([BI)V" signature.
        /// </summary>
        [global::Android.Runtime.Register ("pageSnapped", "([BI)V", "")]
        public unsafe void PageSnapped (byte[] image, int imageOrientation)
        {
            const string __id = "pageSnapped.([BI)V";
            // Copies the managed bytes into a new Java byte[] local reference before the call.
            IntPtr native_image = JNIEnv.NewArray (image);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_image);
                __args [1] = new JniArgumentValue (imageOrientation);
                // Dispatched as abstract because pageSnapped belongs to the listener interface.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // When image is null, the copy-back and reference delete are both skipped.
                if (image != null) {
                    // Copies the Java array back into the managed array, so any in-place changes
                    // Java made to the bytes become visible to the caller.
                    JNIEnv.CopyArray (native_image, image);
                    JNIEnv.DeleteLocalRef (native_image);
                }
                // Keeps the managed array alive until the copy-back is done.
                GC.KeepAlive (image);
            }
        }

        /// <summary>
        /// Attaches a camera view to the presenter. The view goes to Java as an ICameraView handle.
        /// </summary>
        [global::Android.Runtime.Register ("resume", "(Lio/lorvovo/sdk/ui/view/camera/ICameraView;)V", "")]
        public unsafe void Resume (global::IO.Lorvovo.Sdk.UI.View.Camera.ICameraView view)
        {
            const string __id = "resume.(Lio/lorvovo/sdk/ui/view/camera/ICameraView;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // As with the navigator, an ICameraView implementation must derive from
                // Java.Lang.Object for this cast to succeed; a null view is sent as a zero handle.
                __args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (view);
            }
        }

        /// <summary>
        /// This and the next four setters pass one primitive argument and call Java non-virtually;
        /// bool travels as a JNI boolean.
        /// </summary>
        [global::Android.Runtime.Register ("setAutoSnappingEnabled", "(Z)V", "")]
        public unsafe void SetAutoSnappingEnabled (bool autoSnappingEnabled)
        {
            const string __id = "setAutoSnappingEnabled.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (autoSnappingEnabled);
            // Non-virtual call: the Java setter on CameraPresenter itself always runs, never a
            // subclass override.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Sets whether flash is enabled, passed as a JNI boolean.
        /// </summary>
        [global::Android.Runtime.Register ("setFlashEnabled", "(Z)V", "")]
        public unsafe void SetFlashEnabled (bool flashEnabled)
        {
            const string __id = "setFlashEnabled.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (flashEnabled);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Sets the page limit, passed unchanged as a 32-bit JNI int. The managed side does not
        /// check its range.
        /// </summary>
        [global::Android.Runtime.Register ("setMaxNumberOfPages", "(I)V", "")]
        public unsafe void SetMaxNumberOfPages (int maxNumberOfPages)
        {
            const string __id = "setMaxNumberOfPages.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (maxNumberOfPages);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Sets whether multi-page capture is enabled.
        /// </summary>
        [global::Android.Runtime.Register ("setMultiPageEnabled", "(Z)V", "")]
        public unsafe void SetMultiPageEnabled (bool multiPageEnabled)
        {
            const string __id = "setMultiPageEnabled.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (multiPageEnabled);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Sets whether the shutter sound is enabled.
        /// </summary>
        [global::Android.Runtime.Register ("setShutterSoundEnabled", "(Z)V", "")]
        public unsafe void SetShutterSoundEnabled (bool shutterSoundEnabled)
        {
            const string __id = "setShutterSoundEnabled.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (shutterSoundEnabled);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Wraps the nested Java class CameraPresenter$CloseSnapping, which carries a list of
        /// snapped pages. It offers a read property, component1 and copy.
        /// </summary>
        [global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/camera/CameraPresenter$CloseSnapping", DoNotGenerateAcw = true)]
        public sealed class CloseSnapping : global::Java.Lang.Object
        {
            /// <summary>
            /// Peer table for the nested class. It hides the presenter's _members inside this
            /// class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/camera/CameraPresenter$CloseSnapping", typeof (CloseSnapping));

            internal static IntPtr class_ref {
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
            /// Wraps an existing Java CloseSnapping instance.
            /// </summary>
            internal CloseSnapping (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a CloseSnapping through its no-argument Java constructor, using the same
            /// guard and three-step creation as above.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe CloseSnapping () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "()V";

                if (Handle != IntPtr.Zero)
                    return;

                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            }

            /// <summary>
            /// Creates a CloseSnapping that holds the given pages as a Java java.util.List.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
            public unsafe CloseSnapping (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> snappedPages) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Ljava/util/List;)V";

                if (Handle != IntPtr.Zero)
                    return;

                // Turns the managed list into a Java List local reference, which must be deleted
                // after the call.
                IntPtr native_snappedPages = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.ToLocalJniHandle (snappedPages);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_snappedPages);
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    // Deletes the temporary list reference once construction ends, success or
                    // failure. Whatever Java stored from the call is not affected by deleting this
                    // local reference.
                    JNIEnv.DeleteLocalRef (native_snappedPages);
                    GC.KeepAlive (snappedPages);
                }
            }

            /// <summary>
            /// Reads the pages held by the Java object as a managed IList view over a
            /// java.util.List.
            /// </summary>
            public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> SnappedPages {
                // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='CameraPresenter.CloseSnapping']/method[@name='getSnappedPages' and count(parameter)=0]"
                [global::Android.Runtime.Register ("getSnappedPages", "()Ljava/util/List;", "")]
                get {
                    // Calls getSnappedPages non-virtually and wraps the returned list, taking over
                    // its local reference.
                    return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSnappedPages.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Calls the Java component1 method, which returns a list of the same type as
            /// SnappedPages but through its own Java method.
            /// </summary>
            [global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
            public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> Component1 ()
            {
                const string __id = "component1.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Asks Java for a new CloseSnapping holding snappedPages, then wraps the returned
            /// object. The receiver is left as it was.
            /// </summary>
            [global::Android.Runtime.Register ("copy", "(Ljava/util/List;)Lio/lorvovo/sdk/ui/view/camera/CameraPresenter$CloseSnapping;", "")]
            public unsafe global::IO.Lorvovo.Sdk.UI.View.Camera.CameraPresenter.CloseSnapping Copy (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> snappedPages)
            {
                const string __id = "copy.(Ljava/util/List;)Lio/lorvovo/sdk/ui/view/camera/CameraPresenter$CloseSnapping;";
                // Converts the argument list to a temporary Java List local reference for the
                // call.
                IntPtr native_snappedPages = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.ToLocalJniHandle (snappedPages);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_snappedPages);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    // The wrapper is created before the finally block runs, so deleting the
                    // argument reference does not affect the returned object.
                    return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.CameraPresenter.CloseSnapping> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Frees the temporary argument list reference and keeps the managed list alive
                    // until the call has returned.
                    JNIEnv.DeleteLocalRef (native_snappedPages);
                    GC.KeepAlive (snappedPages);
                }
            }
        }
    }
}
