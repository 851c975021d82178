/*
 * Wraps a Java enum with four constants, each exposed as a static property, plus the enum's static
 * valueOf and values methods. Every constant property reads the Java static field on each access
 * and wraps the result. Callers therefore get a managed peer of the Java constant, not a C# enum
 * value. Managed code has no public constructor, so instances come from the Java side.
 */
using Android.Runtime;
namespace IO.Lorvovo.Chequescanner.Model {
    [global::Android.Runtime.RegisterAttribute ("io/lorvovo/chequescanner/model/ChequeFieldType", DoNotGenerateAcw=true)]
    public sealed class ChequeFieldType : global::Java.Lang.Enum {
        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.chequescanner.model']/class[@name='ChequeFieldType']/field[@name='AccountNumber']"
        [global::Android.Runtime.Register ("AccountNumber")]
        public static global::IO.Lorvovo.Chequescanner.Model.ChequeFieldType AccountNumber {
            // Static field read through StaticFields, so no instance is needed; the id gives the
            // field name and its JNI type.
            get {
                const string __id = "AccountNumber.Lio/lorvovo/chequescanner/model/ChequeFieldType;";
            try {
                var __v = _members.StaticFields.GetObjectValue (__id);
                // Wraps the constant as a peer that owns the returned local reference.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.ChequeFieldType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.chequescanner.model']/class[@name='ChequeFieldType']/field[@name='ChequeNumber']"
        [global::Android.Runtime.Register ("ChequeNumber")]
        public static global::IO.Lorvovo.Chequescanner.Model.ChequeFieldType ChequeNumber {
            // Same static lookup as AccountNumber, for the ChequeNumber constant.
            get {
                const string __id = "ChequeNumber.Lio/lorvovo/chequescanner/model/ChequeFieldType;";
            try {
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.ChequeFieldType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.chequescanner.model']/class[@name='ChequeFieldType']/field[@name='RoutingNumber']"
        [global::Android.Runtime.Register ("RoutingNumber")]
        public static global::IO.Lorvovo.Chequescanner.Model.ChequeFieldType RoutingNumber {
            // Same static lookup, for RoutingNumber.
            get {
                const string __id = "RoutingNumber.Lio/lorvovo/chequescanner/model/ChequeFieldType;";
            try {
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.ChequeFieldType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.chequescanner.model']/class[@name='ChequeFieldType']/field[@name='Undefined']"
        [global::Android.Runtime.Register ("Undefined")]
        public static global::IO.Lorvovo.Chequescanner.Model.ChequeFieldType Undefined {
            // Same static lookup, for Undefined.
            get {
                const string __id = "Undefined.Lio/lorvovo/chequescanner/model/ChequeFieldType;";
            try {
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.ChequeFieldType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
        }

        /// <summary>
        /// Lookup table for the enum's static fields and methods, keyed by its Java class path.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/chequescanner/model/ChequeFieldType", typeof (ChequeFieldType));

        internal static global::System.IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference to one of the constants.
        /// </summary>
        internal ChequeFieldType (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.chequescanner.model']/class[@name='ChequeFieldType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/chequescanner/model/ChequeFieldType;", "")]
        public static unsafe global::IO.Lorvovo.Chequescanner.Model.ChequeFieldType ValueOf (string p0)
        {
            // Converts the name to a Java string local reference, freed in the finally block.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                // A static call with no instance. In Java, an enum's valueOf throws when no
                // constant has the given name, and that reaches managed code as an exception.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/chequescanner/model/ChequeFieldType;", __args);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.ChequeFieldType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.chequescanner.model']/class[@name='ChequeFieldType']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register ("values", "()[Lio/lorvovo/chequescanner/model/ChequeFieldType;", "")]
        public static unsafe global::IO.Lorvovo.Chequescanner.Model.ChequeFieldType[] Values ()
        {
            // values takes no arguments, so a null argument pointer is passed below.
            const string __id = "values.()[Lio/lorvovo/chequescanner/model/ChequeFieldType;";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // GetArray converts the Java array into a managed array of ChequeFieldType peers and
            // takes ownership of the array's local reference.
            return (global::IO.Lorvovo.Chequescanner.Model.ChequeFieldType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Chequescanner.Model.ChequeFieldType));
        }
    } /* class ChequeFieldType */
} /* namespace IO.Lorvovo.Chequescanner.Model */
