/*
 * Wraps a Java object that holds one list of points, reachable two ways. Points reads or writes
 * the Java list field as a non-generic IList. Component1 calls a Java method and returns the list
 * typed as PointF. Both go to Java on every access.
 */
using System;
using Android.Runtime;
namespace IO.Lorvovo.Chequescanner.Model {
    [global::Android.Runtime.RegisterAttribute ("io/lorvovo/chequescanner/model/DetectedQuad", DoNotGenerateAcw=true)]
    public sealed class DetectedQuad : global::Java.Lang.Object {
        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.chequescanner.model']/class[@name='DetectedQuad']/field[@name='points']"
        [global::Android.Runtime.Register ("points")]
        public global::System.Collections.IList Points {
            // Reads the field "points", whose JNI type is java.util.List.
            get {
                const string __id = "points.Ljava/util/List;";
            try {
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                // FromJniHandle builds a managed list over the returned reference and takes
                // ownership of the local reference.
                return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
            set {
                const string __id = "points.Ljava/util/List;";
            // Converts the managed list to a Java list local reference; it is deleted after the
            // field write.
            IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
            try {
                _members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
            } finally {
                JNIEnv.DeleteLocalRef (native_value);
            }
            }
        }

        /// <summary>
        /// Lookup table for this class's field and method, keyed by its Java class path.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/chequescanner/model/DetectedQuad", typeof (DetectedQuad));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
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
        /// Wraps an existing Java reference, with transfer stating who owns it.
        /// </summary>
        internal DetectedQuad (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.chequescanner.model']/class[@name='DetectedQuad']/method[@name='component1' and count(parameter)=0]"
        [global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Android.Graphics.PointF> Component1 ()
        {
            const string __id = "component1.()Ljava/util/List;";
            // A no-argument nonvirtual call, so the argument pointer is null; the result's
            // elements are typed as android.graphics.PointF.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    } /* class DetectedQuad */
} /* namespace IO.Lorvovo.Chequescanner.Model */
