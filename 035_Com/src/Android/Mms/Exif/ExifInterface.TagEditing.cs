/*
 * Exposes a Java EXIF tag editor to managed code through JNI, using the shared `_members` peer
 * table for every field read and method call. Static properties read integer tag constants and a
 * hash set straight from Java static fields. Instance members forward to Java methods identified
 * by name plus JNI signature. The `n_` methods are the reverse path: Java calls them when a
 * managed subclass overrides a method, and they look up the managed peer and call its override.
 * Each `Get...Handler` builds that callback delegate once and caches it in a `cb_` field; these
 * handlers are named in the `Register` attributes.
 */
using System;
using System.Collections.Generic;
using Java.Lang;
using Android.Graphics;
using Java.Util;
using Java.IO;
using Java.Interop;
using Com.Android.Mms.Exif;
using Android.Runtime;
using Android.Util;

namespace Com.Android.Mms.Exif
{
    public partial class ExifInterface : Java.Lang.Object
    {
        /// <summary>
        /// Each read crosses JNI and fetches the Java static field again; nothing is cached on the
        /// managed side. The `Register` name is the Java field this property maps to.
        /// </summary>
        [Register ("TAG_SPATIAL_FREQUENCY_RESPONSE")]
        public static int TagSpatialFrequencyResponse {
            get {
                // The id is the Java field name, a dot, then the JNI type descriptor, where `I`
                // means a 32-bit int. Both halves must match the Java field exactly or the lookup
                // fails.
                const string __id = "TAG_SPATIAL_FREQUENCY_RESPONSE.I";
                return _members.StaticFields.GetInt32Value (__id);
            }
        }

        [Register ("TAG_SPECTRAL_SENSITIVITY")]
        public static int TagSpectralSensitivity {
            get {
                // Same pattern as the other tag constants: field name plus `.I`, read as an int
                // through the static field accessor.
                const string __id = "TAG_SPECTRAL_SENSITIVITY.I";
                return _members.StaticFields.GetInt32Value (__id);
            }
        }

        [Register ("TAG_STRIP_BYTE_COUNTS")]
        public static int TagStripByteCounts {
            get {
                const string __id = "TAG_STRIP_BYTE_COUNTS.I";
                return _members.StaticFields.GetInt32Value (__id);
            }
        }

        [Register ("TAG_STRIP_OFFSETS")]
        public static int TagStripOffsets {
            get {
                // The value is whatever the Java class defines. Code comparing tag ids should read
                // it from here rather than copy the number.
                const string __id = "TAG_STRIP_OFFSETS.I";
                return _members.StaticFields.GetInt32Value (__id);
            }
        }

        [Register ("TAG_SUBJECT_AREA")]
        public static int TagSubjectArea {
            get {
                const string __id = "TAG_SUBJECT_AREA.I";
                return _members.StaticFields.GetInt32Value (__id);
            }
        }

        [Register ("TAG_SUBJECT_DISTANCE")]
        public static int TagSubjectDistance {
            get {
                const string __id = "TAG_SUBJECT_DISTANCE.I";
                return _members.StaticFields.GetInt32Value (__id);
            }
        }

        [Register ("TAG_SUBJECT_DISTANCE_RANGE")]
        public static int TagSubjectDistanceRange {
            get {
                const string __id = "TAG_SUBJECT_DISTANCE_RANGE.I";
                return _members.StaticFields.GetInt32Value (__id);
            }
        }

        [Register ("TAG_SUBJECT_LOCATION")]
        public static int TagSubjectLocation {
            get {
                const string __id = "TAG_SUBJECT_LOCATION.I";
                return _members.StaticFields.GetInt32Value (__id);
            }
        }

        [Register ("TAG_SUB_SEC_TIME")]
        public static int TagSubSecTime {
            get {
                const string __id = "TAG_SUB_SEC_TIME.I";
                // Reads the `TAG_SUB_SEC_TIME` int constant; the two variants below follow the
                // same field-name-plus-`.I` rule.
                return _members.StaticFields.GetInt32Value (__id);
            }
        }

