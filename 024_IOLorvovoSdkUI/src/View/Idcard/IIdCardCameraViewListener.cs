/*
 * Makes a Java listener type and its companion object usable from managed code.
 * IdCardCameraViewListener reads the Java static field Companion on every access and wraps it as
 * an IdCardCameraViewListenerCompanion. That companion's NULL getter calls the Java getNULL method
 * and wraps the listener it returns. IdCardCameraViewListenerConsts is marked obsolete as an
 * error, so any managed use of it stops compilation and points callers to
 * IdCardCameraViewListener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Idcard {
    [global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$Listener", DoNotGenerateAcw=true)]
    [global::System.Obsolete ("Use the 'IdCardCameraViewListener' type. This type will be removed in a future release.", true)]
    public abstract class IdCardCameraViewListenerConsts : global::IO.Lorvovo.Sdk.UI.View.Idcard.IdCardCameraViewListener {
        /// <summary>
        /// Private, so nothing outside this class can create an instance of it or derive from it.
        /// </summary>
        private IdCardCameraViewListenerConsts () : base ()
        {
        }
    }

    [global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$Listener$Companion", DoNotGenerateAcw=true)]
    public sealed class IdCardCameraViewListenerCompanion : global::Java.Lang.Object {
        /// <summary>
        /// Binds this wrapper to the Java class named by the path, and every method and field
        /// lookup below resolves against that class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$Listener$Companion", typeof (IdCardCameraViewListenerCompanion));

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
        internal IdCardCameraViewListenerCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener NULL {
            [Register ("getNULL", "()Lio/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$Listener;", "")] get {
                const string __id = "getNULL.()Lio/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$Listener;";
                // Calls getNULL non-virtually on the Java companion, and TransferLocalRef hands
                // the returned local reference over to the wrapper. A Java null comes back as a
                // null result.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.IIdCardCameraViewListener> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }

    [global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$Listener", DoNotGenerateAcw=true)]
    public abstract class IdCardCameraViewListener : global::Java.Lang.Object {
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$Listener", typeof (IdCardCameraViewListener));

        /// <summary>
        /// Internal, so only code in this assembly can derive from this wrapper.
        /// </summary>
        internal IdCardCameraViewListener () : base ()
        {
        }

        [Register ("Companion")]
        public static global::IO.Lorvovo.Sdk.UI.View.Idcard.IdCardCameraViewListenerCompanion Companion {
            get {
                // Nothing is cached here, so each read fetches the static field again and wraps
                // the reference it returns.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.IdCardCameraViewListenerCompanion> (_members.StaticFields.GetObjectValue ("Companion.Lio/lorvovo/sdk/ui/view/idcard/IIdCardCameraView$Listener$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
