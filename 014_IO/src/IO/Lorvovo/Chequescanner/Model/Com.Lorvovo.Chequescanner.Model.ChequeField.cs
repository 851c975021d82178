/*
 * Wraps a Java object holding one recognized cheque value: a confidence as a double, a
 * ChequeFieldType, and the value as a string. Each property reads or writes the Java field
 * directly on every access through the shared member table. Nothing is cached on the managed side,
 * and a set is visible to Java at once. New instances are built through a three-argument Java
 * constructor.
 */
using System;
using Android.Runtime;
namespace IO.Lorvovo.Chequescanner.Model {
    [global::Android.Runtime.RegisterAttribute ("io/lorvovo/chequescanner/model/ChequeField", DoNotGenerateAcw=true)]
    public sealed class ChequeField : global::Java.Lang.Object {
        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.chequescanner.model']/class[@name='ChequeField']/field[@name='confidence']"
        [global::Android.Runtime.Register ("confidence")]
        public double Confidence {
            // Reads the Java field named by "confidence.D", where D is the JNI type code for
            // double.
            get {
                const string __id = "confidence.D";
            try {
                var __v = _members.InstanceFields.GetDoubleValue (__id, this);
                return __v;
            } finally {
            }
            }
            // Writes the double straight into the Java field; no range is enforced here.
            set {
                const string __id = "confidence.D";
            try {
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.chequescanner.model']/class[@name='ChequeField']/field[@name='type']"
        [global::Android.Runtime.Register ("type")]
        public global::IO.Lorvovo.Chequescanner.Model.ChequeFieldType Type {
            // The id names the field and its type, the ChequeFieldType class, in JNI form.
            get {
                const string __id = "type.Lio/lorvovo/chequescanner/model/ChequeFieldType;";
            try {
                // Reads the enum reference stored in the field; GetObject then wraps it as a peer
                // that owns the local reference, and a null field gives null.
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.ChequeFieldType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
            set {
                const string __id = "type.Lio/lorvovo/chequescanner/model/ChequeFieldType;";
            // Turns the managed peer into a new local reference. It is deleted in the finally
            // block after the write, so repeated sets do not pile up local references.
            IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
            try {
                _members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
            } finally {
                JNIEnv.DeleteLocalRef (native_value);
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.chequescanner.model']/class[@name='ChequeField']/field[@name='value']"
        [global::Android.Runtime.Register ("value")]
        public string Value {
            // Reads the string field named "value".
            get {
                const string __id = "value.Ljava/lang/String;";
            try {
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                // GetString copies the Java string into a managed string and releases the local
                // reference.
                return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
            set {
                const string __id = "value.Ljava/lang/String;";
            // Creates a Java string for value, freed in the finally block once the field holds it.
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
            try {
                _members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
            }
        }

        /// <summary>
        /// Lookup table for this class's fields and constructor, keyed by the Java class path.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/chequescanner/model/ChequeField", typeof (ChequeField));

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
        internal ChequeField (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls the Java constructor with an int, a string and a double in that order, as the
        /// signature "(ILjava/lang/String;D)V" states.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;D)V", "")]
        public unsafe ChequeField (int p0, string p1, double p2)
            : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Stops if a Java object is already attached, so none is created twice.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Only the string needs a new local reference; the int and double are passed by value.
            var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            const string __id = "(ILjava/lang/String;D)V";
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                __args [0] = new global::Java.Interop.JniArgumentValue (p0);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
                __args [2] = new global::Java.Interop.JniArgumentValue (p2);
                // The handle is bound before FinishCreateInstance completes construction on this
                // peer.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Frees the string reference whether or not construction threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
            }
        }
    } /* class ChequeField */
} /* namespace IO.Lorvovo.Chequescanner.Model */
