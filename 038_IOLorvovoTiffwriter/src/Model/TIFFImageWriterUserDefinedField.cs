/*
 * Wraps a Java class so .NET code can use it, in both directions over JNI. Managed-to-Java: each
 * property getter calls the matching Java getter and wraps the local reference it returns, and
 * three static factories pack their arguments into a three-slot JNI array, call a Java static
 * method and wrap the new object. Java-to-managed: each static n_ callback finds the managed peer
 * for a native handle, reads the property, and returns a new local reference. Each Get…Handler
 * method builds and caches one delegate for its callback. All method lookups go through the shared
 * _members table, keyed by "name.signature" strings.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace IO.Lorvovo.Tiffwriter.Model
{
    // Metadata.xml XPath class reference: path="/ns:ns/ns:model.TIFFImageWriterUserDefinedField"
    [global::Android.Runtime.RegisterAttribute ("io/lorvovo/tiffwriter/model/TIFFImageWriterUserDefinedField", DoNotGenerateAcw=true)]
    public class TIFFImageWriterUserDefinedField : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI class handle taken from the _members peer type, the same handle
        /// ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object this class's member table, so its JNI method lookups
        /// resolve against this class; hidden from the debugger and editor listings.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, names the Java class and managed type this binding maps to,
        /// both read from _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether the
        /// wrapper takes over the given reference. There is no public constructor, so instances
        /// come from the factories below or from Java.
        /// </summary>
        protected TIFFImageWriterUserDefinedField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached delegate for the getDoubleValue callback; stays null until
        /// GetGetDoubleValueHandler first runs.
        /// </summary>
        static Delegate cb_getDoubleValue;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute on DoubleValue's getter; creates the
        /// delegate on the first call and returns the same one on every later call.
        /// </summary>
        static Delegate GetGetDoubleValueHandler ()
        {
            if (cb_getDoubleValue == null)
                cb_getDoubleValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDoubleValue);
            return cb_getDoubleValue;
        }

        static IntPtr n_GetDoubleValue (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the Java caller, so the wrapper must
            // not free it.
            var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java caller receives a new local reference to the Double read from the managed
            // property.
            return JNIEnv.ToLocalJniHandle (__this.DoubleValue);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/ns:ns/ns:model.TIFFImageWriterUserDefinedField/ns:method[@name='getDoubleValue' and count(parameter)=0]"
        public virtual unsafe global::Java.Lang.Double DoubleValue {
            [global::Android.Runtime.Register ("getDoubleValue", "()Ljava/lang/Double;", "GetGetDoubleValueHandler")]
            get {
                // The JNI key has the form "name.signature". TransferLocalRef gives the returned
                // local reference to the new wrapper, so no separate DeleteLocalRef is needed.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDoubleValue.()Ljava/lang/Double;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getFieldName callback, filled on first use by
        /// GetGetFieldNameHandler.
        /// </summary>
        static Delegate cb_getFieldName;
#pragma warning disable 0169
        static Delegate GetGetFieldNameHandler ()
        {
            if (cb_getFieldName == null)
                cb_getFieldName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFieldName);
            return cb_getFieldName;
        }

        static IntPtr n_GetFieldName (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed string into a new Java string local reference, which is
            // returned to Java.
            return JNIEnv.NewString (__this.FieldName);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/ns:ns/ns:model.TIFFImageWriterUserDefinedField/ns:method[@name='getFieldName' and count(parameter)=0]"
        public virtual unsafe string FieldName {
            [global::Android.Runtime.Register ("getFieldName", "()Ljava/lang/String;", "GetGetFieldNameHandler")]
            get {
                // GetString copies the Java string into a managed string. TransferLocalRef
                // releases the local reference afterwards.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFieldName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getFieldTag callback; the same create-once pattern as the other
        /// handlers.
        /// </summary>
        static Delegate cb_getFieldTag;
#pragma warning disable 0169
        static Delegate GetGetFieldTagHandler ()
        {
            if (cb_getFieldTag == null)
                cb_getFieldTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFieldTag);
            return cb_getFieldTag;
        }

        static IntPtr n_GetFieldTag (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed Integer's Java object as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.FieldTag);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/ns:ns/ns:model.TIFFImageWriterUserDefinedField/ns:method[@name='getFieldTag' and count(parameter)=0]"
        public virtual unsafe global::Java.Lang.Integer FieldTag {
            [global::Android.Runtime.Register ("getFieldTag", "()Ljava/lang/Integer;", "GetGetFieldTagHandler")]
            get {
                // The result is a boxed java.lang.Integer, not an int, matching the
                // "()Ljava/lang/Integer;" signature.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFieldTag.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getFieldType callback.
        /// </summary>
        static Delegate cb_getFieldType;
#pragma warning disable 0169
        static Delegate GetGetFieldTypeHandler ()
        {
            if (cb_getFieldType == null)
                cb_getFieldType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFieldType);
            return cb_getFieldType;
        }

        static IntPtr n_GetFieldType (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The field type is itself a bound Java object, so a local reference to it is
            // returned.
            return JNIEnv.ToLocalJniHandle (__this.FieldType);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/ns:ns/ns:model.TIFFImageWriterUserDefinedField/ns:method[@name='getFieldType' and count(parameter)=0]"
        public virtual unsafe global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedFieldType FieldType {
            // The signature string carries the full Java class path of the return type. If it
            // differed from the Java method, the lookup would fail at call time.
            [global::Android.Runtime.Register ("getFieldType", "()Lio/lorvovo/tiffwriter/model/TIFFImageWriterUserDefinedFieldType;", "GetGetFieldTypeHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedFieldType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFieldType.()Lio/lorvovo/tiffwriter/model/TIFFImageWriterUserDefinedFieldType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getIntValue callback.
        /// </summary>
        static Delegate cb_getIntValue;
#pragma warning disable 0169
        static Delegate GetGetIntValueHandler ()
        {
            if (cb_getIntValue == null)
                cb_getIntValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIntValue);
            return cb_getIntValue;
        }

        static IntPtr n_GetIntValue (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.IntValue);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/ns:ns/ns:model.TIFFImageWriterUserDefinedField/ns:method[@name='getIntValue' and count(parameter)=0]"
        public virtual unsafe global::Java.Lang.Integer IntValue {
            // Connector GetGetIntValueHandler lets a managed override of IntValue answer calls
            // made from Java.
            [global::Android.Runtime.Register ("getIntValue", "()Ljava/lang/Integer;", "GetGetIntValueHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIntValue.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getStringValue callback.
        /// </summary>
        static Delegate cb_getStringValue;
#pragma warning disable 0169
        static Delegate GetGetStringValueHandler ()
        {
            if (cb_getStringValue == null)
                cb_getStringValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStringValue);
            return cb_getStringValue;
        }

        static IntPtr n_GetStringValue (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Like n_GetFieldName, returns a new Java string built from the managed value.
            return JNIEnv.NewString (__this.StringValue);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/ns:ns/ns:model.TIFFImageWriterUserDefinedField/ns:method[@name='getStringValue' and count(parameter)=0]"
        public virtual unsafe string StringValue {
            [global::Android.Runtime.Register ("getStringValue", "()Ljava/lang/String;", "GetGetStringValueHandler")]
            get {
                // Same marshalling as FieldName: the Java string is copied and its local reference
                // released.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStringValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/ns:ns/ns:model.TIFFImageWriterUserDefinedField/ns:method[@name='fieldWithDoubleValue' and count(parameter)=3 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register ("fieldWithDoubleValue", "(Ljava/lang/Double;Ljava/lang/String;I)Lio/lorvovo/tiffwriter/model/TIFFImageWriterUserDefinedField;", "")]
        public static unsafe global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedField FieldWithDoubleValue (global::Java.Lang.Double p0, string p1, int p2)
        {
            // The string is converted before the try block, so the finally clause only deletes a
            // reference that was actually created.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // Three argument slots on the stack, in the order of the Java signature: Double,
                // String, int.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null p0 is passed as a zero handle, so the Java method receives null.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                // p2 is passed as a primitive int, not boxed, matching "I" in the signature.
                __args [2] = new JniArgumentValue (p2);
                // Calls the Java static factory; __rm holds the local reference to the object it
                // returns.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fieldWithDoubleValue.(Ljava/lang/Double;Ljava/lang/String;I)Lio/lorvovo/tiffwriter/model/TIFFImageWriterUserDefinedField;", __args);
                // TransferLocalRef hands __rm to the wrapper, so only native_p1 needs explicit
                // cleanup.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even if the Java call throws, so the string's local reference is freed on
                // every path.
                JNIEnv.DeleteLocalRef (native_p1);
                // Keeps p0's wrapper reachable until the call is over, so its handle cannot be
                // collected while Java is still using it.
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/ns:ns/ns:model.TIFFImageWriterUserDefinedField/ns:method[@name='fieldWithIntValue' and count(parameter)=3 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register ("fieldWithIntValue", "(Ljava/lang/Integer;Ljava/lang/String;I)Lio/lorvovo/tiffwriter/model/TIFFImageWriterUserDefinedField;", "")]
        public static unsafe global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedField FieldWithIntValue (global::Java.Lang.Integer p0, string p1, int p2)
        {
            // Same steps as FieldWithDoubleValue, but the first argument is a boxed
            // java.lang.Integer.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null p0 becomes a zero handle, which Java receives as null.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (p2);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fieldWithIntValue.(Ljava/lang/Integer;Ljava/lang/String;I)Lio/lorvovo/tiffwriter/model/TIFFImageWriterUserDefinedField;", __args);
                // Wraps the returned object and takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
                // Keeps the Integer wrapper alive until after the JNI call has used its handle.
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/ns:ns/ns:model.TIFFImageWriterUserDefinedField/ns:method[@name='fieldWithStringValue' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register ("fieldWithStringValue", "(Ljava/lang/String;Ljava/lang/String;I)Lio/lorvovo/tiffwriter/model/TIFFImageWriterUserDefinedField;", "")]
        public static unsafe global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedField FieldWithStringValue (string p0, string p1, int p2)
        {
            // Both managed strings are turned into Java local references before the try block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // Both string arguments use handles created here, so unlike the other factories
                // there is no wrapper to keep alive.
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (p2);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fieldWithStringValue.(Ljava/lang/String;Ljava/lang/String;I)Lio/lorvovo/tiffwriter/model/TIFFImageWriterUserDefinedField;", __args);
                // The returned object is wrapped, and the wrapper takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both local string references are deleted in the finally clause, whether or not
                // the call succeeded.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Shared member table built once for the class; it caches method IDs per key. The Java
        /// class path must match the one in the Register attribute.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/tiffwriter/model/TIFFImageWriterUserDefinedField", typeof (TIFFImageWriterUserDefinedField));
    }
}