        [Register ("TAG_SUB_SEC_TIME_DIGITIZED")]
        public static int TagSubSecTimeDigitized {
            get {
                const string __id = "TAG_SUB_SEC_TIME_DIGITIZED.I";
                return _members.StaticFields.GetInt32Value (__id);
            }
        }

        [Register ("TAG_SUB_SEC_TIME_ORIGINAL")]
        public static int TagSubSecTimeOriginal {
            get {
                const string __id = "TAG_SUB_SEC_TIME_ORIGINAL.I";
                return _members.StaticFields.GetInt32Value (__id);
            }
        }

        [Register ("TAG_TRANSFER_FUNCTION")]
        public static int TagTransferFunction {
            get {
                const string __id = "TAG_TRANSFER_FUNCTION.I";
                return _members.StaticFields.GetInt32Value (__id);
            }
        }

        [Register ("TAG_USER_COMMENT")]
        public static int TagUserComment {
            get {
                const string __id = "TAG_USER_COMMENT.I";
                return _members.StaticFields.GetInt32Value (__id);
            }
        }

        [Register ("TAG_WHITE_BALANCE")]
        public static int TagWhiteBalance {
            get {
                const string __id = "TAG_WHITE_BALANCE.I";
                return _members.StaticFields.GetInt32Value (__id);
            }
        }

        [Register ("TAG_WHITE_POINT")]
        public static int TagWhitePoint {
            get {
                const string __id = "TAG_WHITE_POINT.I";
                return _members.StaticFields.GetInt32Value (__id);
            }
        }

        [Register ("TAG_X_RESOLUTION")]
        public static int TagXResolution {
            get {
                // The X and Y resolution constants are separate Java fields, so each getter uses
                // its own id string.
                const string __id = "TAG_X_RESOLUTION.I";
                return _members.StaticFields.GetInt32Value (__id);
            }
        }

        [Register ("TAG_Y_CB_CR_COEFFICIENTS")]
        public static int TagYCbCrCoefficients {
            get {
                const string __id = "TAG_Y_CB_CR_COEFFICIENTS.I";
                return _members.StaticFields.GetInt32Value (__id);
            }
        }

        [Register ("TAG_Y_CB_CR_POSITIONING")]
        public static int TagYCbCrPositioning {
            get {
                const string __id = "TAG_Y_CB_CR_POSITIONING.I";
                return _members.StaticFields.GetInt32Value (__id);
            }
        }

        [Register ("TAG_Y_CB_CR_SUB_SAMPLING")]
        public static int TagYCbCrSubSampling {
            get {
                const string __id = "TAG_Y_CB_CR_SUB_SAMPLING.I";
                return _members.StaticFields.GetInt32Value (__id);
            }
        }

        [Register ("TAG_Y_RESOLUTION")]
        public static int TagYResolution {
            get {
                const string __id = "TAG_Y_RESOLUTION.I";
                return _members.StaticFields.GetInt32Value (__id);
            }
        }

