/*
 * BuildConfig is the .NET binding for the Java class io/lorvovo/sdk/dc/BuildConfig, and it exposes
 * that class's build fields as C# constants. The constants are a release build type, Debug set to
 * false, the library package name, version code 1 and version name "1.0". Because they are const,
 * their values are copied into any assembly that reads them at compile time, so a changed value
 * only reaches callers after those callers are rebuilt. Every runtime lookup of the Java class
 * goes through the static _members table, and the constructor uses the same table to create a Java
 * instance.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace IO.Lorvovo.Sdk.DC
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.dc']/class[@name='BuildConfig']"
    [global::Android.Runtime.Register("io/lorvovo/sdk/dc/BuildConfig", DoNotGenerateAcw = true)]
    public sealed class BuildConfig : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.dc']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
        [global::Android.Runtime.Register("BUILD_TYPE")]
        public const string BuildType = (string)"release";

        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.dc']/class[@name='BuildConfig']/field[@name='DEBUG']"
        [global::Android.Runtime.Register("DEBUG")]
        public const bool Debug = (bool)false;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.dc']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
        [global::Android.Runtime.Register("LIBRARY_PACKAGE_NAME")]
        public const string LibraryPackageName = (string)"io.lorvovo.sdk.dc";

        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.dc']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
        [global::Android.Runtime.Register("VERSION_CODE")]
        public const int VersionCode = (int)1;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.dc']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
        [global::Android.Runtime.Register("VERSION_NAME")]
        public const string VersionName = (string)"1.0";

        /// <summary>
        /// Returns the JNI class handle held by _members, so code in this assembly can reach the
        /// Java class without creating an instance.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the Java.Lang.Object base the peer-member table that resolves this class's Java
        /// constructors and members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the base class which Java class and managed type
        /// this wrapper stands for. Both are taken from _members, so the two stay consistent.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java reference that already exists. The transfer value decides whether this
        /// wrapper takes over that reference or only borrows it.
        /// </summary>
        internal BuildConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.dc']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe BuildConfig() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already bound to this wrapper, the constructor returns early, so
            // no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // StartCreateInstance creates the Java object for the "()V" constructor. SetHandle
            // then binds it to this wrapper and takes over the local reference.
            // FinishCreateInstance completes the construction and reads the handle from this
            // wrapper, so it must run after SetHandle.
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, this.GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// The table is keyed by the JNI type name. If that string does not match the Java class
        /// exactly, every member lookup made through it fails.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/dc/BuildConfig", typeof(BuildConfig));
    }
}
