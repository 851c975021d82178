/*
 * Binds the Java callback type and its companion object to managed code. Each static property
 * reads a Java static field through the JniPeerMembers table of its class. Nothing is cached, so
 * every get crosses JNI and wraps the returned reference. CameraOpenCallback cannot be subclassed
 * outside this assembly, and CameraOpenCallbackConsts exists only to turn old uses into compile
 * errors.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace IO.Lorvovo.Sdk.Camera
{
    [global::Android.Runtime.Register("io/lorvovo/sdk/camera/CameraOpenCallback$Companion", DoNotGenerateAcw=true)]
    public sealed class CameraOpenCallbackCompanion : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/bind/class[@jni-name='io/lorvovo/sdk/camera/CameraOpenCallback$Companion']/field[@name='a']"
        [Register ("a")]
        public static global::IO.Lorvovo.Sdk.Camera.CameraOpenCallbackCompanion A {
            get {
                // Reads the static field by its name-and-signature key and hands ownership of the
                // local reference to the wrapper, so the caller does not free it.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.CameraOpenCallbackCompanion>(_members.StaticFields.GetObjectValue("a.Lio/lorvovo/sdk/camera/CameraOpenCallback$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static new IntPtr class_ref {
            get {
                // Hides the inherited class_ref with the handle of the Java class that _members
                // resolves for this type.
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

        internal CameraOpenCallbackCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Every field and type lookup in this class resolves against the class name given here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/camera/CameraOpenCallback$Companion", typeof (CameraOpenCallbackCompanion));

    }


    [global::Android.Runtime.Register ("io/lorvovo/sdk/camera/CameraOpenCallback", DoNotGenerateAcw=true)]
    public abstract class CameraOpenCallback : global::Java.Lang.Object
    {


        // Metadata.xml XPath field reference: path="/bind/class[@jni-name='io/lorvovo/sdk/camera/CameraOpenCallback']/field[@name='Companion']"
        [Register ("Companion")]
        public static global::IO.Lorvovo.Sdk.Camera.CameraOpenCallbackCompanion Companion {
            get {
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.CameraOpenCallbackCompanion>(_members.StaticFields.GetObjectValue("Companion.Lio/lorvovo/sdk/camera/CameraOpenCallback$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("NULL")]
        public static global::IO.Lorvovo.Sdk.Camera.ICameraOpenCallback Null {
            get {
                // NULL holds an ICameraOpenCallback rather than the abstract class, so the wrapper
                // is requested as the interface type.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.ICameraOpenCallback>(_members.StaticFields.GetObjectValue("NULL.Lio/lorvovo/sdk/camera/CameraOpenCallback;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// An internal constructor means no code outside this assembly can derive from the class.
        /// </summary>
        internal CameraOpenCallback () {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/camera/CameraOpenCallback", typeof (CameraOpenCallback));
    }

    /// <summary>
    /// Obsolete with error set to true turns any use into a compile error, and the private
    /// constructor blocks construction and derivation.
    /// </summary>
    [global::Android.Runtime.Register ("io/lorvovo/sdk/camera/CameraOpenCallback", DoNotGenerateAcw=true)]
    [global::System.Obsolete ("Use the 'CameraOpenCallback' type. This type will be removed in a future release.", true)]

    public abstract class CameraOpenCallbackConsts : CameraOpenCallback {


        private CameraOpenCallbackConsts () : base ()
        {
        }
    }
}