        /// <summary>
        /// Unlike the int constants, this field holds an object, so both a getter and a setter are
        /// exposed, and access is protected for subclasses.
        /// </summary>
        [Register ("sBannedDefines")]
        protected static Java.Util.HashSet SBannedDefines {
            get {
                // `Ljava/util/HashSet;` is the JNI descriptor for an object field of type
                // `java.util.HashSet`; the getter and setter must use the same id.
                const string __id = "sBannedDefines.Ljava/util/HashSet;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                // `TransferLocalRef` hands the local reference from the field read to the returned
                // wrapper, which then owns and releases it.
                return Java.Lang.Object.GetObject<Java.Util.HashSet> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "sBannedDefines.Ljava/util/HashSet;";
                // The managed wrapper is turned into a fresh local JNI reference so it can be
                // passed to the field setter.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    // After this call the Java field holds its own reference to the set. The local
                    // reference is only needed for the duration of the call.
                    _members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
                } finally {
                    // Deleting the local reference in `finally` keeps the local reference table
                    // from growing, even when the set call throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Raw JNI handle of the Java class behind this type, taken from the peer table.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object. `transfer` says whether the wrapper takes ownership of
        /// `javaReference` or leaves it with the caller.
        /// </summary>
        protected ExifInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe ExifInterface () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A non-zero handle here means the Java side already created the object and is only
            // attaching this managed peer, so a second Java instance must not be made.
            if (((Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Passing the runtime type lets a managed subclass create its matching Java class
            // instead of the base one, using the no-argument constructor signature `()V`.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // Binds the new Java object to this wrapper, which takes over the local reference.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction by running the Java constructor on the instance created
            // above; it must come after `SetHandle`.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Creates the callback delegate at most once and caches it in `cb_getAllTags`. The runtime
        /// finds this method by the name given in the `Register` attribute of `AllTags` and uses it
        /// when registering natives for a managed subclass.
        /// </summary>
        private static Delegate GetGetAllTagsHandler ()
        {
            if (cb_getAllTags == null)
                cb_getAllTags = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetAllTags));
            return cb_getAllTags;
        }

        private static IntPtr n_GetAllTags (IntPtr jnienv, IntPtr native__this)
        {
            // `DoNotTransfer` is used because the `this` reference belongs to the Java caller; the
            // wrapper must not free it.
            var __this = Java.Lang.Object.GetObject<ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed list, which may come from an override, is converted into a new local
            // Java list reference that Java receives as the return value.
            return JavaList<ExifTag>.ToLocalJniHandle (__this.AllTags);
        }

        public virtual unsafe IList<ExifTag> AllTags {
            [Register ("getAllTags", "()Ljava/util/List;", "GetGetAllTagsHandler")]
            get {
                const string __id = "getAllTags.()Ljava/util/List;";
                // Calls Java `getAllTags()` virtually, so a Java-side override is used.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Wraps the returned Java list in a managed `IList`, taking ownership of the local
                // reference.
                return JavaList<ExifTag>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetHasThumbnailHandler ()
        {
            if (cb_hasThumbnail == null)
                cb_hasThumbnail = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_Z (n_HasThumbnail));
            return cb_hasThumbnail;
        }

        private static bool n_HasThumbnail (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed property, which may be an override in a subclass, as a JNI
            // boolean.
            return __this.HasThumbnail;
        }

        public virtual unsafe bool HasThumbnail {
            [Register ("hasThumbnail", "()Z", "GetHasThumbnailHandler")]
            get {
                const string __id = "hasThumbnail.()Z";
                // `()Z` is a no-argument method returning a boolean; the result is passed straight
                // through.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        private static Delegate GetIsThumbnailCompressedHandler ()
        {
            if (cb_isThumbnailCompressed == null)
                cb_isThumbnailCompressed = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_Z (n_IsThumbnailCompressed));
            return cb_isThumbnailCompressed;
        }

        private static bool n_IsThumbnailCompressed (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same callback shape as `n_HasThumbnail`, with a boolean return and no arguments.
            return __this.IsThumbnailCompressed;
        }

        public virtual unsafe bool IsThumbnailCompressed {
            [Register ("isThumbnailCompressed", "()Z", "GetIsThumbnailCompressedHandler")]
            get {
                const string __id = "isThumbnailCompressed.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        private static Delegate GetGetTagInfoHandler ()
        {
            if (cb_getTagInfo == null)
                cb_getTagInfo = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetTagInfo));
            return cb_getTagInfo;
        }

        private static IntPtr n_GetTagInfo (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The returned sparse array is converted to a new local reference that Java takes as
            // the return value.
            return JNIEnv.ToLocalJniHandle (__this.TagInfo);
        }

        /// <summary>
        /// Protected and virtual, so subclasses may supply their own tag table; the Java call still
        /// goes through virtual dispatch.
        /// </summary>
        protected virtual unsafe SparseIntArray TagInfo {
            [Register ("getTagInfo", "()Landroid/util/SparseIntArray;", "GetGetTagInfoHandler")]
            get {
                const string __id = "getTagInfo.()Landroid/util/SparseIntArray;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The Java `SparseIntArray` comes back as its managed Android binding, which owns
                // the local reference.
                return Java.Lang.Object.GetObject<SparseIntArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetThumbnailBitmapHandler ()
        {
            if (cb_getThumbnailBitmap == null)
                cb_getThumbnailBitmap = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetThumbnailBitmap));
            return cb_getThumbnailBitmap;
        }

        private static IntPtr n_GetThumbnailBitmap (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same return path as `n_GetTagInfo`, applied to the thumbnail bitmap.
            return JNIEnv.ToLocalJniHandle (__this.ThumbnailBitmap);
        }

        public virtual unsafe Bitmap ThumbnailBitmap {
            [Register ("getThumbnailBitmap", "()Landroid/graphics/Bitmap;", "GetGetThumbnailBitmapHandler")]
            get {
                const string __id = "getThumbnailBitmap.()Landroid/graphics/Bitmap;";
                // `getThumbnailBitmap()` runs on the Java side; only the resulting object
                // reference crosses into managed code.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return Java.Lang.Object.GetObject<Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetUserCommentHandler ()
        {
            if (cb_getUserComment == null)
                cb_getUserComment = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetUserComment));
            return cb_getUserComment;
        }

        private static IntPtr n_GetUserComment (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A managed string cannot be returned to Java directly, so a new Java string is
            // created from it.
            return JNIEnv.NewString (__this.UserComment);
        }

        public virtual unsafe string UserComment {
            [Register ("getUserComment", "()Ljava/lang/String;", "GetGetUserCommentHandler")]
            get {
                const string __id = "getUserComment.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // `GetString` copies the Java string into a managed string and releases the local
                // reference because of `TransferLocalRef`.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The suffix `_IJLjava_util_TimeZone_` spells the parameter list (int, long, TimeZone). It
        /// keeps the delegate and callback names distinct for each Java signature.
        /// </summary>
        private static Delegate GetAddDateTimeStampTag_IJLjava_util_TimeZone_Handler ()
        {
            if (cb_addDateTimeStampTag_IJLjava_util_TimeZone_ == null)
                cb_addDateTimeStampTag_IJLjava_util_TimeZone_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPIJL_Z (n_AddDateTimeStampTag_IJLjava_util_TimeZone_));
            return cb_addDateTimeStampTag_IJLjava_util_TimeZone_;
        }

        /// <summary>
        /// The primitive arguments `tagId` and `timestamp` arrive as plain values; only the time
        /// zone needs to be looked up as a wrapper.
        /// </summary>
        private static bool n_AddDateTimeStampTag_IJLjava_util_TimeZone_ (IntPtr jnienv, IntPtr native__this, int tagId, long timestamp, IntPtr native_timezone)
        {
            var __this = Java.Lang.Object.GetObject<ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null `native_timezone` yields a null `timezone` for the override to handle.
            var timezone = Java.Lang.Object.GetObject<Java.Util.TimeZone> (native_timezone, JniHandleOwnership.DoNotTransfer);
            return __this.AddDateTimeStampTag (tagId, timestamp, timezone);
        }

        [Register ("addDateTimeStampTag", "(IJLjava/util/TimeZone;)Z", "GetAddDateTimeStampTag_IJLjava_util_TimeZone_Handler")]
        public virtual unsafe bool AddDateTimeStampTag (int tagId, long timestamp, Java.Util.TimeZone timezone)
        {
            const string __id = "addDateTimeStampTag.(IJLjava/util/TimeZone;)Z";
            try {
                // Three slots, one per Java parameter, in declaration order. `stackalloc` avoids a
                // heap array for each call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (tagId);
                __args [1] = new JniArgumentValue (timestamp);
                // A null managed time zone becomes a zero handle, which Java sees as `null`.
                __args [2] = new JniArgumentValue ((timezone == null) ? IntPtr.Zero : ((Java.Lang.Object) timezone).Handle);
                // `(IJLjava/util/TimeZone;)Z` means int, long and TimeZone in, boolean out; the
                // argument order above must follow it.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                // Keeps the time zone wrapper reachable until the Java call returns, so its handle
                // is not released while Java is still using it.
                GC.KeepAlive (timezone);
            }
        }

        private static Delegate GetAddGpsDateTimeStampTag_JHandler ()
        {
            if (cb_addGpsDateTimeStampTag_J == null)
                cb_addGpsDateTimeStampTag_J = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPJ_Z (n_AddGpsDateTimeStampTag_J));
            return cb_addGpsDateTimeStampTag_J;
        }

        private static bool n_AddGpsDateTimeStampTag_J (IntPtr jnienv, IntPtr native__this, long timestamp)
        {
            var __this = Java.Lang.Object.GetObject<ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AddGpsDateTimeStampTag (timestamp);
        }

        [Register ("addGpsDateTimeStampTag", "(J)Z", "GetAddGpsDateTimeStampTag_JHandler")]
        public virtual unsafe bool AddGpsDateTimeStampTag (long timestamp)
        {
            const string __id = "addGpsDateTimeStampTag.(J)Z";
            // Only a primitive is passed, so there is nothing to keep alive and no `try/finally`
            // is needed.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (timestamp);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
        }

        private static Delegate GetAddGpsTags_DDHandler ()
        {
            if (cb_addGpsTags_DD == null)
                cb_addGpsTags_DD = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPDD_Z (n_AddGpsTags_DD));
            return cb_addGpsTags_DD;
        }

        private static bool n_AddGpsTags_DD (IntPtr jnienv, IntPtr native__this, double latitude, double longitude)
        {
            var __this = Java.Lang.Object.GetObject<ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AddGpsTags (latitude, longitude);
        }

        [Register ("addGpsTags", "(DD)Z", "GetAddGpsTags_DDHandler")]
        public virtual unsafe bool AddGpsTags (double latitude, double longitude)
        {
            const string __id = "addGpsTags.(DD)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // Latitude goes first and longitude second, matching the `(DD)Z` signature; swapping
            // them would go unnoticed at compile time.
            __args [0] = new JniArgumentValue (latitude);
            __args [1] = new JniArgumentValue (longitude);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
        }

        /// <summary>
        /// Delegate for the three-argument `buildTag` overload, which also takes an IFD id. The
        /// two-argument overload below has its own cached delegate.
        /// </summary>
        private static Delegate GetBuildTag_IILjava_lang_Object_Handler ()
        {
            if (cb_buildTag_IILjava_lang_Object_ == null)
                cb_buildTag_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPIIL_L (n_BuildTag_IILjava_lang_Object_));
            return cb_buildTag_IILjava_lang_Object_;
        }

        private static IntPtr n_BuildTag_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int tagId, int ifdId, IntPtr native_val)
        {
            var __this = Java.Lang.Object.GetObject<ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The value arrives as a general `Java.Lang.Object`; its actual type is whatever the
            // Java caller passed.
            var val = Java.Lang.Object.GetObject<Java.Lang.Object> (native_val, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.BuildTag (tagId, ifdId, val));
        }

        [Register ("buildTag", "(IILjava/lang/Object;)Lcom/android/mms/exif/ExifTag;", "GetBuildTag_IILjava_lang_Object_Handler")]
        public virtual unsafe ExifTag BuildTag (int tagId, int ifdId, Java.Lang.Object val)
        {
            const string __id = "buildTag.(IILjava/lang/Object;)Lcom/android/mms/exif/ExifTag;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (tagId);
                __args [1] = new JniArgumentValue (ifdId);
                // A null value is sent as a Java `null`; how that case is handled is up to the
                // Java method.
                __args [2] = new JniArgumentValue ((val == null) ? IntPtr.Zero : val.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned Java tag, which takes ownership of the local reference.
                return Java.Lang.Object.GetObject<ExifTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (val);
            }
        }

        private static Delegate GetBuildTag_ILjava_lang_Object_Handler ()
        {
            if (cb_buildTag_ILjava_lang_Object_ == null)
                cb_buildTag_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPIL_L (n_BuildTag_ILjava_lang_Object_));
            return cb_buildTag_ILjava_lang_Object_;
        }

        private static IntPtr n_BuildTag_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int tagId, IntPtr native_val)
        {
            var __this = Java.Lang.Object.GetObject<ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var val = Java.Lang.Object.GetObject<Java.Lang.Object> (native_val, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.BuildTag (tagId, val));
        }

