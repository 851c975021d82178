/*
 * Wraps the Java BlobsStorage class, which is built from SharedPreferences and has one instance
 * method that returns a Uri. The constructor creates the Java object and binds it to this wrapper,
 * and OcrBlobsPath then calls the Java method on that object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace IO.Lorvovo.Sdk.Connectivity
{
    [global::Android.Runtime.Register ("io/lorvovo/sdk/connectivity/BlobsStorage", DoNotGenerateAcw=true)]
    public sealed class BlobsStorage : global::Java.Lang.Object
    {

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

        internal BlobsStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "(Landroid/content/SharedPreferences;)V", "")]
        public unsafe BlobsStorage (global::Android.Content.ISharedPreferences p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call starts with no handle, so a handle already set means this wrapper is
            // tied to an existing Java object and no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null preferences argument is passed to Java as null.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Allocation and the constructor call are split so SetHandle can bind the Java
                // object to this wrapper before the Java constructor body runs.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/SharedPreferences;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/SharedPreferences;)V", this, __args);
            } finally {
                // Keeps p0 reachable until the JNI calls finish, so its Java object is not
                // released mid-call.
                global::System.GC.KeepAlive (p0);
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/connectivity/BlobsStorage", typeof (BlobsStorage));

        [global::Android.Runtime.Register ("ocrBlobsPath", "()Landroid/net/Uri;", "")]
        public unsafe global::Android.Net.Uri OcrBlobsPath ()
        {
            // Invoked nonvirtually on this object, and a null Java result gives a null Uri.
            return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("ocrBlobsPath.()Landroid/net/Uri;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
