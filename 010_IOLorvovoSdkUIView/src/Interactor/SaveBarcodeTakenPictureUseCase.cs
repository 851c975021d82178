/*
 * Wraps a Java class as a managed peer so .NET code can create an instance of it by passing one
 * storage object. The constructor builds the Java object through JNI and binds this wrapper to it.
 * All class and type lookups go through the one static _members table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Interactor
{
    /// <summary>
    /// <para>Use case, executing the barcode storing flow. Storing the full captured image, cropped document preview image and document to the barcode storage. </para>
    /// </summary>
    /// <remarks>
    /// <para>Use case, executing the barcode storing flow. Storing the full captured image, cropped document preview image and document to the barcode storage. </para>
    /// </remarks>
    [global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/interactor/SaveBarcodeTakenPictureUseCase", DoNotGenerateAcw=true)]
    public sealed class SaveBarcodeTakenPictureUseCase : global::Java.Lang.Object {
        /// <summary>
        /// Returns the JNI handle of the Java class, resolved through _members.
        /// </summary>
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
        /// The runtime uses this to wrap a Java instance that already exists; transfer tells
        /// whether this peer takes over that reference.
        /// </summary>
        internal SaveBarcodeTakenPictureUseCase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Lio/lorvovo/sdk/persistence/BarcodeFileStorage;)V", "")]
        public unsafe SaveBarcodeTakenPictureUseCase (global::IO.Lorvovo.Sdk.Persistence.BarcodeFileStorage barcodeFileStorage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means this peer is already bound to a Java object, so no second
            // Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null barcodeFileStorage goes to Java as a null reference (IntPtr.Zero).
                __args [0] = new JniArgumentValue ((barcodeFileStorage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeFileStorage).Handle);
                // StartCreateInstance creates the Java object, and SetHandle binds this peer to it
                // by taking over the local reference. FinishCreateInstance then gets the same
                // signature and arguments.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/persistence/BarcodeFileStorage;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/persistence/BarcodeFileStorage;)V", this, __args);
            } finally {
                // Keeps barcodeFileStorage from being collected, which would free its Java
                // reference, before the JNI call has used its handle.
                global::System.GC.KeepAlive (barcodeFileStorage);
            }
        }

        /// <summary>
        /// Created once per type, this maps the Java class name to this managed type.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/interactor/SaveBarcodeTakenPictureUseCase", typeof (SaveBarcodeTakenPictureUseCase));
    }
}
