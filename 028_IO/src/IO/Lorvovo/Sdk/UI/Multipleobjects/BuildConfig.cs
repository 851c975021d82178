/*
 * Binds a Java build-constants class as a managed peer and copies its fields as C# constants. The
 * static member table names the Java class. The three overrides hand that table to the runtime, so
 * field and method lookups resolve against this type and not a base class. The constants are
 * compiled into callers, so reading them never touches the Java side.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.Multipleobjects
{
    [Register("io/lorvovo/sdk/ui/multipleobjects/BuildConfig", DoNotGenerateAcw = true)]
    public sealed class BuildConfig : Java.Lang.Object
    {
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Created once for the type; class_ref and both threshold overrides all read from this
        /// same table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ui/multipleobjects/BuildConfig", typeof(BuildConfig));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        [Register("BUILD_TYPE")]
        public const string BuildType = "release";

        [Register("DEBUG")]
        public const bool Debug = false;

        [Register("LIBRARY_PACKAGE_NAME")]
        public const string LibraryPackageName = "io.lorvovo.sdk.ui.multipleobjects";

        [Register("VERSION_CODE")]
        public const int VersionCode = 1;

        [Register("VERSION_NAME")]
        public const string VersionName = "1.0";

        /// <summary>
        /// Wraps a Java reference that already exists; transfer tells the base whether this wrapper
        /// takes ownership of that handle.
        /// </summary>
        internal BuildConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe BuildConfig() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the base has already attached a handle, so only one Java
            // instance backs this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // Creation has three steps that must run in this order: start the Java constructor,
            // adopt the returned local reference as this object's handle, then finish
            // registration.
            var __ret = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
