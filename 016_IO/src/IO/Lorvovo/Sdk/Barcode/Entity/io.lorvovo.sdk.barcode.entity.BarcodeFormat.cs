/*
 * Exposes the Java enum io/lorvovo/sdk/barcode/entity/BarcodeFormat to managed code. Every member
 * goes through the shared _members lookup table. Each format property reads one static field over
 * JNI and wraps the returned local reference as a managed BarcodeFormat. The two list properties
 * wrap their fields as JavaList instead. ValueOf and Values call the Java enum's static methods,
 * and the nested Companion type carries only the peer plumbing that lets its Java object be
 * wrapped.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;


namespace IO.Lorvovo.Sdk.Barcode.Entity
{
    [Register("io/lorvovo/sdk/barcode/entity/BarcodeFormat", DoNotGenerateAcw = true)]
    public sealed class BarcodeFormat : Java.Lang.Enum
    {
        /// <summary>
        /// Caches the JNI class and member lookups for this Java type. Field reads, static calls
        /// and the peer overrides below all resolve through it, so the class name string must match
        /// the Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/barcode/entity/BarcodeFormat", typeof(BarcodeFormat));

        [Register("ALL_CODES")]
        public static System.Collections.IList AllCodes
        {
            get
            {
                // A field id is the field name, a dot, then its JNI type descriptor; this field is
                // a java.util.List, so it is not read through GetFormat.
                const string __id = "ALL_CODES.Ljava/util/List;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // TransferLocalRef gives the local reference to the new JavaList, which then owns
                // it, so nothing here deletes it.
                return JavaList.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Every read of a format property does a fresh JNI static field lookup through GetFormat;
        /// callers that use a format repeatedly can keep the returned object.
        /// </summary>
        [Register("AZTEC")]
        public static BarcodeFormat Aztec
        {
            get { return GetFormat("AZTEC.Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;"); }
        }

        [Register("CODABAR")]
        public static BarcodeFormat Codabar
        {
            get { return GetFormat("CODABAR.Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;"); }
        }

        [Register("CODE_128")]
        public static BarcodeFormat Code128
        {
            get { return GetFormat("CODE_128.Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;"); }
        }

        [Register("CODE_39")]
        public static BarcodeFormat Code39
        {
            get { return GetFormat("CODE_39.Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;"); }
        }

        [Register("CODE_93")]
        public static BarcodeFormat Code93
        {
            get { return GetFormat("CODE_93.Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;"); }
        }

        [Register("COMMON_CODES")]
        public static System.Collections.IList CommonCodes
        {
            get
            {
                // Read and wrapped the same way as ALL_CODES, with the same ownership transfer of
                // the local reference.
                const string __id = "COMMON_CODES.Ljava/util/List;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return JavaList.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("DATA_MATRIX")]
        public static BarcodeFormat DataMatrix
        {
            get { return GetFormat("DATA_MATRIX.Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;"); }
        }

        [Register("EAN_13")]
        public static BarcodeFormat Ean13
        {
            get { return GetFormat("EAN_13.Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;"); }
        }

        [Register("EAN_8")]
        public static BarcodeFormat Ean8
        {
            get { return GetFormat("EAN_8.Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;"); }
        }

        [Register("ITF")]
        public static BarcodeFormat Itf
        {
            get { return GetFormat("ITF.Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;"); }
        }

        [Register("MSI_PLESSEY")]
        public static BarcodeFormat MsiPlessey
        {
            get { return GetFormat("MSI_PLESSEY.Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;"); }
        }

        [Register("PDF_417")]
        public static BarcodeFormat Pdf417
        {
            get { return GetFormat("PDF_417.Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;"); }
        }

        [Register("QR_CODE")]
        public static BarcodeFormat QrCode
        {
            get { return GetFormat("QR_CODE.Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;"); }
        }

        [Register("RSS_14")]
        public static BarcodeFormat Rss14
        {
            get { return GetFormat("RSS_14.Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;"); }
        }

        [Register("RSS_EXPANDED")]
        public static BarcodeFormat RssExpanded
        {
            get { return GetFormat("RSS_EXPANDED.Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;"); }
        }

        [Register("UNKNOWN")]
        public static BarcodeFormat Unknown
        {
            get { return GetFormat("UNKNOWN.Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;"); }
        }

        [Register("UPC_A")]
        public static BarcodeFormat UpcA
        {
            get { return GetFormat("UPC_A.Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;"); }
        }

        [Register("UPC_E")]
        public static BarcodeFormat UpcE
        {
            get { return GetFormat("UPC_E.Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;"); }
        }

        /// <summary>
        /// Shared by all format properties: reads the static field named by fieldId and wraps it.
        /// The id must be the field name plus ".Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;", or
        /// the JNI lookup fails.
        /// </summary>
        static BarcodeFormat GetFormat(string fieldId)
        {
            var __v = _members.StaticFields.GetObjectValue(fieldId);
            // Ownership of the local reference returned by the field read passes to GetObject, so
            // it is not deleted here.
            return Java.Lang.Object.GetObject<BarcodeFormat>(__v.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Gives other code in this assembly the JNI class handle held by _members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the shared lookup table so base Java.Lang.Object members resolve against this
        /// Java class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, reports this peer's Java class and managed type to the base
        /// class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer states whether this peer takes ownership of
        /// javaReference.
        /// </summary>
        internal BarcodeFormat(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("valueOf", "(Ljava/lang/String;)Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;", "")]
        public static unsafe BarcodeFormat ValueOf(string p0)
        {
            // The signature in the id must match the Java method exactly: one String argument,
            // returning BarcodeFormat.
            const string __id = "valueOf.(Ljava/lang/String;)Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;";
            // Creates a local Java string that the finally block always frees, even when the call
            // throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Java enum valueOf throws for a name that matches no constant, and that exception
                // surfaces from this call.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return Java.Lang.Object.GetObject<BarcodeFormat>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("values", "()[Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;", "")]
        public static unsafe BarcodeFormat[] Values()
        {
            const string __id = "values.()[Lio/lorvovo/sdk/barcode/entity/BarcodeFormat;";
            // values() takes no arguments, so no argument buffer is passed.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // The Java array is converted into a managed BarcodeFormat array, and ownership of the
            // local reference goes to GetArray.
            return (BarcodeFormat[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(BarcodeFormat));
        }

        /// <summary>
        /// Peer for the Java BarcodeFormat$Companion class; only lookup and wrapping members are
        /// exposed for it.
        /// </summary>
        [Register("io/lorvovo/sdk/barcode/entity/BarcodeFormat$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            /// <summary>
            /// Separate from the outer class's _members and hides it inside this type, so lookups
            /// here resolve against the Companion class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/barcode/entity/BarcodeFormat$Companion", typeof(Companion));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }
        }
    }
}
