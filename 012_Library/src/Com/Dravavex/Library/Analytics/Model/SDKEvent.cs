/*
 * Makes a Java analytics event class and its nested key/value attribute class usable from managed
 * code, through the Xamarin.Android JNI binding layer. Calls from managed code go out through a
 * static JniPeerMembers table, which finds each Java method by its name and JNI signature string
 * and then invokes it. The static n_ methods carry calls the other way, when Java invokes an
 * overridden virtual method on a managed subclass. Each of those callback delegates is built on
 * first request and cached in a static field. Setters and FromJson return whatever object the Java
 * method returns, wrapped as a managed peer, so calls can be chained.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace Com.Dravavex.Library.Analytics.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.library.analytics.model']/class[@name='SDKEvent']"
    [global::Android.Runtime.Register("com/dravavex/library/analytics/model/SDKEvent", DoNotGenerateAcw = true)]
    public class SDKEvent : global::Java.Lang.Object
    {
        /// <summary>
        /// Binds SDKEvent to its JNI class name. Every instance and static call below resolves its
        /// Java method through this table. ThresholdClass and ThresholdType expose it so the
        /// runtime can tell a plain SDKEvent from a managed subclass when it dispatches a virtual
        /// call.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/analytics/model/SDKEvent", typeof (SDKEvent));

        /// <summary>
        /// Raw JNI class handle taken from the shared peer table. The handle belongs to _members,
        /// so callers may read it but must not delete it.
        /// </summary>
        internal static IntPtr class_ref {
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
        /// Wraps a Java object that already exists, and transfer says whether this peer takes over
        /// the JNI reference. The runtime needs this constructor to build a managed peer for
        /// objects that Java returns, such as the results of the setters and FromJson.
        /// </summary>
        protected SDKEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics.model']/class[@name='SDKEvent']/constructor[@name='SDKEvent' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe SDKEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already attached, for example by a subclass
            // constructor. Creating a second object here would leave the first one orphaned, so
            // construction stops.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;
            
            // The actual runtime type is passed instead of typeof(SDKEvent). This lets a managed
            // subclass get a Java object that matches that subclass.
            global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", ((object) this).GetType (), (JniArgumentValue*) null);
            // The handle has to be attached before FinishCreateInstance completes construction on
            // the Java side. TransferLocalRef makes this peer the owner of the local reference
            // that StartCreateInstance produced.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, (JniArgumentValue*) null);
        }

        /// <summary>
        /// Cached delegate for Java calls to getEventName. It stays null until
        /// GetGetEventNameHandler first runs.
        /// </summary>
        static Delegate cb_getEventName;

        /// <summary>
        /// This method is named as the connector in the Register attribute on EventName's getter,
        /// and the runtime calls it when it registers a managed override of EventName. Later calls
        /// reuse the cached delegate rather than wrapping n_GetEventName again.
        /// </summary>
        static Delegate GetGetEventNameHandler ()
        {
            if (cb_getEventName == null)
                cb_getEventName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEventName));
            return cb_getEventName;
        }

        /// <summary>
        /// Handles a Java call to getEventName. It finds the managed peer for the Java object
        /// without taking over its reference, reads the possibly overridden EventName, and returns
        /// it to Java as a new string local reference.
        /// </summary>
        static IntPtr n_GetEventName (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.Model.SDKEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.EventName);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics.model']/class[@name='SDKEvent']/method[@name='getEventName' and count(parameter)=0]"
        public unsafe virtual string EventName {
            [global::Android.Runtime.Register ("getEventName", "()Ljava/lang/String;", "GetGetEventNameHandler")]
            get {
                // Calls Java getEventName. The returned local reference is converted to a managed
                // string and released, because TransferLocalRef hands ownership to GetString.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getEventName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getExtraAttributes. It is filled on first use by
        /// GetGetExtraAttributesHandler.
        /// </summary>
        static Delegate cb_getExtraAttributes;

        static Delegate GetGetExtraAttributesHandler ()
        {
            if (cb_getExtraAttributes == null)
                cb_getExtraAttributes = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetExtraAttributes));
            return cb_getExtraAttributes;
        }

        /// <summary>
        /// Handles a Java call to getExtraAttributes. The managed override's IList is converted
        /// into a Java list local reference, which becomes the return value Java receives.
        /// </summary>
        static IntPtr n_GetExtraAttributes (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.Model.SDKEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute>.ToLocalJniHandle (__this.ExtraAttributes);
        }
            
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics.model']/class[@name='SDKEvent']/method[@name='getExtraAttributes' and count(parameter)=0]"
        public unsafe virtual global::System.Collections.Generic.IList<global::Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute> ExtraAttributes {
            // The JNI return type is java.util.ArrayList, not List. The Java side therefore always
            // returns an ArrayList, and setExtraAttributes takes one.
            [global::Android.Runtime.Register ("getExtraAttributes", "()Ljava/util/ArrayList;", "GetGetExtraAttributesHandler")]
            get {
                // FromJniHandle wraps the returned ArrayList as an IList of ExtraAttribute and
                // takes over its local reference. Reads and writes on that IList go to the Java
                // list.
                return global::Android.Runtime.JavaList<global::Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getExtraAttributes.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getTimeStamp. It uses the PP_J shape because the
        /// result is a primitive long, not an object handle.
        /// </summary>
        static Delegate cb_getTimeStamp;

        static Delegate GetGetTimeStampHandler ()
        {
            if (cb_getTimeStamp == null)
                cb_getTimeStamp = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetTimeStamp));
            return cb_getTimeStamp;
        }

        /// <summary>
        /// Handles a Java call to getTimeStamp. A long maps directly to JNI jlong, so no reference
        /// is created or released on this path.
        /// </summary>
        static long n_GetTimeStamp (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.Model.SDKEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.TimeStamp;
        }
            
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics.model']/class[@name='SDKEvent']/method[@name='getTimeStamp' and count(parameter)=0]"
        public unsafe virtual long TimeStamp {
            [global::Android.Runtime.Register ("getTimeStamp", "()J", "GetGetTimeStampHandler")]
            get {
                // Signature J means Java returns a long, read with the Int64 invoker. The value is
                // passed through unchanged, with no unit conversion in this code.
                var __ret = _members.InstanceMethods.InvokeVirtualInt64Method("getTimeStamp.()J", this, null);
                return __ret;
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to setEventName. It uses the PPL_L shape: one object
        /// argument in, one object handle out.
        /// </summary>
        static Delegate cb_setEventName_Ljava_lang_String_;

        static Delegate GetSetEventName_Ljava_lang_String_Handler ()
        {
            if (cb_setEventName_Ljava_lang_String_ == null)
                cb_setEventName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetEventName_Ljava_lang_String_));
            return cb_setEventName_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles a Java call to setEventName. Java still owns the incoming string, so it is read
        /// with DoNotTransfer. The managed setter's result goes back as a new local reference.
        /// </summary>
        static IntPtr n_SetEventName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventName)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.Model.SDKEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var eventName = JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetEventName (eventName));
            return __ret;
        }
            
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics.model']/class[@name='SDKEvent']/method[@name='setEventName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("setEventName", "(Ljava/lang/String;)Lcom/dravavex/library/analytics/model/SDKEvent;", "GetSetEventName_Ljava_lang_String_Handler")]
        public unsafe virtual global::Com.Dravavex.Library.Analytics.Model.SDKEvent SetEventName (string eventName)
        {
            // NewString allocates a Java string local reference. The finally block releases it
            // even if the Java method throws, so repeated calls do not use up the local reference
            // table.
            IntPtr native_eventName = JNIEnv.NewString (eventName);
            try {
                // stackalloc puts the one-element argument array on the stack. It lasts only for
                // this call and needs no cleanup.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_eventName);
                // The lookup key is the method name plus its JNI signature. If either one differs
                // from the Java class, the failure shows up at runtime, not at compile time.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("setEventName.(Ljava/lang/String;)Lcom/dravavex/library/analytics/model/SDKEvent;", this, __args);
                // GetObject reuses or creates the managed peer for the SDKEvent that Java returned
                // and takes over its local reference. That returned event is what callers chain
                // on.
                return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.Model.SDKEvent>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to setExtraAttributes.
        /// </summary>
        static Delegate cb_setExtraAttributes_Ljava_util_ArrayList_;

        static Delegate GetSetExtraAttributes_Ljava_util_ArrayList_Handler ()
        {
            if (cb_setExtraAttributes_Ljava_util_ArrayList_ == null)
                cb_setExtraAttributes_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetExtraAttributes_Ljava_util_ArrayList_));
            return cb_setExtraAttributes_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Handles a Java call to setExtraAttributes. The incoming Java list is wrapped without
        /// taking ownership, because the Java caller still holds that reference.
        /// </summary>
        static IntPtr n_SetExtraAttributes_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extraAttributes)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.Model.SDKEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var extraAttributes = global::Android.Runtime.JavaList<global::Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute>.FromJniHandle (native_extraAttributes, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetExtraAttributes (extraAttributes));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics.model']/class[@name='SDKEvent']/method[@name='setExtraAttributes' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;com.dravavex.library.analytics.model.SDKEvent$ExtraAttribute&gt;']]"
        [global::Android.Runtime.Register ("setExtraAttributes", "(Ljava/util/ArrayList;)Lcom/dravavex/library/analytics/model/SDKEvent;", "GetSetExtraAttributes_Ljava_util_ArrayList_Handler")]
        public unsafe virtual global::Com.Dravavex.Library.Analytics.Model.SDKEvent SetExtraAttributes (global::System.Collections.Generic.IList<global::Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute> extraAttributes)
        {
            // Converts the managed list into a Java list local reference for this call. Deleting
            // it in finally only drops this reference, so the list survives if Java stores it.
            IntPtr native_extraAttributes = global::Android.Runtime.JavaList<global::Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute>.ToLocalJniHandle (extraAttributes);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_extraAttributes);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("setExtraAttributes.(Ljava/util/ArrayList;)Lcom/dravavex/library/analytics/model/SDKEvent;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.Model.SDKEvent>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extraAttributes);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to setTimeStamp. It uses the PPJ_L shape: a long argument
        /// in, an object handle out.
        /// </summary>
        static Delegate cb_setTimeStamp_J;

        static Delegate GetSetTimeStamp_JHandler ()
        {
            if (cb_setTimeStamp_J == null)
                cb_setTimeStamp_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_L (n_SetTimeStamp_J));
            return cb_setTimeStamp_J;
        }

        /// <summary>
        /// Handles a Java call to setTimeStamp. The long arrives by value, so only the returned
        /// event needs a local reference.
        /// </summary>
        static IntPtr n_SetTimeStamp_J (IntPtr jnienv, IntPtr native__this, long timeStamp)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.Model.SDKEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SetTimeStamp (timeStamp));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics.model']/class[@name='SDKEvent']/method[@name='setTimeStamp' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.Register ("setTimeStamp", "(J)Lcom/dravavex/library/analytics/model/SDKEvent;", "GetSetTimeStamp_JHandler")]
        public unsafe virtual global::Com.Dravavex.Library.Analytics.Model.SDKEvent SetTimeStamp (long timeStamp)
        {
            // No try/finally is needed here. The long is copied into the argument slot, so no JNI
            // reference is created that would need releasing.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (timeStamp);
            return global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Analytics.Model.SDKEvent> (_members.InstanceMethods.InvokeVirtualObjectMethod("setTimeStamp.(J)Lcom/dravavex/library/analytics/model/SDKEvent;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate for Java calls to the instance toJson. It is separate from the static
        /// overload, which has no connector and cannot be overridden.
        /// </summary>
        static Delegate cb_toJson;

        static Delegate GetToJsonHandler ()
        {
            if (cb_toJson == null)
                cb_toJson = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToJson));
            return cb_toJson;
        }

        /// <summary>
        /// Handles a Java call to toJson. The JSONObject built by the managed override is returned
        /// to Java as a new local reference.
        /// </summary>
        static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.Model.SDKEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ToJson ());
        }
            
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics.model']/class[@name='SDKEvent']/method[@name='toJson' and count(parameter)=0]"
        [global::Android.Runtime.Register ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
        public unsafe virtual global::Org.Json.JSONObject ToJson ()
        {
            // Java builds the JSON form of this event. The result is wrapped as an
            // Org.Json.JSONObject peer that owns the returned local reference.
            return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>   (_members.InstanceMethods.InvokeVirtualObjectMethod("toJson.()Lorg/json/JSONObject;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics.model']/class[@name='SDKEvent']/method[@name='toJson' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;com.dravavex.library.analytics.model.SDKEvent&gt;']]"
        [global::Android.Runtime.Register ("toJson", "(Ljava/util/ArrayList;)Lorg/json/JSONArray;", "")]
        public unsafe static global::Org.Json.JSONArray ToJson (global::System.Collections.Generic.IList<global::Com.Dravavex.Library.Analytics.Model.SDKEvent> sdkEvents) {
            // This static overload serializes a whole list of events. Its Register connector is
            // empty, so there is no callback path, and the temporary Java list reference is freed
            // in finally.
            var native_sdkEvents = global::Android.Runtime.JavaList<global::Com.Dravavex.Library.Analytics.Model.SDKEvent>.ToLocalJniHandle (sdkEvents);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_sdkEvents);
                // StaticMethods invokes the method on the Java class itself, so no SDKEvent
                // instance is involved. The result is a JSONArray built from the list passed in.
                var __rm = _members.StaticMethods.InvokeObjectMethod("toJson.(Ljava/util/ArrayList;)Lorg/json/JSONArray;", __args);
                return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sdkEvents);
            }
        }
        
        // Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.library.analytics.model']/class[@name='SDKEvent.ExtraAttribute']"
        [global::Android.Runtime.Register("com/dravavex/library/analytics/model/SDKEvent$ExtraAttribute", DoNotGenerateAcw=true)]
        public class ExtraAttribute : global::Java.Lang.Object
        {
            /// <summary>
            /// The nested class keeps its own peer table, keyed by the Java nested-class name with
            /// '$'. It hides the outer _members, so every call in ExtraAttribute resolves against
            /// SDKEvent$ExtraAttribute.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/analytics/model/SDKEvent$ExtraAttribute", typeof (ExtraAttribute));

            internal static IntPtr class_ref {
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
            /// Wraps an existing Java attribute object. The runtime uses it for attributes returned
            /// by FromJson, the setters, and list reads.
            /// </summary>
            protected ExtraAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }
        
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics.model']/class[@name='SDKEvent.ExtraAttribute']/constructor[@name='SDKEvent.ExtraAttribute' and count(parameter)=0]"
            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe ExtraAttribute () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns early when a handle is already attached, so the constructor never
                // creates a second Java object for the same peer.
                if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                    return;
                
                // Passes the runtime type so that a managed subclass of ExtraAttribute gets a
                // matching Java object. FinishCreateInstance runs only after SetHandle has
                // attached the reference.
                global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", ((object) this).GetType (), (JniArgumentValue*) null);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, (JniArgumentValue*) null);
            }

            /// <summary>
            /// Cached delegate for Java calls to getKey. It is filled on first use by
            /// GetGetKeyHandler.
            /// </summary>
            static Delegate cb_getKey;

            static Delegate GetGetKeyHandler ()
            {
                if (cb_getKey == null)
                    cb_getKey = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetKey));
                return cb_getKey;
            }

            /// <summary>
            /// Handles a Java call to getKey. It reads the managed Key and returns it to Java as a
            /// new string local reference.
            /// </summary>
            static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.Key);
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics.model']/class[@name='SDKEvent.ExtraAttribute']/method[@name='getKey' and count(parameter)=0]"
            public unsafe virtual string Key {
                [global::Android.Runtime.Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
                get {
                    // The Java string result is converted to a managed string, and its local
                    // reference is released through TransferLocalRef.
                    return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getKey.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls to getValue.
            /// </summary>
            static Delegate cb_getValue;

            static Delegate GetGetValueHandler ()
            {
                if (cb_getValue == null)
                    cb_getValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetValue));
                return cb_getValue;
            }

            /// <summary>
            /// Handles a Java call to getValue. It follows the same pattern as getKey: borrow the
            /// peer, read the managed property, and return a new Java string.
            /// </summary>
            static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.Value);
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics.model']/class[@name='SDKEvent.ExtraAttribute']/method[@name='getValue' and count(parameter)=0]"
            public unsafe virtual string Value {
                [global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
                get {
                    // Value is a string on both sides. Any typed meaning it has is left to
                    // callers.
                    return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics.model']/class[@name='SDKEvent.ExtraAttribute']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONArray']]"
            [global::Android.Runtime.Register ("fromJson", "(Lorg/json/JSONArray;)Ljava/util/ArrayList;", "")]
            public unsafe static global::System.Collections.Generic.IList<global::Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute> FromJson (global::Org.Json.JSONArray extraAttributeJJsonArray)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null array is sent to Java as a null reference rather than failing in managed
                // code, and the Java method decides what happens next. The caller keeps ownership
                // of the array, so there is nothing to release here.
                __args [0] = new JniArgumentValue ((extraAttributeJJsonArray == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extraAttributeJJsonArray).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("fromJson.(Lorg/json/JSONArray;)Ljava/util/ArrayList;", __args);
                // Java returns a new ArrayList of attributes, which FromJniHandle wraps and takes
                // over as a managed IList.
                return global::Android.Runtime.JavaList<global::Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics.model']/class[@name='SDKEvent.ExtraAttribute']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
            [global::Android.Runtime.Register ("fromJson", "(Lorg/json/JSONObject;)Lcom/dravavex/library/analytics/model/SDKEvent$ExtraAttribute;", "")]
            public unsafe static global::Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute FromJson (global::Org.Json.JSONObject extraAttributeJsonObject)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null object is passed to Java as IntPtr.Zero, as in the array overload. The
                // caller's JSONObject reference is only borrowed.
                __args [0] = new JniArgumentValue ((extraAttributeJsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extraAttributeJsonObject).Handle);
                // Wraps the single attribute that Java returns and takes over its local reference.
                return global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute>(_members.StaticMethods.InvokeObjectMethod("fromJson.(Lorg/json/JSONObject;)Lcom/dravavex/library/analytics/model/SDKEvent$ExtraAttribute;", __args).Handle, JniHandleOwnership.TransferLocalRef);;
            }

            /// <summary>
            /// Cached delegate for Java calls to setKey.
            /// </summary>
            static Delegate cb_setKey_Ljava_lang_String_;

            static Delegate GetSetKey_Ljava_lang_String_Handler ()
            {
                if (cb_setKey_Ljava_lang_String_ == null)
                    cb_setKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetKey_Ljava_lang_String_));
                return cb_setKey_Ljava_lang_String_;
            }

            /// <summary>
            /// Handles a Java call to setKey. The key string is borrowed from Java, and the managed
            /// setter's returned attribute goes back as a new local reference.
            /// </summary>
            static IntPtr n_SetKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetKey (key));
                return __ret;
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics.model']/class[@name='SDKEvent.ExtraAttribute']/method[@name='setKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setKey", "(Ljava/lang/String;)Lcom/dravavex/library/analytics/model/SDKEvent$ExtraAttribute;", "GetSetKey_Ljava_lang_String_Handler")]
            public unsafe virtual global::Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute SetKey (string key)
            {
                // The Java copy of key is a local reference that must be freed after the call. The
                // finally block does this even when setKey throws.
                IntPtr native_key = JNIEnv.NewString (key);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_key);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("setKey.(Ljava/lang/String;)Lcom/dravavex/library/analytics/model/SDKEvent$ExtraAttribute;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls to setValue.
            /// </summary>
            static Delegate cb_setValue_Ljava_lang_String_;

            static Delegate GetSetValue_Ljava_lang_String_Handler ()
            {
                if (cb_setValue_Ljava_lang_String_ == null)
                    cb_setValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetValue_Ljava_lang_String_));
                return cb_setValue_Ljava_lang_String_;
            }

            /// <summary>
            /// Handles a Java call to setValue, following the same borrow-then-return pattern as
            /// setKey.
            /// </summary>
            static IntPtr n_SetValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetValue (value));
                return __ret;
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics.model']/class[@name='SDKEvent.ExtraAttribute']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setValue", "(Ljava/lang/String;)Lcom/dravavex/library/analytics/model/SDKEvent$ExtraAttribute;", "GetSetValue_Ljava_lang_String_Handler")]
            public unsafe virtual global::Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute SetValue (string value)
            {
                // The Java string for value is released in finally, whether the call returns or
                // throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("setValue.(Ljava/lang/String;)Lcom/dravavex/library/analytics/model/SDKEvent$ExtraAttribute;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// This cache is separate from SDKEvent's cb_toJson of the same name, because each
            /// class keeps its own callback fields.
            /// </summary>
            static Delegate cb_toJson;

            static Delegate GetToJsonHandler ()
            {
                if (cb_toJson == null)
                    cb_toJson = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToJson));
                return cb_toJson;
            }

            /// <summary>
            /// Handles a Java call to the attribute's instance toJson, returning the managed
            /// override's JSONObject as a new local reference.
            /// </summary>
            static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.ToJson ());
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics.model']/class[@name='SDKEvent.ExtraAttribute']/method[@name='toJson' and count(parameter)=0]"
            [global::Android.Runtime.Register ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
            public unsafe virtual global::Org.Json.JSONObject ToJson ()
            {
                // Java serializes this one attribute, and the returned JSONObject local reference
                // is handed to the managed peer.
                return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(_members.InstanceMethods.InvokeVirtualObjectMethod("toJson.()Lorg/json/JSONObject;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.analytics.model']/class[@name='SDKEvent.ExtraAttribute']/method[@name='toJson' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;com.dravavex.library.analytics.model.SDKEvent.ExtraAttribute&gt;']]"
            [global::Android.Runtime.Register ("toJson", "(Ljava/util/ArrayList;)Lorg/json/JSONArray;", "")]
            public unsafe static global::Org.Json.JSONArray ToJson (global::System.Collections.Generic.IList<global::Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute> extraAttributes) {
                // Converts the managed attribute list into a temporary Java list reference, which
                // the finally block deletes after the static call.
                var native_extraAttributes = global::Android.Runtime.JavaList<global::Com.Dravavex.Library.Analytics.Model.SDKEvent.ExtraAttribute>.ToLocalJniHandle (extraAttributes);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_extraAttributes);
                    // Calls the static attribute toJson on the nested Java class, because this
                    // type's _members hides SDKEvent's. The result is a JSONArray for the whole
                    // list.
                    var __rm = _members.StaticMethods.InvokeObjectMethod("toJson.(Ljava/util/ArrayList;)Lorg/json/JSONArray;", __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extraAttributes);
                }
            }
        }
    }
}
