/*
 * Exposes Java classes of the session model to managed code through JNI. Each wrapper type keeps a
 * JniPeerMembers table keyed by its Java class name, and forwards every member call to the Java
 * method or field named by a "name.signature" string. SessionMapper offers static conversions
 * between ContentValues, local and remote entities, Session models, SessionsBatchDTO batches, JSON
 * objects and ID lists. SessionsBatchDTO and SessionRemoteEntity wrap Java objects with getters,
 * and register native callbacks so Java can reach managed overrides of those getters. SessionState
 * wraps a Java enum, and SessionsConfigParameter holds configuration key strings as C# constants.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Dravavex.Library.Model.Session {
    /// <summary>
    /// Managed counterpart of the Java annotation named in its Annotation attribute; it has no
    /// members, so its presence is the only thing it carries.
    /// </summary>
    [Annotation("com.dravavex.library.model.session.SessionParameter")]
    public class SessionParameterAttribute : global::System.Attribute { }

    /// <summary>
    /// Like SessionParameterAttribute, a memberless marker that stands for the Java annotation
    /// named in its Annotation attribute.
    /// </summary>
    [Annotation("com.dravavex.library.model.session.SyncStatus")]
    public class SyncStatusAttribute : global::System.Attribute { }

    /// <summary>
    /// Holds only static conversion calls and a handle constructor. DoNotGenerateAcw means no Java
    /// callable wrapper is produced for this type, so the Java class of the registered name must
    /// exist in the bound library.
    /// </summary>
    [Register("com/dravavex/library/model/session/SessionMapper", DoNotGenerateAcw = true)]
    public class SessionMapper : Java.Lang.Object {
        /// <summary>
        /// Peer-member table bound to the Java class name. Every static call below looks up its
        /// Java method here by its "name.signature" string, so a renamed or re-signed Java method
        /// fails only at runtime, when the lookup runs.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/model/session/SessionMapper", typeof (SessionMapper));

        /// <summary>
        /// Raw JNI class handle taken from the peer table, for code that needs the Java class
        /// reference itself.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base this type's own member table, so base-class lookups
        /// resolve against this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// With ThresholdType below, tells the base class which Java class and managed type this
        /// binding declares.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference. The transfer argument decides whether this wrapper
        /// takes over that reference, as with TransferLocalRef, or leaves it with the caller, as
        /// with DoNotTransfer.
        /// </summary>
        protected SessionMapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("toContentValues", "(Lcom/dravavex/library/model/session/SessionLocalEntity;)Landroid/content/ContentValues;", "")]
        public static unsafe Android.Content.ContentValues ToContentValues (Com.Dravavex.Library.Model.Session.SessionLocalEntity entity) {
            // The argument array lives on the stack only for this call, so nothing needs freeing
            // afterwards.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null entity is passed as a null jobject (IntPtr.Zero), so the outcome for null is
            // whatever the Java method does with it.
            __args [0] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : entity.Handle);
            // The Java call hands back a local reference. TransferLocalRef lets GetObject take it
            // over, so the local ref is released rather than left to pile up in the current JNI
            // frame.
            return global::Java.Lang.Object.GetObject<Android.Content.ContentValues> (_members.StaticMethods.InvokeObjectMethod ("toContentValues.(Lcom/dravavex/library/model/session/SessionLocalEntity;)Landroid/content/ContentValues;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Builds a batch DTO from a single remote entity, with the same null and ownership
        /// handling as ToContentValues.
        /// </summary>
        [Register("toDTO", "(Lcom/dravavex/library/model/session/SessionRemoteEntity;)Lcom/dravavex/library/model/session/SessionsBatchDTO;", "")]
        public static unsafe Com.Dravavex.Library.Model.Session.SessionsBatchDTO ToDTO(Com.Dravavex.Library.Model.Session.SessionRemoteEntity session) {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((session == null) ? IntPtr.Zero : session.Handle);
            return global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Model.Session.SessionsBatchDTO>(_members.StaticMethods.InvokeObjectMethod("toDTO.(Lcom/dravavex/library/model/session/SessionRemoteEntity;)Lcom/dravavex/library/model/session/SessionsBatchDTO;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Builds a batch from a map of shared keys plus a list of remote entities. Both managed
        /// collections must first become Java objects, and this method owns the local references
        /// made for them.
        /// </summary>
        [Register("toDTO", "(Ljava/util/Map;Ljava/util/List;)Lcom/dravavex/library/model/session/SessionsBatchDTO;", "")]
        public static unsafe Com.Dravavex.Library.Model.Session.SessionsBatchDTO ToDTO(global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> commonKeys, global::System.Collections.Generic.IList<Com.Dravavex.Library.Model.Session.SessionRemoteEntity> sessions) {
            // ToLocalJniHandle yields a local reference to a Java Map for the dictionary; the
            // finally block below must delete it.
            global::System.IntPtr native_commonKeys = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(commonKeys);
            global::System.IntPtr native_sessions = global::Android.Runtime.JavaList<Com.Dravavex.Library.Model.Session.SessionRemoteEntity>.ToLocalJniHandle(sessions);
            // The try/finally deletes both local refs even when the Java method throws. Without
            // it, repeated calls on a long-lived thread could fill the JNI local reference table.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_commonKeys);
                __args [1] = new JniArgumentValue (native_sessions);
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("toDTO.(Ljava/util/Map;Ljava/util/List;)Lcom/dravavex/library/model/session/SessionsBatchDTO;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionsBatchDTO> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleting a local ref drops only this thread's handle. Any reference the Java
                // method kept to the map or list stays valid.
                JNIEnv.DeleteLocalRef (native_commonKeys);
                JNIEnv.DeleteLocalRef (native_sessions);
            }
        }

        /// <summary>
        /// Returns the IDs held by a batch. The elements are Java.Lang.Long objects rather than
        /// long, so read each value with LongValue().
        /// </summary>
        [Register("toIDs", "(Lcom/dravavex/library/model/session/SessionsBatchDTO;)Ljava/util/List;", "")]
        public static unsafe global::System.Collections.Generic.IList<Java.Lang.Long> ToIDs(Com.Dravavex.Library.Model.Session.SessionsBatchDTO batch) {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((batch == null) ? IntPtr.Zero : batch.Handle);
            // FromJniHandle wraps the returned Java list in a JavaList and takes over its local
            // reference.
            return JavaList<Java.Lang.Long>.FromJniHandle(_members.StaticMethods.InvokeObjectMethod("toIDs.(Lcom/dravavex/library/model/session/SessionsBatchDTO;)Ljava/util/List;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// One of two ToJson overloads; the compiler picks one by the argument's static type. A
        /// variable typed SessionRemoteEntity comes here, and a bare null literal matches both
        /// overloads, so it does not compile without a cast.
        /// </summary>
        [Register("toJson", "(Lcom/dravavex/library/model/session/SessionRemoteEntity;)Lorg/json/JSONObject;", "")]
        public static unsafe Org.Json.JSONObject ToJson(Com.Dravavex.Library.Model.Session.SessionRemoteEntity entity) {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((entity == null) ? IntPtr.Zero : entity.Handle);
            return global::Java.Lang.Object.GetObject<Org.Json.JSONObject>(_members.StaticMethods.InvokeObjectMethod("toJson.(Lcom/dravavex/library/model/session/SessionRemoteEntity;)Lorg/json/JSONObject;", __args).Handle,
                JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Batch overload of ToJson; a SessionsBatchDTO argument selects it at compile time, and
        /// the call passes the batch's handle to the Java toJson that takes a SessionsBatchDTO.
        /// </summary>
        [Register("toJson", "(Lcom/dravavex/library/model/session/SessionsBatchDTO;)Lorg/json/JSONObject;", "")]
        public static unsafe Org.Json.JSONObject ToJson(Com.Dravavex.Library.Model.Session.SessionsBatchDTO batch) {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((batch == null) ? IntPtr.Zero : batch.Handle);
            return global::Java.Lang.Object.GetObject<Org.Json.JSONObject>(_members.StaticMethods.InvokeObjectMethod("toJson.(Lcom/dravavex/library/model/session/SessionsBatchDTO;)Lorg/json/JSONObject;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Builds a local entity from ContentValues, the reverse direction of ToContentValues.
        /// </summary>
        [Register("toLocalEntity", "(Landroid/content/ContentValues;)Lcom/dravavex/library/model/session/SessionLocalEntity;", "")]
        public static unsafe Com.Dravavex.Library.Model.Session.SessionLocalEntity ToLocalEntity(Android.Content.ContentValues contentValues) {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The handle is read through the Java.Lang.Object base type; a null ContentValues is
            // sent as IntPtr.Zero.
            __args[0] = new JniArgumentValue((contentValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentValues).Handle);
            return global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Model.Session.SessionLocalEntity>(_members.StaticMethods.InvokeObjectMethod("toLocalEntity.(Landroid/content/ContentValues;)Lcom/dravavex/library/model/session/SessionLocalEntity;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Turns one local entity into a Session model, with the same null and ownership handling
        /// as the other single-object calls.
        /// </summary>
        [Register("toModel", "(Lcom/dravavex/library/model/session/SessionLocalEntity;)Lcom/dravavex/library/model/session/Session;", "")]
        public static unsafe Com.Dravavex.Library.Model.Session.Session ToModel(Com.Dravavex.Library.Model.Session.SessionLocalEntity entity) {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((entity == null) ? IntPtr.Zero : entity.Handle);
            return global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Model.Session.Session>(_members.StaticMethods.InvokeObjectMethod("toModel.(Lcom/dravavex/library/model/session/SessionLocalEntity;)Lcom/dravavex/library/model/session/Session;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Converts a whole list with one JNI call instead of one ToModel call per item. Here the
        /// managed list must become a Java list first.
        /// </summary>
        [Register("toModels", "(Ljava/util/List;)Ljava/util/List;", "")]
        public static unsafe global::System.Collections.Generic.IList<Com.Dravavex.Library.Model.Session.Session> ToModels(global::System.Collections.Generic.IList<Com.Dravavex.Library.Model.Session.SessionLocalEntity> entities) {
            // Local reference to a Java List for the managed input; the finally block deletes it
            // after the call.
            global::System.IntPtr native_entities = global::Android.Runtime.JavaList<Com.Dravavex.Library.Model.Session.SessionLocalEntity>.ToLocalJniHandle(entities);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_entities);
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("toModels.(Ljava/util/List;)Ljava/util/List;", __args);
                // The Java result list is wrapped as a JavaList of Session, which takes over the
                // returned local reference.
                return global::Android.Runtime.JavaList<global::Com.Dravavex.Library.Model.Session.Session>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_entities);
            }
        }

        /// <summary>
        /// List form of ToRemoteEntity: Session models go in and remote entities come out, with the
        /// same list handling as ToModels.
        /// </summary>
        [Register("toRemoteEntities", "(Ljava/util/List;)Ljava/util/List;", "")]
        public static unsafe global::System.Collections.Generic.IList<Com.Dravavex.Library.Model.Session.SessionRemoteEntity> ToRemoteEntities(global::System.Collections.Generic.IList<Com.Dravavex.Library.Model.Session.Session> batch) {
            global::System.IntPtr native_batch = global::Android.Runtime.JavaList<Com.Dravavex.Library.Model.Session.Session>.ToLocalJniHandle(batch);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_batch);
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("toRemoteEntities.(Ljava/util/List;)Ljava/util/List;", __args);
                return global::Android.Runtime.JavaList<global::Com.Dravavex.Library.Model.Session.SessionRemoteEntity>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_batch);
            }
        }

        /// <summary>
        /// Maps one Session model to its remote entity; this is the only overload that takes a
        /// model.
        /// </summary>
        [Register("toRemoteEntity", "(Lcom/dravavex/library/model/session/Session;)Lcom/dravavex/library/model/session/SessionRemoteEntity;", "")]
        public static unsafe Com.Dravavex.Library.Model.Session.SessionRemoteEntity ToRemoteEntity(Com.Dravavex.Library.Model.Session.Session session) {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((session == null) ? IntPtr.Zero : session.Handle);
            return global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Model.Session.SessionRemoteEntity>(_members.StaticMethods.InvokeObjectMethod("toRemoteEntity.(Lcom/dravavex/library/model/session/Session;)Lcom/dravavex/library/model/session/SessionRemoteEntity;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Builds a remote entity from an ID and a key/value map; this overload uses the same two
        /// values that SessionRemoteEntity exposes as Id and Map.
        /// </summary>
        [Register("toRemoteEntity", "(JLjava/util/Map;)Lcom/dravavex/library/model/session/SessionRemoteEntity;", "")]
        public static unsafe Com.Dravavex.Library.Model.Session.SessionRemoteEntity ToRemoteEntity(long id, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> map) {
            global::System.IntPtr native_map = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(map);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The id goes across as a plain jlong value with no reference attached, so the
                // finally block has only the map's handle to delete.
                __args [0] = new JniArgumentValue (id);
                __args [1] = new JniArgumentValue (native_map);
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("toRemoteEntity.(JLjava/util/Map;)Lcom/dravavex/library/model/session/SessionRemoteEntity;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionRemoteEntity> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_map);
            }
        }
    }

    /// <summary>
    /// Wraps a Java object that pairs a map of common keys with a list of remote sessions. Unlike
    /// SessionRemoteEntity, managed code can create one through its public constructor.
    /// </summary>
    [Register("com/dravavex/library/model/session/SessionsBatchDTO", DoNotGenerateAcw = true)]
    public class SessionsBatchDTO : Java.Lang.Object {
        /// <summary>
        /// Member table for this Java class; the constructor and both getters look up their Java
        /// members through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/model/session/SessionsBatchDTO", typeof (SessionsBatchDTO));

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
        /// Delegates cached for the getter callbacks. Each is built on its first request and then
        /// reused, so the runtime hands out the same delegate every time.
        /// </summary>
        static Delegate cb_getCommonKeys;
        static Delegate cb_getSessions;

        /// <summary>
        /// Wraps an existing Java reference; the runtime uses this constructor when a Java
        /// SessionsBatchDTO is returned to managed code.
        /// </summary>
        protected SessionsBatchDTO(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Creates a new Java SessionsBatchDTO from managed collections. The base call starts with
        /// no handle, and the body then creates the Java object and binds it.
        /// </summary>
        [Register(".ctor", "(Ljava/util/Map;Ljava/util/List;)V", "")]
        public unsafe SessionsBatchDTO(global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> commonKeys, global::System.Collections.Generic.IList<Com.Dravavex.Library.Model.Session.SessionRemoteEntity> sessions) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // A handle that is already set means a Java object already exists for this wrapper, so
            // returning here keeps a second Java object from being created.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Both collections become Java local references that must stay alive until the Java
            // constructor has run; the finally block deletes them.
            global::System.IntPtr native_commonKeys = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(commonKeys);
            global::System.IntPtr native_sessions = global::Android.Runtime.JavaList<Com.Dravavex.Library.Model.Session.SessionRemoteEntity>.ToLocalJniHandle(sessions);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_commonKeys);
                __args [1] = new JniArgumentValue (native_sessions);
                // StartCreateInstance uses this.GetType(), so a managed subclass is created
                // against its own type. SetHandle binds the wrapper between Start and Finish; keep
                // the three calls in this order, with the same signature and arguments.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;Ljava/util/List;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;Ljava/util/List;)V", this, __args);
            } finally {
                // The Java object now exists, so these local refs are no longer needed by this
                // method.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_commonKeys);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sessions);
            }
        }

        /// <summary>
        /// Named as the connector in the Register attribute on CommonKeys; the runtime calls it to
        /// get the native entry Java uses when a managed subclass overrides the getter.
        /// </summary>
        static Delegate GetGetCommonKeysHandler() {
            if (cb_getCommonKeys == null)
                cb_getCommonKeys = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCommonKeys);
            return cb_getCommonKeys;
        }

        /// <summary>
        /// Entry point from Java. It finds the wrapper for the Java "this" without taking over the
        /// reference (DoNotTransfer, since the JNI caller owns it), reads the managed CommonKeys,
        /// which may be an override, and returns a new local reference as the Java result.
        /// </summary>
        static IntPtr n_GetCommonKeys(IntPtr jnienv, IntPtr native__this) {
            Com.Dravavex.Library.Model.Session.SessionsBatchDTO __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Model.Session.SessionsBatchDTO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(__this.CommonKeys);
        }

        /// <summary>
        /// Virtual, so a managed subclass can override it; Java calls then arrive through
        /// n_GetCommonKeys.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> CommonKeys {
            [Register("getCommonKeys", "()Ljava/util/Map;", "GetGetCommonKeysHandler")]
            get {
                const string __id = "getCommonKeys.()Ljava/util/Map;";
                try {
                    // The getter takes no parameters, so no argument array is passed.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // The returned Java Map is wrapped as a JavaDictionary that takes over the
                    // local reference.
                    return global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Connector for Sessions, built the same way as the CommonKeys handler.
        /// </summary>
        static Delegate GetGetSessionsHandler() {
            if (cb_getSessions == null)
                cb_getSessions = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSessions);
            return cb_getSessions;
        }

        /// <summary>
        /// Java-to-managed entry for getSessions: it resolves the wrapper without owning the
        /// caller's reference and returns the managed Sessions list as a new Java local reference.
        /// </summary>
        static IntPtr n_GetSessions(IntPtr jnienv, IntPtr native__this) {
            Com.Dravavex.Library.Model.Session.SessionsBatchDTO __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Model.Session.SessionsBatchDTO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JavaList<Com.Dravavex.Library.Model.Session.SessionRemoteEntity>.ToLocalJniHandle(__this.Sessions);
        }

        /// <summary>
        /// Reads the session list through the Java getter. Like CommonKeys, it can be overridden,
        /// and the override is reached from Java through n_GetSessions.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<Com.Dravavex.Library.Model.Session.SessionRemoteEntity> Sessions {
            [Register("getSessions", "()Ljava/util/List;", "GetGetSessionsHandler")]
            get {
                const string __id = "getSessions.()Ljava/util/List;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Android.Runtime.JavaList<Com.Dravavex.Library.Model.Session.SessionRemoteEntity>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }

    /// <summary>
    /// Wraps a Java object that exposes an ID and a key/value map. It has only the handle
    /// constructor, so instances come from Java calls such as SessionMapper.ToRemoteEntity.
    /// </summary>
    [Register("com/dravavex/library/model/session/SessionRemoteEntity", DoNotGenerateAcw = true)]
    public class SessionRemoteEntity : Java.Lang.Object {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/model/session/SessionRemoteEntity", typeof (SessionRemoteEntity));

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
        /// Lazily built callback delegates for the Id and Map getters, cached for reuse.
        /// </summary>
        static Delegate cb_getId;
        static Delegate cb_getMap;

        protected SessionRemoteEntity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Connector named in the Register attribute on Id, handing the runtime the delegate for
        /// n_GetId.
        /// </summary>
        static Delegate GetGetIdHandler() {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetId);
            return cb_getId;
        }

        /// <summary>
        /// The long result goes back to Java as a jlong directly, so no reference is created or
        /// released.
        /// </summary>
        static long n_GetId(IntPtr jnienv, IntPtr native__this) {
            Com.Dravavex.Library.Model.Session.SessionRemoteEntity __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Model.Session.SessionRemoteEntity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Id;
        }

        /// <summary>
        /// Virtual getter for the Java long ID; an override in a managed subclass is reached from
        /// Java through n_GetId.
        /// </summary>
        public virtual unsafe long Id {
            [Register("getId", "()J", "GetGetIdHandler")]
            get {
                const string __id = "getId.()J";
                try {
                    // InvokeVirtualInt64Method returns the primitive itself, so there is nothing
                    // to wrap or delete.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Connector for Map, built and cached the same way as the Id handler.
        /// </summary>
        static Delegate GetGetMapHandler() {
            if (cb_getMap == null)
                cb_getMap = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMap);
            return cb_getMap;
        }

        /// <summary>
        /// Resolves the wrapper without taking over the JNI caller's reference, and returns the
        /// managed Map as a new Java local reference.
        /// </summary>
        static IntPtr n_GetMap(IntPtr jnienv, IntPtr native__this) {
            Com.Dravavex.Library.Model.Session.SessionRemoteEntity __this = global::Java.Lang.Object.GetObject<Com.Dravavex.Library.Model.Session.SessionRemoteEntity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(__this.Map);
        }

        /// <summary>
        /// Virtual getter for the entity's key/value map; the Java Map comes back wrapped as a
        /// JavaDictionary that owns the local reference.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> Map {
            [Register("getMap", "()Ljava/util/Map;", "GetGetMapHandler")]
            get {
                const string __id = "getMap.()Ljava/util/Map;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }

    /// <summary>
    /// Sealed wrapper over a Java enum with the constants FINISH, RESUME and START. Every constant
    /// is fetched from its Java static field on each access rather than stored here.
    /// </summary>
    [global::Android.Runtime.Register ("com/dravavex/library/model/session/SessionState", DoNotGenerateAcw = true)]
    public sealed class SessionState : global::Java.Lang.Enum {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/model/session/SessionState", typeof (SessionState));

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
        /// Internal, so code outside this assembly gets instances only through the static
        /// properties, ValueOf or Values.
        /// </summary>
        internal SessionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/dravavex/library/model/session/SessionState;", "")]
        public static unsafe global::Com.Dravavex.Library.Model.Session.SessionState ValueOf (string name)
        {
            // Creates a Java string local reference from name; the finally block deletes it.
            // Java's valueOf matches names exactly, so "START" returns Start, while "start" throws
            // IllegalArgumentException.
            global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // The Java method resolves the name against the enum's constants and returns a
                // local reference to the match.
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dravavex/library/model/session/SessionState;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionState> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        /// <summary>
        /// Each read calls into Java to fetch the FINISH static field again and wraps the result.
        /// </summary>
        [global::Android.Runtime.Register ("FINISH")]
        public static global::Com.Dravavex.Library.Model.Session.SessionState Finish {
            get {
                const string __id = "FINISH.Lcom/dravavex/library/model/session/SessionState;";
                try {
                    // GetObjectValue returns a local reference, which the next line hands over
                    // with TransferLocalRef.
                    var __rm = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Reads the RESUME constant from its Java static field on every access.
        /// </summary>
        [global::Android.Runtime.Register ("RESUME")]
        public static global::Com.Dravavex.Library.Model.Session.SessionState Resume {
            get {
                const string __id = "RESUME.Lcom/dravavex/library/model/session/SessionState;";
                try {
                    var __rm = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Reads the START constant from its Java static field on every access.
        /// </summary>
        [global::Android.Runtime.Register ("START")]
        public static global::Com.Dravavex.Library.Model.Session.SessionState Start {
            get {
                const string __id = "START.Lcom/dravavex/library/model/session/SessionState;";
                try {
                    var __rm = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Returns all constants in Java declaration order. Java's values() builds a fresh array on
        /// each call, so the array returned here can be changed without affecting the enum.
        /// </summary>
        [global::Android.Runtime.Register ("values", "()[Lcom/dravavex/library/model/session/SessionState;", "")]
        public static unsafe global::Com.Dravavex.Library.Model.Session.SessionState[] Values ()
        {
            const string __id = "values.()[Lcom/dravavex/library/model/session/SessionState;";
            try {
                global::Com.Dravavex.Library.Model.Session.SessionState[] __rsval;
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // GetArray turns the Java array into a managed SessionState array and takes over
                // the local reference.
                __rsval = (global::Com.Dravavex.Library.Model.Session.SessionState[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dravavex.Library.Model.Session.SessionState));
                return __rsval;
            } finally {
            }
        }
    }
}

namespace Com.Dravavex.Library.Model.Session.Config {
    /// <summary>
    /// Obsolete with error set to true, so any use fails to compile. Its private constructor also
    /// stops code outside the class from creating or subclassing it.
    /// </summary>
    [Register("com/dravavex/library/model/session/config/SessionsConfigParameter", DoNotGenerateAcw = true)]
    [global::System.Obsolete("Use the 'SessionsConfigParameter' type. This type will be removed in a future release.", true)]
    public abstract class SessionsConfigParameterConsts : SessionsConfigParameter {
        private SessionsConfigParameterConsts() { }
    }

    /// <summary>
    /// Holds configuration key strings as C# constants. Callers get the values compiled in, so
    /// reading them makes no JNI call, and a changed value reaches a caller only once that caller
    /// is rebuilt.
    /// </summary>
    [Register("com/dravavex/library/model/session/config/SessionsConfigParameter", DoNotGenerateAcw = true) ]
    public abstract class SessionsConfigParameter : Java.Lang.Object {
        /// <summary>
        /// Register ties this constant to the Java field MAX_SESSIONS_PER_REQUEST; the other two
        /// constants map to SYNC_INTERVAL and SYNC_MODE in the same way.
        /// </summary>
        [Register("MAX_SESSIONS_PER_REQUEST")]
        public const string MaxSessionsPerRequest = "max_number";

        [Register("SYNC_INTERVAL")]
        public const string SyncInterval = "interval";

        [Register("SYNC_MODE")]
        public const string SyncMode = "mode";

        /// <summary>
        /// Internal, so the abstract class can be subclassed only inside this assembly.
        /// </summary>
        internal SessionsConfigParameter() { }
    }
}
