/*
 * Wraps the Java class TextDataScannerFragment so managed code can create and hold it through JNI.
 * One static peer-members table, keyed by the Java class name, supplies the class handle and
 * managed type that the overrides return. The public constructor uses the same table to create a
 * new Java object, while the internal constructor adopts one that already exists.
 */
using Android.Runtime;
using System.ComponentModel;
using System.Diagnostics;
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Generictext
{
    [Register("io/lorvovo/sdk/ui/view/generictext/TextDataScannerFragment", DoNotGenerateAcw=true)]
    public sealed class TextDataScannerFragment : global::IO.Lorvovo.Sdk.UI.View.Generictext.BaseTextDataScannerFragment
    {
        /// <summary>
        /// Shared by every instance, so every handle and type returned below comes from this one
        /// table.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/ui/view/generictext/TextDataScannerFragment", typeof (TextDataScannerFragment));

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

        internal TextDataScannerFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe TextDataScannerFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // The base was given no handle, so a handle set by this point means the Java object
            // already exists and creating a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // TransferLocalRef hands the JNI local reference to this wrapper, which then owns it.
            // FinishCreateInstance has to follow with the same "()V" signature to complete the
            // construction started above.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }
    }
}
