/*
 * Wraps a Java presenter for the ID card camera view so managed code can build and drive it. The
 * public constructor creates the Java object from a permission use case, a navigator and an
 * IdCardScanningSession. After that, every property and method forwards through JNI to the Java
 * method named in its Register attribute and keeps no managed state of its own. Callbacks for
 * permission results, camera opening, button clicks, resume and scan results are dispatched
 * virtually. The use case property and SetFlashEnabled are called non-virtually on this exact
 * class.
 */
using System;
using Android.Runtime;
using Android.Util;
using Java.Interop;
using IO.Lorvovo.Sdk.Camera;
using IO.Lorvovo.Sdk.UI.Utils;
using IO.Lorvovo.Sdk.UI.View.Interactor;

namespace IO.Lorvovo.Sdk.UI.View.Idcard {
    [global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/IdCardCameraPresenter", DoNotGenerateAcw=true)]
    public sealed class IdCardCameraPresenter : global::IO.Lorvovo.Sdk.UI.Utils.CrossViewStatePresenter, global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener {
        /// <summary>
        /// These are compile-time constants, so callers get the value built into their own code and
        /// never read it from Java at run time. Each value equals the constant's registered Java
        /// name.
        /// </summary>
        [Register ("NAVIGATE_CAMERA_PERMISSION_SETTINGS")]
        public const string NavigateCameraPermissionSettings = "NAVIGATE_CAMERA_PERMISSION_SETTINGS";

        [Register ("NAVIGATE_CANCEL_LICENSE_INVALID")]
        public const string NavigateCancelLicenseInvalid = "NAVIGATE_CANCEL_LICENSE_INVALID";

        [Register ("NAVIGATE_CANCEL_SNAPPING")]
        public const string NavigateCancelSnapping = "NAVIGATE_CANCEL_SNAPPING";

        [Register ("NAVIGATE_REQUEST_CAMERA_PERMISSION")]
        public const string NavigateRequestCameraPermission = "NAVIGATE_REQUEST_CAMERA_PERMISSION";

        public static class InterfaceConsts {
            [Register ("Companion")]
            public static global::IO.Lorvovo.Sdk.UI.View.Idcard.IdCardCameraViewListenerCompanion Companion {
                get {
                    // Looks up the Companion field on the presenter's Java class through the
                    // presenter's _members and wraps a fresh reference on every read.
                    return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.IdCardCameraViewListenerCompanion> (_members.StaticFields.GetObjectValue ("Companion.Lio/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$Listener$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        [global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/IdCardCameraPresenter$Companion", DoNotGenerateAcw=true)]
        public sealed class Companion : global::Java.Lang.Object {
            /// <summary>
            /// A nested wrapper for the presenter's Java companion. It adds no members beyond the
            /// peer plumbing and can only be made from an existing Java reference through its
            /// internal constructor.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/IdCardCameraPresenter$Companion", typeof (Companion));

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

            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/IdCardCameraPresenter", typeof (IdCardCameraPresenter));

        /// <summary>
        /// Hides the base class_ref and returns the JNI class handle for this exact Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
        /// managed type this wrapper corresponds to.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when wrapping a Java object that already exists. The transfer value says whether
        /// this wrapper takes over the given reference.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal IdCardCameraPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;Lio/lorvovo/sdk/ui/utils/navigator/Navigator;Lio/lorvovo/sdk/ui/view/idcard/IdCardScanningSession;)V", "")]
        public unsafe IdCardCameraPresenter (global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase checkCameraPermissionUseCase, global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator navigator, global::IO.Lorvovo.Sdk.UI.View.Idcard.IdCardScanningSession idCardScanningSession) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;Lio/lorvovo/sdk/ui/utils/navigator/Navigator;Lio/lorvovo/sdk/ui/view/idcard/IdCardScanningSession;)V";
            // Skips creation when a Java peer is already attached, so this wrapper never gets a
            // second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null argument becomes IntPtr.Zero, which Java receives as null. Non-null
                // arguments cross over only as raw handles.
                __args [0] = new JniArgumentValue ((checkCameraPermissionUseCase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) checkCameraPermissionUseCase).Handle);
                __args [1] = new JniArgumentValue ((navigator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigator).Handle);
                __args [2] = new JniArgumentValue ((idCardScanningSession == null) ? IntPtr.Zero : ((global::Java.Lang.Object) idCardScanningSession).Handle);
                // Creation happens in three steps: StartCreateInstance returns the new Java
                // reference, SetHandle binds it to this wrapper, and FinishCreateInstance
                // completes construction. The order matters because the last step takes this
                // wrapper and needs its handle already set.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Keeps the arguments reachable until the JNI calls return, because only their raw
                // handles were copied into __args and the collector could otherwise reclaim them
                // mid-call.
                GC.KeepAlive (checkCameraPermissionUseCase);
                GC.KeepAlive (navigator);
                GC.KeepAlive (idCardScanningSession);
            }
        }

        public unsafe global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase CheckCameraPermissionUseCase {
            [Register ("getCheckCameraPermissionUseCase", "()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;", "")] get {
                const string __id = "getCheckCameraPermissionUseCase.()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;";
                // Non-virtual getter. A Java null comes back as a null use case.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setCheckCameraPermissionUseCase", "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V", "")] set {
                const string __id = "setCheckCameraPermissionUseCase.(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is sent to Java as null, and KeepAlive keeps a non-null value
                    // reachable until the call ends.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        [Register ("cameraPermissionDenied", "()V", "")]
        public unsafe void CameraPermissionDenied ()
        {
            const string __id = "cameraPermissionDenied.()V";
            // InvokeAbstractVoidMethod dispatches virtually, so the runtime class of the Java
            // object decides which implementation runs. The other callback methods below work the
            // same way.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        [Register ("cameraPermissionGranted", "()V", "")]
        public unsafe void CameraPermissionGranted ()
        {
            const string __id = "cameraPermissionGranted.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        [Register ("idCardScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "")]
        public unsafe void IdCardScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result)
        {
            const string __id = "idCardScanned.(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null result is sent to Java as null.
                __args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (result);
            }
        }

        [Register ("onActivateCameraPermission", "()V", "")]
        public unsafe void OnActivateCameraPermission ()
        {
            const string __id = "onActivateCameraPermission.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        [Register ("onCameraOpened", "()V", "")]
        public unsafe void OnCameraOpened ()
        {
            const string __id = "onCameraOpened.()V";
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

        [Register ("resume", "(Lio/lorvovo/sdk/ui/view/idcard/IIdCardCameraView;)V", "")]
        public unsafe void Resume (global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraView view)
        {
            const string __id = "resume.(Lio/lorvovo/sdk/ui/view/idcard/IIdCardCameraView;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Only the view's handle crosses to Java, so the KeepAlive below is what stops the
                // managed wrapper from being collected during the call.
                __args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (view);
            }
        }

        [Register ("setFlashEnabled", "(Z)V", "")]
        public unsafe void SetFlashEnabled (bool flashEnabled)
        {
            const string __id = "setFlashEnabled.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The bool goes over as a JNI boolean. Unlike the callbacks, this call is non-virtual,
            // and it needs no KeepAlive because no object handle is passed.
            __args [0] = new JniArgumentValue (flashEnabled);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }
    }
}
