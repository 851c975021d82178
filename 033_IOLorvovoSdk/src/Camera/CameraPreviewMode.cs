/*
 * Exposes a Java enum to managed code. The two properties fetch enum constants from static fields,
 * ValueOf converts a name to a constant, and Values lists all constants, each through the
 * static-member tables of _members. Every call goes to Java again, and nothing is stored on the
 * managed side.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace IO.Lorvovo.Sdk.Camera
{
    [global::Android.Runtime.Register("io/lorvovo/sdk/camera/CameraPreviewMode", DoNotGenerateAcw = true)]
    public sealed class CameraPreviewMode : global::Java.Lang.Enum
    {

        // Metadata.xml XPath field reference: path="/bind/class[@jni-name='io/lorvovo/sdk/camera/CameraPreviewMode']/field[@name='FILL_IN']"
        [Register ("FILL_IN")]
        public static global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode FillIn {
            get {
                // Looks the constant up by its field name and type signature on each get, and a
                // Java enum constant is a single object, so repeated gets refer to the same Java
                // instance.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode>(_members.StaticFields.GetObjectValue("FILL_IN.Lio/lorvovo/sdk/camera/CameraPreviewMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        // Metadata.xml XPath field reference: path="/bind/class[@jni-name='io/lorvovo/sdk/camera/CameraPreviewMode']/field[@name='FIT_IN']"
        [Register ("FIT_IN")]
        public static global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode FitIn {
            get {
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode>(_members.StaticFields.GetObjectValue("FIT_IN.Lio/lorvovo/sdk/camera/CameraPreviewMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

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

        /// <summary>
        /// Used when the runtime wraps an existing Java reference, and transfer says whether this
        /// wrapper takes ownership of that reference.
        /// </summary>
        internal CameraPreviewMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/camera/CameraPreviewMode", typeof (CameraPreviewMode));

        // Metadata.xml XPath method reference: path="/bind/class[@jni-name='io/lorvovo/sdk/camera/CameraPreviewMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/sdk/camera/CameraPreviewMode;", "")]
        public static unsafe global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode ValueOf (string p0)
        {
            // Copies the managed string into a new Java string held by a local reference, which
            // the finally below must free.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // A one-slot argument buffer on the stack that lasts only for this call.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // A name that matches no constant makes Java's valueOf throw, and the finally
                // still deletes the string reference. The match is case-sensitive, so "FIT_IN"
                // returns FitIn while "fit_in" throws.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/sdk/camera/CameraPreviewMode;", __args);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/bind/class[@jni-name='io/lorvovo/sdk/camera/CameraPreviewMode']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lio/lorvovo/sdk/camera/CameraPreviewMode;", "")]
        public static unsafe global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode[] Values ()
        {
            const string __id = "values.()[Lio/lorvovo/sdk/camera/CameraPreviewMode;";
            // Passes null for arguments because values takes none, and Java returns a fresh array
            // on each call.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // GetArray builds a managed array with one wrapper per element of the Java array and
            // takes over the local reference to it.
            return (global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode));
        }

    }
}
