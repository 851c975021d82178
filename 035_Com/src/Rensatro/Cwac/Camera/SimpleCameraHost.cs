/*
 * Exposes a Java camera-host class to .NET as a managed peer, so C# code can construct it, call
 * its Java methods and override them in subclasses. Each Java method is reached both ways. A
 * virtual managed member calls it through the shared _members table by a name-plus-descriptor key.
 * A static n_ callback lets Java call a managed override; its delegate is built once and cached by
 * a handler getter named in the Register attribute. Object values cross as JNI handles, and null
 * crosses as IntPtr.Zero. The nested Builder wraps a Java builder whose setters return a builder
 * and whose Build yields a host.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Rensatro.Cwac.Camera
{
    /// <summary>
    /// Ties this type to the Java class at that path. DoNotGenerateAcw = true stops the build from
    /// emitting a Java wrapper class for it, since every call below targets that existing Java
    /// class; managed subclasses still get their own Java class.
    /// </summary>
    [Register("com/rensatro/cwac/camera/SimpleCameraHost", DoNotGenerateAcw = true)]
    public class SimpleCameraHost : Java.Lang.Object, ICameraHost, global::Android.Hardware.Camera.IAutoFocusCallback
    {
        /// <summary>
        /// Per-class JNI lookup table shared by all instances: it resolves the Java class once and
        /// caches method IDs keyed by the __id strings below. typeof(SimpleCameraHost) is the
        /// declaring type the invoke helpers compare against GetType() to choose virtual or
        /// non-virtual dispatch.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/rensatro/cwac/camera/SimpleCameraHost", typeof(SimpleCameraHost));

        /// <summary>
        /// Raw jclass handle of the bound Java class, available to code in this assembly; _members
        /// owns the reference, so callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object this class's lookup table, so inherited members resolve
        /// against this Java class; the two attributes only hide the member from the debugger and
        /// editor completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Java class at which this binding's dispatch boundary lies; the base class uses it
        /// together with ThresholdType when deciding whether a call goes virtually or straight to
        /// this class's implementation.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass. A managed subclass has a GetType() that differs
        /// from this value, and that is the case that gets non-virtual calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object, for example one Java passes to managed code when no
        /// managed peer exists yet. transfer says whether the wrapper takes over javaReference and
        /// must release it, or only borrows it. The runtime needs this constructor to build a peer
        /// from a handle.
        /// </summary>
        protected SimpleCameraHost(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance from a Context. The base call leaves the handle empty, so
        /// the body either finds a handle already set or creates the Java object itself.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe SimpleCameraHost(global::Android.Content.Context _ctxt) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When Java itself constructs an instance of a managed subclass, the handle is
            // attached before this body runs; returning here keeps a second Java object from being
            // made for the same peer.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // One stack-allocated JNI argument slot, so nothing needs freeing; it holds only
                // the raw handle, which is why _ctxt is kept alive in finally.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null Context is sent as a null Java reference rather than rejected here;
                // whether the Java constructor accepts it is decided on the Java side.
                __args[0] = new JniArgumentValue((_ctxt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_ctxt).Handle);
                // Creates the Java object for GetType() and returns a local reference. For a
                // managed subclass this is an instance of the subclass's own Java class rather
                // than this one. The descriptor picks the Java constructor that takes a Context.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", GetType(), __args);
                // TransferLocalRef makes this peer take over the local reference, keeping a
                // lasting reference and releasing the local one, so __r must not be used or
                // deleted afterwards. It must run before FinishCreateInstance, which works on this
                // object's handle.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction on runtimes that allocate the object and run the
                // constructor as separate steps; it must receive the same descriptor and arguments
                // as StartCreateInstance.
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
            }
            finally
            {
                // Keeps the managed Context reachable until both JNI calls are done, so its
                // finalizer cannot release the handle copied into __args mid-call; finally makes
                // this hold even when construction throws.
                GC.KeepAlive(_ctxt);
            }
        }

        /// <summary>
        /// Cached callback for Java's getCameraId. It is static and never cleared, so the delegate
        /// stays reachable while Java holds the function pointer made from it.
        /// </summary>
        static Delegate cb_getCameraId;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third argument of CameraId's Register attribute; the runtime calls it when
        /// binding native methods for a managed subclass. It wraps n_GetCameraId on the first call
        /// and returns the same delegate afterwards.
        /// </summary>
        static Delegate GetGetCameraIdHandler()
        {
            if (cb_getCameraId == null)
                cb_getCameraId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetCameraId);
            return cb_getCameraId;
        }

        /// <summary>
        /// Runs when Java calls getCameraId on an object whose managed type supplies the method.
        /// native__this is borrowed (DoNotTransfer) and mapped to its managed peer; the int result
        /// goes back to Java as is, with no handle to create.
        /// </summary>
        static int n_GetCameraId(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CameraId;
        }

        /// <summary>
        /// Virtual so subclasses can override it. The getter calls Java's getCameraId; for a
        /// subclass instance the helper calls this Java class's method non-virtually, so
        /// base.CameraId inside an override reaches Java instead of looping back into the override.
        /// </summary>
        public virtual unsafe int CameraId
        {
            [Register("getCameraId", "()I", "GetGetCameraIdHandler")]
            get
            {
                const string __id = "getCameraId.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        /// <summary>
        /// Cached callback for getDeviceProfile, kept static for the same reason as cb_getCameraId.
        /// </summary>
        static Delegate cb_getDeviceProfile;
#pragma warning disable 0169
        static Delegate GetGetDeviceProfileHandler()
        {
            if (cb_getDeviceProfile == null)
                cb_getDeviceProfile = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetDeviceProfile);
            return cb_getDeviceProfile;
        }

        /// <summary>
        /// Returns the override's DeviceProfile to Java as a new local reference, which Java then
        /// owns; a null profile goes back as a null reference.
        /// </summary>
        static IntPtr n_GetDeviceProfile(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.DeviceProfile);
        }

        /// <summary>
        /// The getter wraps what Java returns. GetObject gives back the managed peer already
        /// registered for that Java object if there is one, otherwise a new wrapper, and null when
        /// Java returns null.
        /// </summary>
        public virtual unsafe global::Com.Rensatro.Cwac.Camera.DeviceProfile DeviceProfile
        {
            [Register("getDeviceProfile", "()Lcom/rensatro/cwac/camera/DeviceProfile;", "GetGetDeviceProfileHandler")]
            get
            {
                const string __id = "getDeviceProfile.()Lcom/rensatro/cwac/camera/DeviceProfile;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef hands the returned local reference to GetObject, which keeps or
                // releases it, so nothing is deleted here.
                return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.DeviceProfile>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getPhotoDirectory;
#pragma warning disable 0169
        static Delegate GetGetPhotoDirectoryHandler()
        {
            if (cb_getPhotoDirectory == null)
                cb_getPhotoDirectory = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetPhotoDirectory);
            return cb_getPhotoDirectory;
        }

        /// <summary>
        /// Same shape as n_GetDeviceProfile, but the override's File is returned.
        /// </summary>
        static IntPtr n_GetPhotoDirectory(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.PhotoDirectory);
        }

        /// <summary>
        /// Protected, so only this class and its subclasses can read it; a subclass overrides it to
        /// decide the File Java gets from getPhotoDirectory.
        /// </summary>
        protected virtual unsafe global::Java.IO.File PhotoDirectory
        {
            [Register("getPhotoDirectory", "()Ljava/io/File;", "GetGetPhotoDirectoryHandler")]
            get
            {
                const string __id = "getPhotoDirectory.()Ljava/io/File;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.IO.File>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getPhotoFilename;
#pragma warning disable 0169
        static Delegate GetGetPhotoFilenameHandler()
        {
            if (cb_getPhotoFilename == null)
                cb_getPhotoFilename = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetPhotoFilename);
            return cb_getPhotoFilename;
        }

        static IntPtr n_GetPhotoFilename(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Strings are not wrapped peers: NewString builds a new Java String local reference
            // from the managed text, and a null string is sent as a null reference.
            return JNIEnv.NewString(__this.PhotoFilename);
        }

        /// <summary>
        /// Protected like PhotoDirectory; unlike the File members, the value crosses as a copy of
        /// the text rather than as a reference to a shared object.
        /// </summary>
        protected virtual unsafe string PhotoFilename
        {
            [Register("getPhotoFilename", "()Ljava/lang/String;", "GetGetPhotoFilenameHandler")]
            get
            {
                const string __id = "getPhotoFilename.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetString copies the Java text into a managed string and, because of
                // TransferLocalRef, deletes the local reference afterwards; a null Java string
                // yields null.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getPhotoPath;
#pragma warning disable 0169
        static Delegate GetGetPhotoPathHandler()
        {
            if (cb_getPhotoPath == null)
                cb_getPhotoPath = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetPhotoPath);
            return cb_getPhotoPath;
        }

        /// <summary>
        /// Converts the override's File the same way as n_GetPhotoDirectory.
        /// </summary>
        static IntPtr n_GetPhotoPath(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.PhotoPath);
        }

        /// <summary>
        /// Protected getter for getPhotoPath; it returns a File wrapper or null, as PhotoDirectory
        /// does.
        /// </summary>
        protected virtual unsafe global::Java.IO.File PhotoPath
        {
            [Register("getPhotoPath", "()Ljava/io/File;", "GetGetPhotoPathHandler")]
            get
            {
                const string __id = "getPhotoPath.()Ljava/io/File;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.IO.File>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getRecordingHint;
#pragma warning disable 0169
        static Delegate GetGetRecordingHintHandler()
        {
            if (cb_getRecordingHint == null)
                cb_getRecordingHint = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetRecordingHint);
            return cb_getRecordingHint;
        }

        /// <summary>
        /// The RecordingHint value goes back to Java as a local reference to the Java object it
        /// wraps.
        /// </summary>
        static IntPtr n_GetRecordingHint(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.RecordingHint);
        }

        /// <summary>
        /// Public, unlike the photo and video path members. The result is the managed wrapper for
        /// whichever Java RecordingHint object the method returns.
        /// </summary>
        public virtual unsafe global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint RecordingHint
        {
            // CameraHost$RecordingHint in the descriptor is the Java nested class that the managed
            // type CameraHostRecordingHint binds; the $ form is what the lookup needs to match.
            [Register("getRecordingHint", "()Lcom/rensatro/cwac/camera/CameraHost$RecordingHint;", "GetGetRecordingHintHandler")]
            get
            {
                const string __id = "getRecordingHint.()Lcom/rensatro/cwac/camera/CameraHost$RecordingHint;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getShutterCallback;
#pragma warning disable 0169
        static Delegate GetGetShutterCallbackHandler()
        {
            if (cb_getShutterCallback == null)
                cb_getShutterCallback = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetShutterCallback);
            return cb_getShutterCallback;
        }

        /// <summary>
        /// Returns the override's shutter callback to Java through its handle as a new local
        /// reference; null goes back as null.
        /// </summary>
        static IntPtr n_GetShutterCallback(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ShutterCallback);
        }

        /// <summary>
        /// Because the declared type is an interface, GetObject gives back the existing managed
        /// implementation when the Java object has one, and otherwise a wrapper that forwards calls
        /// to the Java object.
        /// </summary>
        public virtual unsafe global::Android.Hardware.Camera.IShutterCallback ShutterCallback
        {
            [Register("getShutterCallback", "()Landroid/hardware/Camera$ShutterCallback;", "GetGetShutterCallbackHandler")]
            get
            {
                const string __id = "getShutterCallback.()Landroid/hardware/Camera$ShutterCallback;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.IShutterCallback>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getVideoDirectory;
#pragma warning disable 0169
        static Delegate GetGetVideoDirectoryHandler()
        {
            if (cb_getVideoDirectory == null)
                cb_getVideoDirectory = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetVideoDirectory);
            return cb_getVideoDirectory;
        }

        /// <summary>
        /// Video counterpart of n_GetPhotoDirectory.
        /// </summary>
        static IntPtr n_GetVideoDirectory(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.VideoDirectory);
        }

        /// <summary>
        /// Protected, like PhotoDirectory; supplies the File Java receives from getVideoDirectory.
        /// </summary>
        protected virtual unsafe global::Java.IO.File VideoDirectory
        {
            [Register("getVideoDirectory", "()Ljava/io/File;", "GetGetVideoDirectoryHandler")]
            get
            {
                const string __id = "getVideoDirectory.()Ljava/io/File;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.IO.File>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getVideoFilename;
#pragma warning disable 0169
        static Delegate GetGetVideoFilenameHandler()
        {
            if (cb_getVideoFilename == null)
                cb_getVideoFilename = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetVideoFilename);
            return cb_getVideoFilename;
        }

        /// <summary>
        /// Same string marshaling as n_GetPhotoFilename: a new Java String, or null.
        /// </summary>
        static IntPtr n_GetVideoFilename(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.VideoFilename);
        }

        /// <summary>
        /// Protected; the getter copies the Java string and frees its local reference, as
        /// PhotoFilename does.
        /// </summary>
        protected virtual unsafe string VideoFilename
        {
            [Register("getVideoFilename", "()Ljava/lang/String;", "GetGetVideoFilenameHandler")]
            get
            {
                const string __id = "getVideoFilename.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getVideoPath;
#pragma warning disable 0169
        static Delegate GetGetVideoPathHandler()
        {
            if (cb_getVideoPath == null)
                cb_getVideoPath = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetVideoPath);
            return cb_getVideoPath;
        }

        /// <summary>
        /// Converts the override's File to a local reference for Java, as n_GetPhotoPath does.
        /// </summary>
        static IntPtr n_GetVideoPath(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.VideoPath);
        }

        /// <summary>
        /// Protected getter for getVideoPath; a null from Java yields null here.
        /// </summary>
        protected virtual unsafe global::Java.IO.File VideoPath
        {
            [Register("getVideoPath", "()Ljava/io/File;", "GetGetVideoPathHandler")]
            get
            {
                const string __id = "getVideoPath.()Ljava/io/File;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.IO.File>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback cache for adjustPictureParameters, filled by the getter below on first use.
        /// </summary>
        static Delegate cb_adjustPictureParameters_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_;
#pragma warning disable 0169
        static Delegate GetAdjustPictureParameters_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_Handler()
        {
            if (cb_adjustPictureParameters_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_ == null)
                cb_adjustPictureParameters_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_AdjustPictureParameters_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_);
            return cb_adjustPictureParameters_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_;
        }

        /// <summary>
        /// Java passes the transaction and parameters as references it keeps owning, so both are
        /// wrapped with DoNotTransfer; the override's result goes back as a fresh local reference
        /// that Java owns.
        /// </summary>
        static IntPtr n_AdjustPictureParameters_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_(IntPtr jnienv, IntPtr native__this, IntPtr native_xact, IntPtr native_parameters)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Rensatro.Cwac.Camera.PictureTransaction xact = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.PictureTransaction>(native_xact, JniHandleOwnership.DoNotTransfer);
            global::Android.Hardware.Camera.Parameters parameters = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters>(native_parameters, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.AdjustPictureParameters(xact, parameters));
        }

        /// <summary>
        /// Virtual so subclasses can change the camera parameters. The base call passes both
        /// objects to the Java method and wraps the Parameters it returns. If Java returns the same
        /// object it was given, GetObject maps it to the caller's existing wrapper.
        /// </summary>
        [Register("adjustPictureParameters", "(Lcom/rensatro/cwac/camera/PictureTransaction;Landroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Parameters;", "GetAdjustPictureParameters_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_Handler")]
        public virtual unsafe global::Android.Hardware.Camera.Parameters AdjustPictureParameters(global::Com.Rensatro.Cwac.Camera.PictureTransaction xact, global::Android.Hardware.Camera.Parameters parameters)
        {
            // The descriptor lists two object parameters and an object result; the argument slots
            // below must follow that order.
            const string __id = "adjustPictureParameters.(Lcom/rensatro/cwac/camera/PictureTransaction;Landroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Parameters;";
            try
            {
                // Two slots: the transaction goes in slot 0 and the parameters in slot 1, matching
                // the descriptor by position.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((xact == null) ? IntPtr.Zero : xact.Handle);
                // parameters is cast to Java.Lang.Object to read its JNI handle; null becomes
                // IntPtr.Zero, as with xact.
                __args[1] = new JniArgumentValue((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object)parameters).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both managed wrappers stay reachable until the Java call returns, so neither
                // handle in __args is released while in use.
                GC.KeepAlive(xact);
                GC.KeepAlive(parameters);
            }
        }

        static Delegate cb_adjustPreviewParameters_Landroid_hardware_Camera_Parameters_;
#pragma warning disable 0169
        static Delegate GetAdjustPreviewParameters_Landroid_hardware_Camera_Parameters_Handler()
        {
            if (cb_adjustPreviewParameters_Landroid_hardware_Camera_Parameters_ == null)
                cb_adjustPreviewParameters_Landroid_hardware_Camera_Parameters_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_AdjustPreviewParameters_Landroid_hardware_Camera_Parameters_);
            return cb_adjustPreviewParameters_Landroid_hardware_Camera_Parameters_;
        }

        /// <summary>
        /// Single-argument form of the adjust callback: the parameters reference is borrowed from
        /// Java, and the override's result is returned as a new local reference.
        /// </summary>
        static IntPtr n_AdjustPreviewParameters_Landroid_hardware_Camera_Parameters_(IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Hardware.Camera.Parameters parameters = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters>(native_parameters, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.AdjustPreviewParameters(parameters));
        }

        /// <summary>
        /// Preview counterpart of AdjustPictureParameters, with no transaction; a null parameters
        /// argument is sent as a null Java reference.
        /// </summary>
        [Register("adjustPreviewParameters", "(Landroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Parameters;", "GetAdjustPreviewParameters_Landroid_hardware_Camera_Parameters_Handler")]
        public virtual unsafe global::Android.Hardware.Camera.Parameters AdjustPreviewParameters(global::Android.Hardware.Camera.Parameters parameters)
        {
            const string __id = "adjustPreviewParameters.(Landroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Parameters;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object)parameters).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(parameters);
            }
        }

        static Delegate cb_autoFocusAvailable;
#pragma warning disable 0169
        static Delegate GetAutoFocusAvailableHandler()
        {
            if (cb_autoFocusAvailable == null)
                cb_autoFocusAvailable = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_AutoFocusAvailable);
            return cb_autoFocusAvailable;
        }

        /// <summary>
        /// No arguments and no result: Java's call is forwarded to the managed AutoFocusAvailable
        /// override.
        /// </summary>
        static void n_AutoFocusAvailable(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AutoFocusAvailable();
        }

        /// <summary>
        /// Virtual notification point; the base call runs Java's autoFocusAvailable, and subclasses
        /// override it to run their own code when Java calls it.
        /// </summary>
        [Register("autoFocusAvailable", "()V", "GetAutoFocusAvailableHandler")]
        public virtual unsafe void AutoFocusAvailable()
        {
            const string __id = "autoFocusAvailable.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_autoFocusUnavailable;
#pragma warning disable 0169
        static Delegate GetAutoFocusUnavailableHandler()
        {
            if (cb_autoFocusUnavailable == null)
                cb_autoFocusUnavailable = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_AutoFocusUnavailable);
            return cb_autoFocusUnavailable;
        }

        /// <summary>
        /// Forwards Java's autoFocusUnavailable to the managed override, like n_AutoFocusAvailable.
        /// </summary>
        static void n_AutoFocusUnavailable(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AutoFocusUnavailable();
        }

        /// <summary>
        /// Counterpart to AutoFocusAvailable; the base call runs Java's autoFocusUnavailable.
        /// </summary>
        [Register("autoFocusUnavailable", "()V", "GetAutoFocusUnavailableHandler")]
        public virtual unsafe void AutoFocusUnavailable()
        {
            const string __id = "autoFocusUnavailable.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate cb_configureRecorderAudio_ILandroid_media_MediaRecorder_;
#pragma warning disable 0169
        static Delegate GetConfigureRecorderAudio_ILandroid_media_MediaRecorder_Handler()
        {
            if (cb_configureRecorderAudio_ILandroid_media_MediaRecorder_ == null)
                cb_configureRecorderAudio_ILandroid_media_MediaRecorder_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_V)n_ConfigureRecorderAudio_ILandroid_media_MediaRecorder_);
            return cb_configureRecorderAudio_ILandroid_media_MediaRecorder_;
        }

        /// <summary>
        /// cameraId arrives as a plain int; the recorder reference is borrowed from Java and
        /// wrapped before the override runs.
        /// </summary>
        static void n_ConfigureRecorderAudio_ILandroid_media_MediaRecorder_(IntPtr jnienv, IntPtr native__this, int cameraId, IntPtr native_recorder)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Media.MediaRecorder recorder = global::Java.Lang.Object.GetObject<global::Android.Media.MediaRecorder>(native_recorder, JniHandleOwnership.DoNotTransfer);
            __this.ConfigureRecorderAudio(cameraId, recorder);
        }

        /// <summary>
        /// The base call passes the camera id and the recorder to Java's configureRecorderAudio;
        /// nothing is returned.
        /// </summary>
        [Register("configureRecorderAudio", "(ILandroid/media/MediaRecorder;)V", "GetConfigureRecorderAudio_ILandroid_media_MediaRecorder_Handler")]
        public virtual unsafe void ConfigureRecorderAudio(int cameraId, global::Android.Media.MediaRecorder recorder)
        {
            const string __id = "configureRecorderAudio.(ILandroid/media/MediaRecorder;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // cameraId is sent as a JNI int with no range check here, so any value, negatives
                // included, reaches Java unchanged.
                __args[0] = new JniArgumentValue(cameraId);
                __args[1] = new JniArgumentValue((recorder == null) ? IntPtr.Zero : ((global::Java.Lang.Object)recorder).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(recorder);
            }
        }

        static Delegate cb_configureRecorderOutput_ILandroid_media_MediaRecorder_;
#pragma warning disable 0169
        static Delegate GetConfigureRecorderOutput_ILandroid_media_MediaRecorder_Handler()
        {
            if (cb_configureRecorderOutput_ILandroid_media_MediaRecorder_ == null)
                cb_configureRecorderOutput_ILandroid_media_MediaRecorder_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_V)n_ConfigureRecorderOutput_ILandroid_media_MediaRecorder_);
            return cb_configureRecorderOutput_ILandroid_media_MediaRecorder_;
        }

        static void n_ConfigureRecorderOutput_ILandroid_media_MediaRecorder_(IntPtr jnienv, IntPtr native__this, int cameraId, IntPtr native_recorder)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Media.MediaRecorder recorder = global::Java.Lang.Object.GetObject<global::Android.Media.MediaRecorder>(native_recorder, JniHandleOwnership.DoNotTransfer);
            __this.ConfigureRecorderOutput(cameraId, recorder);
        }

        /// <summary>
        /// Same argument handling as ConfigureRecorderAudio: the int goes in slot 0, the recorder
        /// handle in slot 1, and the recorder is kept alive until Java returns.
        /// </summary>
        [Register("configureRecorderOutput", "(ILandroid/media/MediaRecorder;)V", "GetConfigureRecorderOutput_ILandroid_media_MediaRecorder_Handler")]
        public virtual unsafe void ConfigureRecorderOutput(int cameraId, global::Android.Media.MediaRecorder recorder)
        {
            const string __id = "configureRecorderOutput.(ILandroid/media/MediaRecorder;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(cameraId);
                __args[1] = new JniArgumentValue((recorder == null) ? IntPtr.Zero : ((global::Java.Lang.Object)recorder).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(recorder);
            }
        }

        static Delegate cb_configureRecorderProfile_ILandroid_media_MediaRecorder_;
#pragma warning disable 0169
        static Delegate GetConfigureRecorderProfile_ILandroid_media_MediaRecorder_Handler()
        {
            if (cb_configureRecorderProfile_ILandroid_media_MediaRecorder_ == null)
                cb_configureRecorderProfile_ILandroid_media_MediaRecorder_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_V)n_ConfigureRecorderProfile_ILandroid_media_MediaRecorder_);
            return cb_configureRecorderProfile_ILandroid_media_MediaRecorder_;
        }

        static void n_ConfigureRecorderProfile_ILandroid_media_MediaRecorder_(IntPtr jnienv, IntPtr native__this, int cameraId, IntPtr native_recorder)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Media.MediaRecorder recorder = global::Java.Lang.Object.GetObject<global::Android.Media.MediaRecorder>(native_recorder, JniHandleOwnership.DoNotTransfer);
            __this.ConfigureRecorderProfile(cameraId, recorder);
        }

        /// <summary>
        /// Third recorder hook with the same two arguments; the three differ only in which Java
        /// method the __id string names.
        /// </summary>
        [Register("configureRecorderProfile", "(ILandroid/media/MediaRecorder;)V", "GetConfigureRecorderProfile_ILandroid_media_MediaRecorder_Handler")]
        public virtual unsafe void ConfigureRecorderProfile(int cameraId, global::Android.Media.MediaRecorder recorder)
        {
            const string __id = "configureRecorderProfile.(ILandroid/media/MediaRecorder;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(cameraId);
                __args[1] = new JniArgumentValue((recorder == null) ? IntPtr.Zero : ((global::Java.Lang.Object)recorder).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(recorder);
            }
        }

        static Delegate cb_getPictureSize_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_;
#pragma warning disable 0169
        static Delegate GetGetPictureSize_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_Handler()
        {
            if (cb_getPictureSize_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_ == null)
                cb_getPictureSize_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_GetPictureSize_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_);
            return cb_getPictureSize_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_;
        }

        /// <summary>
        /// Same conversion as the adjustPictureParameters callback, but the override returns a
        /// Camera.Size.
        /// </summary>
        static IntPtr n_GetPictureSize_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_(IntPtr jnienv, IntPtr native__this, IntPtr native_xact, IntPtr native_parameters)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Rensatro.Cwac.Camera.PictureTransaction xact = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.PictureTransaction>(native_xact, JniHandleOwnership.DoNotTransfer);
            global::Android.Hardware.Camera.Parameters parameters = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters>(native_parameters, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetPictureSize(xact, parameters));
        }

        /// <summary>
        /// Wraps the Camera.Size Java returns; a null result from Java comes back as null rather
        /// than throwing here.
        /// </summary>
        [Register("getPictureSize", "(Lcom/rensatro/cwac/camera/PictureTransaction;Landroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Size;", "GetGetPictureSize_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_hardware_Camera_Parameters_Handler")]
        public virtual unsafe global::Android.Hardware.Camera.Size GetPictureSize(global::Com.Rensatro.Cwac.Camera.PictureTransaction xact, global::Android.Hardware.Camera.Parameters parameters)
        {
            const string __id = "getPictureSize.(Lcom/rensatro/cwac/camera/PictureTransaction;Landroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Size;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((xact == null) ? IntPtr.Zero : xact.Handle);
                __args[1] = new JniArgumentValue((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object)parameters).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Size>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(xact);
                GC.KeepAlive(parameters);
            }
        }

        static Delegate cb_getPreferredPreviewSizeForVideo_IIILandroid_hardware_Camera_Parameters_Landroid_hardware_Camera_Size_;
#pragma warning disable 0169
        static Delegate GetGetPreferredPreviewSizeForVideo_IIILandroid_hardware_Camera_Parameters_Landroid_hardware_Camera_Size_Handler()
        {
            if (cb_getPreferredPreviewSizeForVideo_IIILandroid_hardware_Camera_Parameters_Landroid_hardware_Camera_Size_ == null)
                cb_getPreferredPreviewSizeForVideo_IIILandroid_hardware_Camera_Parameters_Landroid_hardware_Camera_Size_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIIILL_L)n_GetPreferredPreviewSizeForVideo_IIILandroid_hardware_Camera_Parameters_Landroid_hardware_Camera_Size_);
            return cb_getPreferredPreviewSizeForVideo_IIILandroid_hardware_Camera_Parameters_Landroid_hardware_Camera_Size_;
        }

        /// <summary>
        /// Java passes three ints and two borrowed references. The ints go straight to the override
        /// in the same order, and only the Parameters and Size handles need wrapping.
        /// </summary>
        static IntPtr n_GetPreferredPreviewSizeForVideo_IIILandroid_hardware_Camera_Parameters_Landroid_hardware_Camera_Size_(IntPtr jnienv, IntPtr native__this, int displayOrientation, int width, int height, IntPtr native_parameters, IntPtr native_deviceHint)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Hardware.Camera.Parameters parameters = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters>(native_parameters, JniHandleOwnership.DoNotTransfer);
            global::Android.Hardware.Camera.Size deviceHint = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Size>(native_deviceHint, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetPreferredPreviewSizeForVideo(displayOrientation, width, height, parameters, deviceHint));
        }

        /// <summary>
        /// Virtual sizing hook taking the display orientation, the width and height, the camera
        /// parameters and a Size hint, and returning the Size that Java gives back.
        /// </summary>
        [Register("getPreferredPreviewSizeForVideo", "(IIILandroid/hardware/Camera$Parameters;Landroid/hardware/Camera$Size;)Landroid/hardware/Camera$Size;", "GetGetPreferredPreviewSizeForVideo_IIILandroid_hardware_Camera_Parameters_Landroid_hardware_Camera_Size_Handler")]
        public virtual unsafe global::Android.Hardware.Camera.Size GetPreferredPreviewSizeForVideo(int displayOrientation, int width, int height, global::Android.Hardware.Camera.Parameters parameters, global::Android.Hardware.Camera.Size deviceHint)
        {
            const string __id = "getPreferredPreviewSizeForVideo.(IIILandroid/hardware/Camera$Parameters;Landroid/hardware/Camera$Size;)Landroid/hardware/Camera$Size;";
            try
            {
                // Five slots in descriptor order (I, I, I, Parameters, Size). JNI matches
                // arguments only by position, so with the width and height lines swapped, width
                // 1920 and height 1080 would reach Java as width 1080 and height 1920.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(displayOrientation);
                __args[1] = new JniArgumentValue(width);
                __args[2] = new JniArgumentValue(height);
                __args[3] = new JniArgumentValue((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object)parameters).Handle);
                // A null deviceHint is sent as a null reference; no default is substituted.
                __args[4] = new JniArgumentValue((deviceHint == null) ? IntPtr.Zero : ((global::Java.Lang.Object)deviceHint).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Size>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(parameters);
                GC.KeepAlive(deviceHint);
            }
        }

        static Delegate cb_getPreviewSize_IIILandroid_hardware_Camera_Parameters_;
#pragma warning disable 0169
        static Delegate GetGetPreviewSize_IIILandroid_hardware_Camera_Parameters_Handler()
        {
            if (cb_getPreviewSize_IIILandroid_hardware_Camera_Parameters_ == null)
                cb_getPreviewSize_IIILandroid_hardware_Camera_Parameters_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIIIL_L)n_GetPreviewSize_IIILandroid_hardware_Camera_Parameters_);
            return cb_getPreviewSize_IIILandroid_hardware_Camera_Parameters_;
        }

        /// <summary>
        /// Four-argument form: three ints are passed through and one borrowed Parameters reference
        /// is wrapped.
        /// </summary>
        static IntPtr n_GetPreviewSize_IIILandroid_hardware_Camera_Parameters_(IntPtr jnienv, IntPtr native__this, int displayOrientation, int width, int height, IntPtr native_parameters)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Hardware.Camera.Parameters parameters = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Parameters>(native_parameters, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetPreviewSize(displayOrientation, width, height, parameters));
        }

        /// <summary>
        /// Like GetPreferredPreviewSizeForVideo without the Size hint; returns the Size Java gives
        /// back, or null.
        /// </summary>
        [Register("getPreviewSize", "(IIILandroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Size;", "GetGetPreviewSize_IIILandroid_hardware_Camera_Parameters_Handler")]
        public virtual unsafe global::Android.Hardware.Camera.Size GetPreviewSize(int displayOrientation, int width, int height, global::Android.Hardware.Camera.Parameters parameters)
        {
            const string __id = "getPreviewSize.(IIILandroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Size;";
            try
            {
                // Four slots, in the order of the descriptor: displayOrientation, width, height,
                // then parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(displayOrientation);
                __args[1] = new JniArgumentValue(width);
                __args[2] = new JniArgumentValue(height);
                __args[3] = new JniArgumentValue((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object)parameters).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Size>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(parameters);
            }
        }

        static Delegate cb_handleException_Ljava_lang_Exception_;
#pragma warning disable 0169
        static Delegate GetHandleException_Ljava_lang_Exception_Handler()
        {
            if (cb_handleException_Ljava_lang_Exception_ == null)
                cb_handleException_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_HandleException_Ljava_lang_Exception_);
            return cb_handleException_Ljava_lang_Exception_;
        }

        /// <summary>
        /// The Java exception is borrowed and wrapped as Java.Lang.Exception, so the managed
        /// override receives it as an object rather than as something thrown.
        /// </summary>
        static void n_HandleException_Ljava_lang_Exception_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Exception e = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception>(native_e, JniHandleOwnership.DoNotTransfer);
            __this.HandleException(e);
        }

        /// <summary>
        /// Hands the exception to Java's handleException as an ordinary argument; this call does
        /// not throw e itself.
        /// </summary>
        [Register("handleException", "(Ljava/lang/Exception;)V", "GetHandleException_Ljava_lang_Exception_Handler")]
        public virtual unsafe void HandleException(global::Java.Lang.Exception e)
        {
            const string __id = "handleException.(Ljava/lang/Exception;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Java exceptions bind through Java.Lang.Throwable, so the handle is read through
                // that type; null is sent as IntPtr.Zero.
                __args[0] = new JniArgumentValue((e == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable)e).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(e);
            }
        }

        static Delegate cb_maxPictureCleanupHeapUsage;
#pragma warning disable 0169
        static Delegate GetMaxPictureCleanupHeapUsageHandler()
        {
            if (cb_maxPictureCleanupHeapUsage == null)
                cb_maxPictureCleanupHeapUsage = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_MaxPictureCleanupHeapUsage);
            return cb_maxPictureCleanupHeapUsage;
        }

        /// <summary>
        /// Returns the override's float to Java unchanged; a float needs no handle.
        /// </summary>
        static float n_MaxPictureCleanupHeapUsage(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MaxPictureCleanupHeapUsage();
        }

        /// <summary>
        /// The F in the descriptor is a Java float, read with InvokeVirtualSingleMethod because
        /// Single is the .NET name for that type.
        /// </summary>
        [Register("maxPictureCleanupHeapUsage", "()F", "GetMaxPictureCleanupHeapUsageHandler")]
        public virtual unsafe float MaxPictureCleanupHeapUsage()
        {
            const string __id = "maxPictureCleanupHeapUsage.()F";
            return _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
        }

        static Delegate cb_mirrorFFC;
#pragma warning disable 0169
        static Delegate GetMirrorFFCHandler()
        {
            if (cb_mirrorFFC == null)
                cb_mirrorFFC = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_MirrorFFC);
            return cb_mirrorFFC;
        }

        /// <summary>
        /// JNI booleans arrive here as bool and are returned directly.
        /// </summary>
        static bool n_MirrorFFC(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MirrorFFC();
        }

        /// <summary>
        /// The base call reads Java's mirrorFFC, whose descriptor ()Z means no arguments and a
        /// boolean result.
        /// </summary>
        [Register("mirrorFFC", "()Z", "GetMirrorFFCHandler")]
        public virtual unsafe bool MirrorFFC()
        {
            const string __id = "mirrorFFC.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate cb_onAutoFocus_ZLandroid_hardware_Camera_;
#pragma warning disable 0169
        static Delegate GetOnAutoFocus_ZLandroid_hardware_Camera_Handler()
        {
            if (cb_onAutoFocus_ZLandroid_hardware_Camera_ == null)
                cb_onAutoFocus_ZLandroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZL_V)n_OnAutoFocus_ZLandroid_hardware_Camera_);
            return cb_onAutoFocus_ZLandroid_hardware_Camera_;
        }

        /// <summary>
        /// Java calls this with the success flag and a Camera reference; the Camera reference is
        /// borrowed and wrapped before the managed OnAutoFocus runs.
        /// </summary>
        static void n_OnAutoFocus_ZLandroid_hardware_Camera_(IntPtr jnienv, IntPtr native__this, bool success, IntPtr native_camera)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Hardware.Camera camera = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera>(native_camera, JniHandleOwnership.DoNotTransfer);
            __this.OnAutoFocus(success, camera);
        }

        /// <summary>
        /// Implements Camera.IAutoFocusCallback for this class, so an instance can be handed to
        /// Android's autofocus API; the base call forwards both values to the Java onAutoFocus.
        /// </summary>
        [Register("onAutoFocus", "(ZLandroid/hardware/Camera;)V", "GetOnAutoFocus_ZLandroid_hardware_Camera_Handler")]
        public virtual unsafe void OnAutoFocus(bool success, global::Android.Hardware.Camera camera)
        {
            const string __id = "onAutoFocus.(ZLandroid/hardware/Camera;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // success is passed as a JNI boolean in slot 0 and the camera handle in slot 1.
                __args[0] = new JniArgumentValue(success);
                __args[1] = new JniArgumentValue((camera == null) ? IntPtr.Zero : ((global::Java.Lang.Object)camera).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(camera);
            }
        }

        static Delegate cb_onCameraFail_Lcom_rensatro_cwac_camera_CameraHost_FailureReason_;
#pragma warning disable 0169
        static Delegate GetOnCameraFail_Lcom_rensatro_cwac_camera_CameraHost_FailureReason_Handler()
        {
            if (cb_onCameraFail_Lcom_rensatro_cwac_camera_CameraHost_FailureReason_ == null)
                cb_onCameraFail_Lcom_rensatro_cwac_camera_CameraHost_FailureReason_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnCameraFail_Lcom_rensatro_cwac_camera_CameraHost_FailureReason_);
            return cb_onCameraFail_Lcom_rensatro_cwac_camera_CameraHost_FailureReason_;
        }

        /// <summary>
        /// The failure reason arrives as a borrowed reference to a Java object and is wrapped as
        /// CameraHostFailureReason.
        /// </summary>
        static void n_OnCameraFail_Lcom_rensatro_cwac_camera_CameraHost_FailureReason_(IntPtr jnienv, IntPtr native__this, IntPtr native_reason)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Rensatro.Cwac.Camera.CameraHostFailureReason reason = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.CameraHostFailureReason>(native_reason, JniHandleOwnership.DoNotTransfer);
            __this.OnCameraFail(reason);
        }

        /// <summary>
        /// Notification for camera failures; the base call hands the reason to Java's onCameraFail,
        /// and a null reason is sent as a null reference.
        /// </summary>
        [Register("onCameraFail", "(Lcom/rensatro/cwac/camera/CameraHost$FailureReason;)V", "GetOnCameraFail_Lcom_rensatro_cwac_camera_CameraHost_FailureReason_Handler")]
        public virtual unsafe void OnCameraFail(global::Com.Rensatro.Cwac.Camera.CameraHostFailureReason reason)
        {
            const string __id = "onCameraFail.(Lcom/rensatro/cwac/camera/CameraHost$FailureReason;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((reason == null) ? IntPtr.Zero : ((global::Java.Lang.Object)reason).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(reason);
            }
        }

        /// <summary>
        /// Callback slot for the Bitmap overload of saveImage. The byte-array overload below has a
        /// separate slot because Java tells the two apart by descriptor.
        /// </summary>
        static Delegate cb_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
        static Delegate GetSaveImage_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_graphics_Bitmap_Handler()
        {
            if (cb_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_graphics_Bitmap_ == null)
                cb_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_SaveImage_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_graphics_Bitmap_);
            return cb_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_graphics_Bitmap_;
        }

        /// <summary>
        /// Both references are borrowed from Java; the Bitmap wrapper refers to the same Java
        /// bitmap, so no pixel data is copied.
        /// </summary>
        static void n_SaveImage_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_xact, IntPtr native_bitmap)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Rensatro.Cwac.Camera.PictureTransaction xact = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.PictureTransaction>(native_xact, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(native_bitmap, JniHandleOwnership.DoNotTransfer);
            __this.SaveImage(xact, bitmap);
        }

        /// <summary>
        /// Bitmap overload: both objects go to Java by handle and stay alive until the call
        /// returns.
        /// </summary>
        [Register("saveImage", "(Lcom/rensatro/cwac/camera/PictureTransaction;Landroid/graphics/Bitmap;)V", "GetSaveImage_Lcom_rensatro_cwac_camera_PictureTransaction_Landroid_graphics_Bitmap_Handler")]
        public virtual unsafe void SaveImage(global::Com.Rensatro.Cwac.Camera.PictureTransaction xact, global::Android.Graphics.Bitmap bitmap)
        {
            const string __id = "saveImage.(Lcom/rensatro/cwac/camera/PictureTransaction;Landroid/graphics/Bitmap;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((xact == null) ? IntPtr.Zero : xact.Handle);
                __args[1] = new JniArgumentValue((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object)bitmap).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(xact);
                GC.KeepAlive(bitmap);
            }
        }

        /// <summary>
        /// Callback slot for the byte-array overload of saveImage, whose descriptor takes a
        /// PictureTransaction, a byte array and an int.
        /// </summary>
        static Delegate cb_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_arrayBI;
#pragma warning disable 0169
        static Delegate GetSaveImage_Lcom_rensatro_cwac_camera_PictureTransaction_arrayBIHandler()
        {
            if (cb_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_arrayBI == null)
                cb_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_arrayBI = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLI_V)n_SaveImage_Lcom_rensatro_cwac_camera_PictureTransaction_arrayBI);
            return cb_saveImage_Lcom_rensatro_cwac_camera_PictureTransaction_arrayBI;
        }

        /// <summary>
        /// Unlike objects, the byte array cannot be borrowed as a wrapper. It is copied into
        /// managed memory, handed to the override, and copied back afterwards.
        /// </summary>
        static void n_SaveImage_Lcom_rensatro_cwac_camera_PictureTransaction_arrayBI(IntPtr jnienv, IntPtr native__this, IntPtr native_xact, IntPtr native_image, int imageOrientation)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Rensatro.Cwac.Camera.PictureTransaction xact = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.PictureTransaction>(native_xact, JniHandleOwnership.DoNotTransfer);
            // GetArray makes a new managed byte[] holding the Java array's contents; DoNotTransfer
            // leaves native_image owned by Java.
            byte[] image = (byte[])JNIEnv.GetArray(native_image, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The override works on the managed copy. If it sets image[0] to 0, Java's array still
            // holds the old value until the copy below.
            __this.SaveImage(xact, image, imageOrientation);
            // Writes the override's changes back into the Java array so the Java caller sees them;
            // a null array from GetArray skips this.
            if (image != null)
                JNIEnv.CopyArray(image, native_image);
        }

        /// <summary>
        /// Byte-array overload: the image is copied into a new Java array, Java's saveImage runs on
        /// that copy, and any changes Java made are copied back into image.
        /// </summary>
        [Register("saveImage", "(Lcom/rensatro/cwac/camera/PictureTransaction;[BI)V", "GetSaveImage_Lcom_rensatro_cwac_camera_PictureTransaction_arrayBIHandler")]
        public virtual unsafe void SaveImage(global::Com.Rensatro.Cwac.Camera.PictureTransaction xact, byte[] image, int imageOrientation)
        {
            const string __id = "saveImage.(Lcom/rensatro/cwac/camera/PictureTransaction;[BI)V";
            // Copies the managed bytes into a new Java byte[] before the call; a 4-byte image
            // gives a 4-element Java array with the same values.
            IntPtr native_image = JNIEnv.NewArray(image);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((xact == null) ? IntPtr.Zero : xact.Handle);
                // The array travels as the handle of the Java copy, not as the managed array.
                __args[1] = new JniArgumentValue(native_image);
                __args[2] = new JniArgumentValue(imageOrientation);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // A Java copy is only made for a non-null image, so only then is there anything to
                // copy back or release.
                if (image != null)
                {
                    // Copies the Java array back over image, so if the Java method wrote 0 into
                    // element 0, image[0] is 0 after return. This must run before the reference is
                    // deleted.
                    JNIEnv.CopyArray(native_image, image);
                    // Releases the local reference made by NewArray; without this it would stay
                    // held after the call.
                    JNIEnv.DeleteLocalRef(native_image);
                }
                // xact and the managed array stay reachable until both the Java call and the
                // copy-back are finished.
                GC.KeepAlive(xact);
                GC.KeepAlive(image);
            }
        }

        static Delegate cb_scanSavedImage;
#pragma warning disable 0169
        static Delegate GetScanSavedImageHandler()
        {
            if (cb_scanSavedImage == null)
                cb_scanSavedImage = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_ScanSavedImage);
            return cb_scanSavedImage;
        }

        /// <summary>
        /// Forwards Java's scanSavedImage to the managed override and returns its bool.
        /// </summary>
        static bool n_ScanSavedImage(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ScanSavedImage();
        }

        /// <summary>
        /// Protected boolean hook; the base call reads Java's scanSavedImage.
        /// </summary>
        [Register("scanSavedImage", "()Z", "GetScanSavedImageHandler")]
        protected virtual unsafe bool ScanSavedImage()
        {
            const string __id = "scanSavedImage.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate cb_useFrontFacingCamera;
#pragma warning disable 0169
        static Delegate GetUseFrontFacingCameraHandler()
        {
            if (cb_useFrontFacingCamera == null)
                cb_useFrontFacingCamera = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_UseFrontFacingCamera);
            return cb_useFrontFacingCamera;
        }

        /// <summary>
        /// Same bool forwarding as n_ScanSavedImage, for useFrontFacingCamera.
        /// </summary>
        static bool n_UseFrontFacingCamera(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.UseFrontFacingCamera();
        }

        /// <summary>
        /// Protected boolean hook for useFrontFacingCamera; only subclasses can read or override
        /// it.
        /// </summary>
        [Register("useFrontFacingCamera", "()Z", "GetUseFrontFacingCameraHandler")]
        protected virtual unsafe bool UseFrontFacingCamera()
        {
            const string __id = "useFrontFacingCamera.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate cb_useFullBleedPreview;
#pragma warning disable 0169
        static Delegate GetUseFullBleedPreviewHandler()
        {
            if (cb_useFullBleedPreview == null)
                cb_useFullBleedPreview = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_UseFullBleedPreview);
            return cb_useFullBleedPreview;
        }

        /// <summary>
        /// Bool forwarding for useFullBleedPreview.
        /// </summary>
        static bool n_UseFullBleedPreview(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.UseFullBleedPreview();
        }

        /// <summary>
        /// Public boolean hook, unlike the protected ScanSavedImage and UseFrontFacingCamera; the
        /// base call reads Java's useFullBleedPreview.
        /// </summary>
        [Register("useFullBleedPreview", "()Z", "GetUseFullBleedPreviewHandler")]
        public virtual unsafe bool UseFullBleedPreview()
        {
            const string __id = "useFullBleedPreview.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate cb_useSingleShotMode;
#pragma warning disable 0169
        static Delegate GetUseSingleShotModeHandler()
        {
            if (cb_useSingleShotMode == null)
                cb_useSingleShotMode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_UseSingleShotMode);
            return cb_useSingleShotMode;
        }

        /// <summary>
        /// Bool forwarding for useSingleShotMode, the last of the host callbacks.
        /// </summary>
        static bool n_UseSingleShotMode(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rensatro.Cwac.Camera.SimpleCameraHost __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.UseSingleShotMode();
        }

        /// <summary>
        /// Public boolean hook; the base call reads Java's useSingleShotMode.
        /// </summary>
        [Register("useSingleShotMode", "()Z", "GetUseSingleShotModeHandler")]
        public virtual unsafe bool UseSingleShotMode()
        {
            const string __id = "useSingleShotMode.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        /// <summary>
        /// Binds the Java nested class SimpleCameraHost$Builder; like the outer class, no Java
        /// wrapper is emitted for it.
        /// </summary>
        [Register("com/rensatro/cwac/camera/SimpleCameraHost$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            /// <summary>
            /// Separate lookup table for the builder's Java class, so its __id keys resolve against
            /// the builder and not against the host.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/rensatro/cwac/camera/SimpleCameraHost$Builder", typeof(Builder));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java builder handle, as the host's handle constructor does.
            /// </summary>
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath class reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='SimpleCameraHost']/constructor[@name='SimpleCameraHost.Builder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
            [Register(".ctor", "(Landroid/content/Context;)V", "")]
            public unsafe Builder(global::Android.Content.Context ctxt) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same guard as in the host constructor: a handle already attached by Java means
                // the Java object already exists.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((ctxt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)ctxt).Handle);
                    // Runs the builder's Java constructor that takes a Context, for GetType(), as
                    // the host constructor does.
                    var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
                }
                finally
                {
                    GC.KeepAlive(ctxt);
                }
            }

            // Metadata.xml XPath class reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='SimpleCameraHost']/constructor[@name='SimpleCameraHost.Builder' and count(parameter)=1 and parameter[1][@type='com.rensatro.cwac.camera.SimpleCameraHost']]"
            [Register(".ctor", "(Lcom/rensatro/cwac/camera/SimpleCameraHost;)V", "")]
            public unsafe Builder(global::Com.Rensatro.Cwac.Camera.SimpleCameraHost host) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Second builder constructor, starting from an existing host instead of a Context;
                // it follows the same create, attach and finish order.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The host goes over by its handle; a null host becomes a null Java reference.
                    __args[0] = new JniArgumentValue((host == null) ? IntPtr.Zero : host.Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/rensatro/cwac/camera/SimpleCameraHost;)V", GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Lcom/rensatro/cwac/camera/SimpleCameraHost;)V", this, __args);
                }
                finally
                {
                    // Keeps the host wrapper alive so its handle stays valid through construction.
                    GC.KeepAlive(host);
                }
            }


            static Delegate cb_build;
            #pragma warning disable 0169
            /// <summary>
            /// Cached delegate for Java's build, created on first request.
            /// </summary>
            static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Build);
                return cb_build;
            }

            /// <summary>
            /// Returns the override's built host to Java as a new local reference.
            /// </summary>
            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.Build());
            }


            /// <summary>
            /// Calls Java's build and wraps the host it returns. If that Java object already has a
            /// managed peer, GetObject returns that peer; otherwise it returns a plain
            /// SimpleCameraHost wrapper.
            /// </summary>
            [Register("build", "()Lcom/rensatro/cwac/camera/SimpleCameraHost;", "GetBuildHandler")]
            public virtual unsafe global::Com.Rensatro.Cwac.Camera.SimpleCameraHost Build()
            {
                const string __id = "build.()Lcom/rensatro/cwac/camera/SimpleCameraHost;";
                try
                {

                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Callback slot for the builder's cameraId setter.
            /// </summary>
            static Delegate cb_cameraId_I;
#pragma warning disable 0169
            static Delegate GetCameraId_IHandler()
            {
                if (cb_cameraId_I == null)
                    cb_cameraId_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L)n_CameraId_I);
                return cb_cameraId_I;
            }

            /// <summary>
            /// The id arrives as a plain int, and the Builder the override returns goes back to
            /// Java as a local reference.
            /// </summary>
            static IntPtr n_CameraId_I(IntPtr jnienv, IntPtr native__this, int cameraId)
            {
                global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.CameraId(cameraId));
            }

            /// <summary>
            /// A setter on the builder, not the host's CameraId property. It passes the id to
            /// Java's cameraId and returns the Builder Java gives back, so calls can be chained, as
            /// in builder.CameraId(1).MirrorFFC(true).Build().
            /// </summary>
            [Register("cameraId", "(I)Lcom/rensatro/cwac/camera/SimpleCameraHost$Builder;", "GetCameraId_IHandler")]
            public virtual unsafe global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder CameraId(int cameraId)
            {
                const string __id = "cameraId.(I)Lcom/rensatro/cwac/camera/SimpleCameraHost$Builder;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The id is sent unchanged, with no range check here.
                    __args[0] = new JniArgumentValue(cameraId);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            static Delegate cb_deviceProfile_Lcom_rensatro_cwac_camera_DeviceProfile_;
#pragma warning disable 0169
            static Delegate GetDeviceProfile_Lcom_rensatro_cwac_camera_DeviceProfile_Handler()
            {
                if (cb_deviceProfile_Lcom_rensatro_cwac_camera_DeviceProfile_ == null)
                    cb_deviceProfile_Lcom_rensatro_cwac_camera_DeviceProfile_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_DeviceProfile_Lcom_rensatro_cwac_camera_DeviceProfile_);
                return cb_deviceProfile_Lcom_rensatro_cwac_camera_DeviceProfile_;
            }

            /// <summary>
            /// The profile reference is borrowed from Java and wrapped before the override runs.
            /// </summary>
            static IntPtr n_DeviceProfile_Lcom_rensatro_cwac_camera_DeviceProfile_(IntPtr jnienv, IntPtr native__this, IntPtr native_profile)
            {
                global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Rensatro.Cwac.Camera.DeviceProfile profile = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.DeviceProfile>(native_profile, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.DeviceProfile(profile));
            }

            /// <summary>
            /// Passes the profile to Java's deviceProfile and returns the resulting builder; a null
            /// profile is sent as a null reference.
            /// </summary>
            [Register("deviceProfile", "(Lcom/rensatro/cwac/camera/DeviceProfile;)Lcom/rensatro/cwac/camera/SimpleCameraHost$Builder;", "GetDeviceProfile_Lcom_rensatro_cwac_camera_DeviceProfile_Handler")]
            public virtual unsafe global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder DeviceProfile(global::Com.Rensatro.Cwac.Camera.DeviceProfile profile)
            {
                const string __id = "deviceProfile.(Lcom/rensatro/cwac/camera/DeviceProfile;)Lcom/rensatro/cwac/camera/SimpleCameraHost$Builder;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((profile == null) ? IntPtr.Zero : profile.Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(profile);
                }
            }

            /// <summary>
            /// Callback slot for the builder's mirrorFFC setter.
            /// </summary>
            static Delegate cb_mirrorFFC_Z;
#pragma warning disable 0169
            static Delegate GetMirrorFFC_ZHandler()
            {
                if (cb_mirrorFFC_Z == null)
                    cb_mirrorFFC_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_MirrorFFC_Z);
                return cb_mirrorFFC_Z;
            }

            static IntPtr n_MirrorFFC_Z(IntPtr jnienv, IntPtr native__this, bool mirrorFFC)
            {
                global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.MirrorFFC(mirrorFFC));
            }

            /// <summary>
            /// Sends the bool to Java's mirrorFFC and returns the builder, like the other setters.
            /// </summary>
            [Register("mirrorFFC", "(Z)Lcom/rensatro/cwac/camera/SimpleCameraHost$Builder;", "GetMirrorFFC_ZHandler")]
            public virtual unsafe global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder MirrorFFC(bool mirrorFFC)
            {
                const string __id = "mirrorFFC.(Z)Lcom/rensatro/cwac/camera/SimpleCameraHost$Builder;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(mirrorFFC);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            static Delegate cb_photoDirectory_Ljava_io_File_;
#pragma warning disable 0169
            static Delegate GetPhotoDirectory_Ljava_io_File_Handler()
            {
                if (cb_photoDirectory_Ljava_io_File_ == null)
                    cb_photoDirectory_Ljava_io_File_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_PhotoDirectory_Ljava_io_File_);
                return cb_photoDirectory_Ljava_io_File_;
            }

            /// <summary>
            /// The File is borrowed from Java and wrapped for the override.
            /// </summary>
            static IntPtr n_PhotoDirectory_Ljava_io_File_(IntPtr jnienv, IntPtr native__this, IntPtr native_photoDirectory)
            {
                global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.IO.File photoDirectory = global::Java.Lang.Object.GetObject<Java.IO.File>(native_photoDirectory, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.PhotoDirectory(photoDirectory));
            }

            /// <summary>
            /// Sets the builder's photo directory on the Java side; the File wrapper is kept alive
            /// until Java returns.
            /// </summary>
            [Register("photoDirectory", "(Ljava/io/File;)Lcom/rensatro/cwac/camera/SimpleCameraHost$Builder;", "GetPhotoDirectory_Ljava_io_File_Handler")]
            public virtual unsafe global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder PhotoDirectory(global::Java.IO.File photoDirectory)
            {
                const string __id = "photoDirectory.(Ljava/io/File;)Lcom/rensatro/cwac/camera/SimpleCameraHost$Builder;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((photoDirectory == null) ? IntPtr.Zero : ((global::Java.Lang.Object)photoDirectory).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(photoDirectory);
                }
            }

            static Delegate cb_recordingHint_Lcom_rensatro_cwac_camera_CameraHost_RecordingHint_;
#pragma warning disable 0169
            static Delegate GetRecordingHint_Lcom_rensatro_cwac_camera_CameraHost_RecordingHint_Handler()
            {
                if (cb_recordingHint_Lcom_rensatro_cwac_camera_CameraHost_RecordingHint_ == null)
                    cb_recordingHint_Lcom_rensatro_cwac_camera_CameraHost_RecordingHint_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_RecordingHint_Lcom_rensatro_cwac_camera_CameraHost_RecordingHint_);
                return cb_recordingHint_Lcom_rensatro_cwac_camera_CameraHost_RecordingHint_;
            }

            static IntPtr n_RecordingHint_Lcom_rensatro_cwac_camera_CameraHost_RecordingHint_(IntPtr jnienv, IntPtr native__this, IntPtr native_recordingHint)
            {
                global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint recordingHint = global::Java.Lang.Object.GetObject<Com.Rensatro.Cwac.Camera.CameraHostRecordingHint>(native_recordingHint, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.RecordingHint(recordingHint));
            }

            /// <summary>
            /// Passes the Java RecordingHint object by handle; null becomes a null reference.
            /// </summary>
            [Register("recordingHint", "(Lcom/rensatro/cwac/camera/CameraHost$RecordingHint;)Lcom/rensatro/cwac/camera/SimpleCameraHost$Builder;", "GetRecordingHint_Lcom_rensatro_cwac_camera_CameraHost_RecordingHint_Handler")]
            public virtual unsafe global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder RecordingHint(global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint recordingHint)
            {
                const string __id = "recordingHint.(Lcom/rensatro/cwac/camera/CameraHost$RecordingHint;)Lcom/rensatro/cwac/camera/SimpleCameraHost$Builder;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((recordingHint == null) ? IntPtr.Zero : ((global::Java.Lang.Object)recordingHint).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(recordingHint);
                }
            }

            static Delegate cb_scanSavedImage_Z;
#pragma warning disable 0169
            static Delegate GetScanSavedImage_ZHandler()
            {
                if (cb_scanSavedImage_Z == null)
                    cb_scanSavedImage_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_ScanSavedImage_Z);
                return cb_scanSavedImage_Z;
            }

            static IntPtr n_ScanSavedImage_Z(IntPtr jnienv, IntPtr native__this, bool scanSavedImage)
            {
                global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.ScanSavedImage(scanSavedImage));
            }

            /// <summary>
            /// Boolean setter for scanSavedImage; returns the builder for chaining.
            /// </summary>
            [Register("scanSavedImage", "(Z)Lcom/rensatro/cwac/camera/SimpleCameraHost$Builder;", "GetScanSavedImage_ZHandler")]
            public virtual unsafe global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder ScanSavedImage(bool scanSavedImage)
            {
                const string __id = "scanSavedImage.(Z)Lcom/rensatro/cwac/camera/SimpleCameraHost$Builder;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(scanSavedImage);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            static Delegate cb_useFrontFacingCamera_Z;
#pragma warning disable 0169
            static Delegate GetUseFrontFacingCamera_ZHandler()
            {
                if (cb_useFrontFacingCamera_Z == null)
                    cb_useFrontFacingCamera_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_UseFrontFacingCamera_Z);
                return cb_useFrontFacingCamera_Z;
            }

            static IntPtr n_UseFrontFacingCamera_Z(IntPtr jnienv, IntPtr native__this, bool useFrontFacingCamera)
            {
                global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.UseFrontFacingCamera(useFrontFacingCamera));
            }

            /// <summary>
            /// Boolean setter for useFrontFacingCamera, passed as a JNI boolean.
            /// </summary>
            [Register("useFrontFacingCamera", "(Z)Lcom/rensatro/cwac/camera/SimpleCameraHost$Builder;", "GetUseFrontFacingCamera_ZHandler")]
            public virtual unsafe global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder UseFrontFacingCamera(bool useFrontFacingCamera)
            {
                const string __id = "useFrontFacingCamera.(Z)Lcom/rensatro/cwac/camera/SimpleCameraHost$Builder;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(useFrontFacingCamera);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            static Delegate cb_useFullBleedPreview_Z;
#pragma warning disable 0169
            static Delegate GetUseFullBleedPreview_ZHandler()
            {
                if (cb_useFullBleedPreview_Z == null)
                    cb_useFullBleedPreview_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_UseFullBleedPreview_Z);
                return cb_useFullBleedPreview_Z;
            }

            static IntPtr n_UseFullBleedPreview_Z(IntPtr jnienv, IntPtr native__this, bool useFullBleedPreview)
            {
                global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.UseFullBleedPreview(useFullBleedPreview));
            }

            /// <summary>
            /// Boolean setter for useFullBleedPreview, with the same shape as UseSingleShotMode
            /// below.
            /// </summary>
            [Register("useFullBleedPreview", "(Z)Lcom/rensatro/cwac/camera/SimpleCameraHost$Builder;", "GetUseFullBleedPreview_ZHandler")]
            public virtual unsafe global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder UseFullBleedPreview(bool useFullBleedPreview)
            {
                const string __id = "useFullBleedPreview.(Z)Lcom/rensatro/cwac/camera/SimpleCameraHost$Builder;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(useFullBleedPreview);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            static Delegate cb_useSingleShotMode_Z;
#pragma warning disable 0169
            static Delegate GetUseSingleShotMode_ZHandler()
            {
                if (cb_useSingleShotMode_Z == null)
                    cb_useSingleShotMode_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_UseSingleShotMode_Z);
                return cb_useSingleShotMode_Z;
            }

            static IntPtr n_UseSingleShotMode_Z(IntPtr jnienv, IntPtr native__this, bool useSingleShotMode)
            {
                global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.UseSingleShotMode(useSingleShotMode));
            }

            /// <summary>
            /// Boolean setter for useSingleShotMode.
            /// </summary>
            [Register("useSingleShotMode", "(Z)Lcom/rensatro/cwac/camera/SimpleCameraHost$Builder;", "GetUseSingleShotMode_ZHandler")]
            public virtual unsafe global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder UseSingleShotMode(bool useSingleShotMode)
            {
                const string __id = "useSingleShotMode.(Z)Lcom/rensatro/cwac/camera/SimpleCameraHost$Builder;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(useSingleShotMode);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Callback slot for the builder's videoDirectory setter.
            /// </summary>
            static Delegate cb_videoDirectory_Ljava_io_File_;
#pragma warning disable 0169
            static Delegate GetVideoDirectory_Ljava_io_File_Handler()
            {
                if (cb_videoDirectory_Ljava_io_File_ == null)
                    cb_videoDirectory_Ljava_io_File_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_VideoDirectory_Ljava_io_File_);
                return cb_videoDirectory_Ljava_io_File_;
            }

            static IntPtr n_VideoDirectory_Ljava_io_File_(IntPtr jnienv, IntPtr native__this, IntPtr native_videoDirectory)
            {
                global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.IO.File videoDirectory = global::Java.Lang.Object.GetObject<Java.IO.File>(native_videoDirectory, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.VideoDirectory(videoDirectory));
            }

            /// <summary>
            /// Video counterpart of PhotoDirectory on the builder.
            /// </summary>
            [Register("videoDirectory", "(Ljava/io/File;)Lcom/rensatro/cwac/camera/SimpleCameraHost$Builder;", "GetVideoDirectory_Ljava_io_File_Handler")]
            public virtual unsafe global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder VideoDirectory(global::Java.IO.File videoDirectory)
            {
                const string __id = "videoDirectory.(Ljava/io/File;)Lcom/rensatro/cwac/camera/SimpleCameraHost$Builder;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((videoDirectory == null) ? IntPtr.Zero : ((global::Java.Lang.Object)videoDirectory).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.SimpleCameraHost.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Keeps the File wrapper alive until the Java call returns, so its handle in
                    // __args stays valid.
                    GC.KeepAlive(videoDirectory);
                }
            }
        }
    }
}