        [Register ("buildTag", "(ILjava/lang/Object;)Lcom/android/mms/exif/ExifTag;", "GetBuildTag_ILjava_lang_Object_Handler")]
        public virtual unsafe ExifTag BuildTag (int tagId, Java.Lang.Object val)
        {
            // This overload differs only by leaving out `ifdId`; the JNI signature string is what
            // tells Java which overload to call.
            const string __id = "buildTag.(ILjava/lang/Object;)Lcom/android/mms/exif/ExifTag;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (tagId);
                __args [1] = new JniArgumentValue ((val == null) ? IntPtr.Zero : val.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return Java.Lang.Object.GetObject<ExifTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps `val` alive across the call for the same reason as in the three-argument
                // overload.
                GC.KeepAlive (val);
            }
        }

        private static Delegate GetBuildUninitializedTag_IHandler ()
        {
            if (cb_buildUninitializedTag_I == null)
                cb_buildUninitializedTag_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_L (n_BuildUninitializedTag_I));
            return cb_buildUninitializedTag_I;
        }

        private static IntPtr n_BuildUninitializedTag_I (IntPtr jnienv, IntPtr native__this, int tagId)
        {
            var __this = Java.Lang.Object.GetObject<ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.BuildUninitializedTag (tagId));
        }

        /// <summary>
        /// Protected and virtual, so only subclasses can call or override it; the override is
        /// reached from Java through `n_BuildUninitializedTag_I`.
        /// </summary>
        [Register ("buildUninitializedTag", "(I)Lcom/android/mms/exif/ExifTag;", "GetBuildUninitializedTag_IHandler")]
        protected virtual unsafe ExifTag BuildUninitializedTag (int tagId)
        {
            const string __id = "buildUninitializedTag.(I)Lcom/android/mms/exif/ExifTag;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (tagId);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return Java.Lang.Object.GetObject<ExifTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetClearExifHandler ()
        {
            if (cb_clearExif == null)
                cb_clearExif = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_V (n_ClearExif));
            return cb_clearExif;
        }

        private static void n_ClearExif (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A void callback: nothing is returned to Java once the managed `ClearExif` finishes.
            __this.ClearExif ();
        }

        [Register ("clearExif", "()V", "GetClearExifHandler")]
        public virtual unsafe void ClearExif ()
        {
            const string __id = "clearExif.()V";
            // `()V` takes no arguments and returns nothing, so `null` is passed for the argument
            // pointer.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Static, so the `Register` attribute names no handler: a static method cannot be
        /// overridden and needs no callback.
        /// </summary>
        [Register ("closeSilently", "(Ljava/io/Closeable;)V", "")]
        protected static unsafe void CloseSilently (ICloseable c)
        {
            const string __id = "closeSilently.(Ljava/io/Closeable;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The explicit cast to `Java.Lang.Object` throws `InvalidCastException` if the
                // `ICloseable` implementation does not derive from it. A null `c` becomes a Java
                // `null`.
                __args [0] = new JniArgumentValue ((c == null) ? IntPtr.Zero : ((Java.Lang.Object) c).Handle);
                // Static methods are called without a receiver, through `StaticMethods` instead of
                // virtual dispatch.
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                GC.KeepAlive (c);
            }
        }

        [Register ("convertLatOrLongToDouble", "([Lcom/android/mms/exif/Rational;Ljava/lang/String;)D", "")]
        public static unsafe double ConvertLatOrLongToDouble (Rational[] coordinate, string reference)
        {
            const string __id = "convertLatOrLongToDouble.([Lcom/android/mms/exif/Rational;Ljava/lang/String;)D";
            // The managed `Rational` array is copied into a new Java array. Both locals are
            // created before the `try` so the `finally` can release them.
            IntPtr native_coordinate = JNIEnv.NewArray<Rational> (coordinate);
            IntPtr native_reference = JNIEnv.NewString (reference);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_coordinate);
                __args [1] = new JniArgumentValue (native_reference);
                // `D` in the signature means the Java method returns a double, which is passed
                // back unchanged.
                return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
            } finally {
                // The copy-back and delete happen only for a non-null array; the string reference
                // is released regardless.
                if (coordinate != null) {
                    // Copies the Java array's elements back into the managed array, so any changes
                    // Java made to the element references are visible to the caller.
                    JNIEnv.CopyArray<Rational> (native_coordinate, coordinate);
                    JNIEnv.DeleteLocalRef (native_coordinate);
                }
                JNIEnv.DeleteLocalRef (native_reference);
                // Keeps the managed array alive until the copy-back is finished.
                GC.KeepAlive (coordinate);
            }
        }

        /// <summary>
        /// `(IS)I` means int and short in, int out. `tagId` is passed as a JNI short, so only
        /// 16-bit tag numbers fit.
        /// </summary>
        [Register ("defineTag", "(IS)I", "")]
        public static unsafe int DefineTag (int ifdId, short tagId)
        {
            const string __id = "defineTag.(IS)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (ifdId);
            __args [1] = new JniArgumentValue (tagId);
            return _members.StaticMethods.InvokeInt32Method (__id, __args);
        }

        private static Delegate GetDeleteTag_IHandler ()
        {
            if (cb_deleteTag_I == null)
                cb_deleteTag_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_V (n_DeleteTag_I));
            return cb_deleteTag_I;
        }

        /// <summary>
        /// Callback for the single-argument `deleteTag` overload; the two-argument overload below
        /// has its own.
        /// </summary>
        private static void n_DeleteTag_I (IntPtr jnienv, IntPtr native__this, int tagId)
        {
            var __this = Java.Lang.Object.GetObject<ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DeleteTag (tagId);
        }

        [Register ("deleteTag", "(I)V", "GetDeleteTag_IHandler")]
        public virtual unsafe void DeleteTag (int tagId)
        {
            const string __id = "deleteTag.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (tagId);
            // Calls Java `deleteTag(int)` virtually, so a subclass override is honoured.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        private static Delegate GetDeleteTag_IIHandler ()
        {
            if (cb_deleteTag_II == null)
                cb_deleteTag_II = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPII_V (n_DeleteTag_II));
            return cb_deleteTag_II;
        }

        private static void n_DeleteTag_II (IntPtr jnienv, IntPtr native__this, int tagId, int ifdId)
        {
            var __this = Java.Lang.Object.GetObject<ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DeleteTag (tagId, ifdId);
        }

        /// <summary>
        /// This overload adds `ifdId`; argument order must follow `(II)V`, with the tag first and
        /// the IFD second.
        /// </summary>
        [Register ("deleteTag", "(II)V", "GetDeleteTag_IIHandler")]
        public virtual unsafe void DeleteTag (int tagId, int ifdId)
        {
            const string __id = "deleteTag.(II)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (tagId);
            __args [1] = new JniArgumentValue (ifdId);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Builds and caches the callback for `forceRewriteExif(String)`; as with the other
        /// handlers, it is found through the name given in `Register`.
        /// </summary>
        private static Delegate GetForceRewriteExif_Ljava_lang_String_Handler ()
        {
            if (cb_forceRewriteExif_Ljava_lang_String_ == null)
                cb_forceRewriteExif_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_ForceRewriteExif_Ljava_lang_String_));
            return cb_forceRewriteExif_Ljava_lang_String_;
        }

        private static void n_ForceRewriteExif_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
        {
            var __this = Java.Lang.Object.GetObject<ExifInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // `DoNotTransfer` copies the Java string into a managed one without freeing the
            // caller's reference; a zero handle yields `null`.
            var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
            // The managed method may be an override in a subclass; nothing is returned to Java.
            __this.ForceRewriteExif (filename);
        }
    }
}
