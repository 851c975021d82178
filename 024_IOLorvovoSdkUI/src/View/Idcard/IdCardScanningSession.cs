/*
 * Wraps a Java session object that offers two ReactiveX Observable streams and two push methods.
 * Managed code creates it with the parameterless constructor, and then each observe or push method
 * forwards non-virtually to the Java method named in its Register attribute. No state is held on
 * the managed side, so all wrappers of one Java object see that object's state. An instance of
 * this class is one of the arguments the IdCardCameraPresenter constructor takes.
 */
using System;
using Android.Runtime;
using Java.Interop;
using ReactiveX;

namespace IO.Lorvovo.Sdk.UI.View.Idcard {
    [global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/IdCardScanningSession", DoNotGenerateAcw=true)]
    public sealed class IdCardScanningSession : global::Java.Lang.Object {
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/IdCardScanningSession", typeof (IdCardScanningSession));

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
        internal IdCardScanningSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe IdCardScanningSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // Skips creating a Java object when a peer is already attached to this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // There are no constructor arguments, so null stands for the empty argument list in
            // both creation steps, and SetHandle takes over the new local reference in between.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        [Register ("observeIdCardScanningResults", "()Lio/reactivex/Observable;", "")]
        public unsafe global::ReactiveX.Observable ObserveIdCardScanningResults ()
        {
            const string __id = "observeIdCardScanningResults.()Lio/reactivex/Observable;";
            // Each call makes a fresh JNI call and wraps the local reference it returns. A Java
            // null gives a null Observable.
            return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("observeScanReadyState", "()Lio/reactivex/Observable;", "")]
        public unsafe global::ReactiveX.Observable ObserveScanReadyState ()
        {
            const string __id = "observeScanReadyState.()Lio/reactivex/Observable;";
            // Works the same way as ObserveIdCardScanningResults but calls the Java
            // observeScanReadyState method.
            return global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("pushNewIdCardScanningResult", "(Lio/lorvovo/sdk/idcardscanner/IdScanResult;)V", "")]
        public unsafe void PushNewIdCardScanningResult (global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult idCardScanningResult)
        {
            const string __id = "pushNewIdCardScanningResult.(Lio/lorvovo/sdk/idcardscanner/IdScanResult;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null result is sent to Java as null, and KeepAlive keeps a non-null one
                // reachable until the call returns.
                __args [0] = new JniArgumentValue ((idCardScanningResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) idCardScanningResult).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (idCardScanningResult);
            }
        }

        [Register ("pushScanReadyState", "(Z)V", "")]
        public unsafe void PushScanReadyState (bool ready)
        {
            const string __id = "pushScanReadyState.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The flag is passed as a JNI boolean. No object handle crosses over, so no KeepAlive
            // is needed.
            __args [0] = new JniArgumentValue (ready);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }
    }
}
