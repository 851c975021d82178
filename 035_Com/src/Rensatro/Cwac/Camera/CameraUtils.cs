/*
 * Exposes static Java methods as C# methods that each return a camera size or a flash-mode string,
 * plus constructors for wrapping or creating the Java object. Each static method packs its
 * arguments into a stack-allocated JNI argument array and invokes the Java method through the
 * shared _members table, keyed by name and JNI signature. It converts the returned local reference
 * into a managed object and keeps the managed arguments reachable until the call returns. _members
 * is the one piece of state all members share; it resolves the Java class from the registered
 * name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Rensatro.Cwac.Camera
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='CameraUtils']"
    [global::Android.Runtime.Register("com/rensatro/cwac/camera/CameraUtils", DoNotGenerateAcw = true)]
    public class CameraUtils : global::Java.Lang.Object
    {
        /// <summary>
        /// Handle of the Java class object resolved by _members; it stays the same for every
        /// caller.
        /// </summary>
        internal static new global::System.IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The Register signature must match the lookup string passed to InvokeObjectMethod below,
        /// or the call would bind to no Java method.
        /// </summary>
        [global::Android.Runtime.Register("getBestAspectPreviewSize", "(IIILandroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Size;", "")]
        public static unsafe global::Android.Hardware.Camera.Size GetBestAspectPreviewSize(int displayOrientation, int width, int height, global::Android.Hardware.Camera.Parameters parameters)
        {
            try
            {
                // The array length equals the Java parameter count. Stack allocation avoids a heap
                // array per call, and the array is only valid until this method returns.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                __args[0] = new JniArgumentValue(displayOrientation);
                __args[1] = new JniArgumentValue(width);
                __args[2] = new JniArgumentValue(height);
                // A null managed argument becomes IntPtr.Zero, which Java receives as null;
                // otherwise the wrapper's JNI handle is passed.
                __args[3] = new JniArgumentValue(parameters == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)parameters).Handle);
                // The key is the Java method name, a dot, then its JNI signature; _members uses it
                // to find the static method ID.
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                        "getBestAspectPreviewSize.(IIILandroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Size;",
                        __args);
                // TransferLocalRef hands the returned local reference to the wrapper, which then
                // releases it, so the reference is not leaked.
                return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Size>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the managed wrapper alive until the Java call has finished, so the handle
                // passed in __args[3] cannot be collected and released mid-call.
                global::System.GC.KeepAlive(parameters);
            }
        }

        /// <summary>
        /// This overload differs from the one above only by the trailing double, so its signature
        /// ends in D before the return type.
        /// </summary>
        [global::Android.Runtime.Register("getBestAspectPreviewSize", "(IIILandroid/hardware/Camera$Parameters;D)Landroid/hardware/Camera$Size;", "")]
        public static unsafe global::Android.Hardware.Camera.Size GetBestAspectPreviewSize(int displayOrientation, int width, int height, global::Android.Hardware.Camera.Parameters parameters, double closeEnough)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[5];
                __args[0] = new JniArgumentValue(displayOrientation);
                __args[1] = new JniArgumentValue(width);
                __args[2] = new JniArgumentValue(height);
                __args[3] = new JniArgumentValue(parameters == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)parameters).Handle);
                // For example, a call such as (90, 1280, 720, p, 0.1) fills slots 0 to 4 with 90,
                // 1280, 720, p's handle and 0.1 in that order.
                __args[4] = new JniArgumentValue(closeEnough);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                        "getBestAspectPreviewSize.(IIILandroid/hardware/Camera$Parameters;D)Landroid/hardware/Camera$Size;",
                        __args);
                return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Size>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(parameters);
            }
        }

        /// <summary>
        /// The host argument is an interface, but the Java signature expects the matching Java
        /// class type.
        /// </summary>
        [global::Android.Runtime.Register("getLargestPictureSize", "(Lcom/rensatro/cwac/camera/CameraHost;Landroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Size;", "")]
        public static unsafe global::Android.Hardware.Camera.Size GetLargestPictureSize(global::Com.Rensatro.Cwac.Camera.ICameraHost host, global::Android.Hardware.Camera.Parameters parameters)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                // The interface is cast to Java.Lang.Object to reach its JNI handle, so any
                // implementation passed here must derive from that type.
                __args[0] = new JniArgumentValue(host == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)host).Handle);
                __args[1] = new JniArgumentValue(parameters == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)parameters).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                        "getLargestPictureSize.(Lcom/rensatro/cwac/camera/CameraHost;Landroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Size;",
                        __args);
                return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Size>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both reference arguments are kept alive, because both handles were placed in the
                // argument array.
                global::System.GC.KeepAlive(host);
                global::System.GC.KeepAlive(parameters);
            }
        }

        /// <summary>
        /// The trailing Z in the signature is the JNI code for the boolean enforceProfile.
        /// </summary>
        [global::Android.Runtime.Register("getLargestPictureSize", "(Lcom/rensatro/cwac/camera/CameraHost;Landroid/hardware/Camera$Parameters;Z)Landroid/hardware/Camera$Size;", "")]
        public static unsafe global::Android.Hardware.Camera.Size GetLargestPictureSize(global::Com.Rensatro.Cwac.Camera.ICameraHost host, global::Android.Hardware.Camera.Parameters parameters, bool enforceProfile)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new JniArgumentValue(host == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)host).Handle);
                __args[1] = new JniArgumentValue(parameters == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)parameters).Handle);
                // The bool is passed as a JNI boolean in the last slot, matching the Z at the end
                // of the signature.
                __args[2] = new JniArgumentValue(enforceProfile);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                        "getLargestPictureSize.(Lcom/rensatro/cwac/camera/CameraHost;Landroid/hardware/Camera$Parameters;Z)Landroid/hardware/Camera$Size;",
                        __args);
                return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Size>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(host);
                global::System.GC.KeepAlive(parameters);
            }
        }

        /// <summary>
        /// This method uses the same four-argument shape and argument order as the first
        /// GetBestAspectPreviewSize overload, but calls a different Java method name.
        /// </summary>
        [global::Android.Runtime.Register("getOptimalPreviewSize", "(IIILandroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Size;", "")]
        public static unsafe global::Android.Hardware.Camera.Size GetOptimalPreviewSize(int displayOrientation, int width, int height, global::Android.Hardware.Camera.Parameters parameters)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                __args[0] = new JniArgumentValue(displayOrientation);
                __args[1] = new JniArgumentValue(width);
                __args[2] = new JniArgumentValue(height);
                __args[3] = new JniArgumentValue(parameters == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)parameters).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                        "getOptimalPreviewSize.(IIILandroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Size;",
                        __args);
                return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Size>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(parameters);
            }
        }

        /// <summary>
        /// Takes a single argument, so the argument array has one slot.
        /// </summary>
        [global::Android.Runtime.Register("getSmallestPictureSize", "(Landroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Size;", "")]
        public static unsafe global::Android.Hardware.Camera.Size GetSmallestPictureSize(global::Android.Hardware.Camera.Parameters parameters)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new JniArgumentValue(parameters == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)parameters).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                        "getSmallestPictureSize.(Landroid/hardware/Camera$Parameters;)Landroid/hardware/Camera$Size;",
                        __args);
                return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera.Size>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(parameters);
            }
        }

        /// <summary>
        /// The params keyword lets callers list the modes inline, and C# collects them into the
        /// modes array.
        /// </summary>
        [global::Android.Runtime.Register("findBestFlashModeMatch", "(Landroid/hardware/Camera$Parameters;[Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string FindBestFlashModeMatch(global::Android.Hardware.Camera.Parameters @params, params string[] modes)
        {
            // Creates a Java String[] copy of modes before the try block. The finally block needs
            // native_modes, so it must already exist when the try starts.
            IntPtr native_modes = global::Android.Runtime.JNIEnv.NewArray(modes);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new JniArgumentValue(@params == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)@params).Handle);
                __args[1] = new JniArgumentValue(native_modes);
                var __rm = _members.StaticMethods.InvokeObjectMethod(
                        "findBestFlashModeMatch.(Landroid/hardware/Camera$Parameters;[Ljava/lang/String;)Ljava/lang/String;",
                        __args);
                // Converts the returned Java string to a .NET string and releases its local
                // reference.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Write-back and release happen only when a managed array was supplied.
                if (modes != null)
                {
                    // Copies the Java array's elements back into modes, so any change the Java
                    // method made to the array shows up in the caller's array.
                    global::Android.Runtime.JNIEnv.CopyArray(native_modes, modes);
                    // Frees the local reference from NewArray. Without this, repeated calls could
                    // fill the JNI local reference table.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_modes);
                }
                global::System.GC.KeepAlive(@params);
                // Keeps modes reachable until the copy-back above has completed.
                global::System.GC.KeepAlive(modes);
            }
        }

        /// <summary>
        /// Every static and instance member of this class reads this table. It is created when the
        /// type is initialised, so it is ready before any member runs.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/rensatro/cwac/camera/CameraUtils", typeof(CameraUtils));

        /// <summary>
        /// Gives the Java.Lang.Object base this class's member table in place of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Handle of the Java class that this type's members belong to.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override unsafe global::System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type that matches ThresholdClass, taken from the same member table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when an existing Java object is wrapped, for instance when GetObject needs a
        /// CameraUtils for a returned reference. The transfer argument says whether the wrapper
        /// takes ownership of that reference.
        /// </summary>
        protected CameraUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through its no-argument constructor.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe CameraUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the base constructor has already attached a Java object, the constructor stops
            // here, so a second Java instance is not created.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Passing GetType() lets a derived managed type get an instance of its own Java class
            // rather than this one.
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle must be set before FinishCreateInstance, because that call runs the Java
            // constructor on this object.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java ()V constructor on the object allocated above, which completes the
            // two-step creation.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

    }
}
