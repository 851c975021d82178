using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Barcode
{
    /// <summary>
    /// A simple holder object for storing the scanning status while scanning a single barcode or multiple barcodes.
    /// This object must be a part of your activity instance state for being able to restore the view state.
    /// </summary>
    /// <remarks>
    /// <para>
    /// A simple holder object for storing the scanning status while scanning a single barcode or multiple barcodes.
    /// This object must be a part of your activity instance state for being able to restore the view state.
    /// </para>
    /// </remarks>
    [global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/BarcodeScanningSession", DoNotGenerateAcw=true)]
    public sealed class BarcodeScanningSession : global::Java.Lang.Object {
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

        /// <summary>
        /// Used by the runtime to wrap a Java session it already holds, such as one restored from
        /// saved state.
        /// </summary>
        internal BarcodeScanningSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe BarcodeScanningSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means a Java object exists for this session, so no second
            // instance is created.
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // SetHandle sits between Start and Finish so that FinishCreateInstance runs on this
            // peer's own reference.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BarcodeScanningSession']/method[@name='pushNewBarcodeScanningResult' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.barcode.entity.BarcodeScanningResult']]"
        [Register ("pushNewBarcodeScanningResult", "(Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;)V", "")]
        public unsafe void PushNewBarcodeScanningResult (global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult barcodeScanningResult)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null result is passed to Java as a null reference.
                __args [0] = new JniArgumentValue ((barcodeScanningResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeScanningResult).Handle);
                // A nonvirtual call fits because the class is sealed, so no managed subclass can
                // override it. The Java method is matched by its name plus the JNI signature.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("pushNewBarcodeScanningResult.(Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;)V", this, __args);
            } finally {
                // Holds the result wrapper alive until the Java call returns, so its handle stays
                // valid while Java uses it.
                global::System.GC.KeepAlive (barcodeScanningResult);
            }
        }

        /// <summary>
        /// Maps this type to its Java class, and every call above is resolved through this table.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/BarcodeScanningSession", typeof (BarcodeScanningSession));
    }
}
