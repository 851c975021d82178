/*
 * Exposes the Java library's build constants as C# constants, plus a peer wrapper with a
 * no-argument Java constructor. Because these are C# const fields, their values are copied into
 * calling assemblies when those are compiled. A changed value only reaches callers after they are
 * rebuilt, and reading one never calls into Java.
 */
using Android.Runtime;
namespace IO.Lorvovo.Sdk.Core.Cheque {
    [global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/core/cheque/BuildConfig", DoNotGenerateAcw=true)]
    public sealed class BuildConfig : global::Java.Lang.Object {
        [global::Android.Runtime.RegisterAttribute ("BUILD_TYPE")]
        public const string BuildType = (string) "release";

        [global::Android.Runtime.RegisterAttribute ("DEBUG")]
        public const bool Debug = (bool) false;

        [global::Android.Runtime.RegisterAttribute ("LIBRARY_PACKAGE_NAME")]
        public const string LibraryPackageName = (string) "io.lorvovo.sdk.core.cheque";

        [global::Android.Runtime.RegisterAttribute ("VERSION_CODE")]
        public const int VersionCode = (int) 1;

        [global::Android.Runtime.RegisterAttribute ("VERSION_NAME")]
        public const string VersionName = (string) "1.0";

        /// <summary>
        /// Lookup table used only by the constructor and peer plumbing, keyed by the Java class
        /// path.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/core/cheque/BuildConfig", typeof (BuildConfig));

        internal static global::System.IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference, with transfer stating who owns it.
        /// </summary>
        internal BuildConfig (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The Java constructor takes no arguments, so null is passed as the argument pointer to
        /// both creation steps, with the handle bound between them.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe BuildConfig ()
            : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            const string __id = "()V";
            var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }
    } /* class BuildConfig */
} /* namespace IO.Lorvovo.Sdk.Core.Cheque */
