/*
 * Exposes the Java activity IdCardScannerActivity to managed code, including two constants
 * mirrored from the Java class and a static factory that builds a launch Intent from a context and
 * a scanner configuration. The factory and the instance members all reach Java through one static
 * peer-members table. The public constructor creates the Java object only when no handle is
 * attached yet, and the internal one adopts an existing object.
 */
using Android.Runtime;
using IO.Lorvovo.Sdk.UI.DI;
using IO.Lorvovo.Sdk.UI.View.Idcard.Configuration;
using Java.Lang;
using System.ComponentModel;
using System.Diagnostics;
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Idcard
{
    /// <summary>
    /// <para>This class is obsoleted in this platform.</para>
    /// </summary>
    [Register("io/lorvovo/sdk/ui/view/idcard/IdCardScannerActivity", DoNotGenerateAcw=true)]
    [global::System.Obsolete("This class is obsoleted in this android platform")]
    public sealed partial class IdCardScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Idcard.BaseIdCardScannerActivity, global::IO.Lorvovo.Sdk.UI.DI.IHasComponent
    {

        /// <summary>
        /// A const is copied into every caller at build time, so changing this value needs callers
        /// to be rebuilt as well as this class.
        /// </summary>
        [Register ("EXTRACTED_FIELDS_EXTRA")]
        public const string ExtractedFieldsExtra = "extractedFields";

        /// <summary>
        /// Mirrors the Java RESULT_LICENSE_INVALID constant and is baked into callers in the same
        /// way as the constant above.
        /// </summary>
        [Register ("RESULT_LICENSE_INVALID")]
        public const int ResultLicenseInvalid = 501;
        [Register ("newIntent", "(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/idcard/configuration/IdCardScannerConfiguration;)Landroid/content/Intent;", "")]
        public unsafe static global::Android.Content.Intent NewIntent (global::Android.Content.Context context, global::IO.Lorvovo.Sdk.UI.View.Idcard.Configuration.IdCardScannerConfiguration scannerConfiguration)
        {
            try {
                // Stack space for the two JNI arguments, which lasts only for the duration of this
                // call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null context is passed as a zero handle, so Java receives null rather than
                // this method throwing.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((scannerConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scannerConfiguration).Handle);
                // The lookup key is the Java method name joined to its JNI signature, which has to
                // match the Java declaration exactly.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("newIntent.(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/idcard/configuration/IdCardScannerConfiguration;)Landroid/content/Intent;", __args);
                // The returned local reference is adopted by the Intent wrapper.
                return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps both managed wrappers reachable until the Java call returns, so their
                // handles stay valid while Java is using them.
                GC.KeepAlive (context);
                GC.KeepAlive (scannerConfiguration);
            }
        }

        /// <summary>
        /// Static field initializers run before any static method runs, so NewIntent can use this
        /// table even though it is declared earlier.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/IdCardScannerActivity", typeof (IdCardScannerActivity));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal IdCardScannerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe IdCardScannerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The Java constructor takes no arguments.
            const string __id = "()V";
            if (Handle != IntPtr.Zero)
                return;
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // The wrapper takes ownership of the new local reference before FinishCreateInstance
            // completes the Java construction.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }
    }
}
