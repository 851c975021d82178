/*
 * Wraps Java objects that implement the polygon-editing view and its view model so managed code
 * can call them, and routes calls made from Java back into managed implementations. Each invoker
 * checks that the handle is an instance of the expected Java interface before the base constructor
 * stores it, then keeps a global reference to the object's runtime class. Its per-instance
 * method-ID caches are resolved against that class, and Dispose releases it. Managed-to-Java calls
 * look up a JNI method ID on first use, invoke it through JNIEnv and wrap any returned StateFlow
 * as a managed peer. Java-to-managed calls enter through static n_ methods, which find the managed
 * peer for the Java 'this' and forward to its interface member; each of their delegates is built
 * once and cached in a static field. The view's AttachViewModel passes a view-model object's Java
 * handle across, linking the two interfaces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using Xamarin.KotlinX.Coroutines.Flow;

namespace IO.Lorvovo.Sdk.UI.View.Edit
{
    /// <summary>
    /// Binds this invoker to the nested Java interface ViewModel of IEditPolygonView.
    /// DoNotGenerateAcw means no Java callable wrapper is produced, so the class only wraps Java
    /// objects that already exist.
    /// </summary>
    [Register("io/lorvovo/sdk/ui/view/edit/IEditPolygonView$ViewModel", DoNotGenerateAcw = true)]
    internal class IEditPolygonViewViewModelInvoker : Java.Lang.Object, IEditPolygonViewViewModel
    {
        /// <summary>
        /// Shared per-type JNI metadata. Its JniPeerType resolves the interface class used by
        /// Validate, while instance calls resolve methods against class_ref instead.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ui/view/edit/IEditPolygonView$ViewModel", typeof(IEditPolygonViewViewModelInvoker));

        /// <summary>
        /// Handle of the interface class itself, not of the wrapped object's concrete class. Only
        /// Validate uses it, for the instance-of check.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Returns class_ref, so after Dispose this reports IntPtr.Zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports the managed type registered in _members, which here is this invoker type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class. It is created in the constructor
        /// and released in Dispose, and every method ID below is looked up against it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed peer for a Java handle, reusing an existing peer or creating one.
        /// The transfer argument says whether the caller's reference is handed over.
        /// </summary>
        public static IEditPolygonViewViewModel GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IEditPolygonViewViewModel>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base initializer before the handle is stored, so a wrong-typed object
        /// never becomes a peer. For example, a handle to a java.lang.String throws
        /// InvalidCastException naming java.lang.String.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'io.lorvovo.sdk.ui.view.edit.IEditPolygonView.ViewModel'.");
            return handle;
        }

        /// <summary>
        /// Releases the class global reference before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            // Resetting to zero makes a second Dispose call skip DeleteGlobalRef instead of
            // deleting the same reference twice.
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Validate runs first through the base initializer; transfer then decides whether the base
        /// takes ownership of the incoming reference.
        /// </summary>
        public IEditPolygonViewViewModelInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass yields a local reference that dies with the current JNI frame. It is
            // promoted to a global reference that lasts as long as the instance, and the local one
            // is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Static cache, so the marshalling delegate for n_GetFullPolygonSelected is built once and
        /// then reused for every instance.
        /// </summary>
        static Delegate cb_getFullPolygonSelected;
        /// <summary>
        /// Builds the delegate lazily on first request. _JniMarshal_PP_L is the (env, this) to
        /// object-handle shape that matches a no-argument getter returning an object.
        /// </summary>
        static Delegate GetGetFullPolygonSelectedHandler()
        {
            if (cb_getFullPolygonSelected == null)
                cb_getFullPolygonSelected = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetFullPolygonSelected));
            return cb_getFullPolygonSelected;
        }

        /// <summary>
        /// Entry point when Java calls getFullPolygonSelected on an object whose implementation is
        /// managed.
        /// </summary>
        static IntPtr n_GetFullPolygonSelected(IntPtr jnienv, IntPtr native__this)
        {
            // Uses DoNotTransfer because native__this belongs to the calling JNI frame, and the
            // peer must not take ownership of it or release it.
            var __this = Java.Lang.Object.GetObject<IEditPolygonViewViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a fresh local reference to the flow's Java object as the
            // return value.
            return JNIEnv.ToLocalJniHandle(__this.FullPolygonSelected);
        }

        /// <summary>
        /// Method ID cached per instance; zero means it has not been looked up yet.
        /// </summary>
        IntPtr id_getFullPolygonSelected;
        public IStateFlow FullPolygonSelected
        {
            get
            {
                // The descriptor ()Lkotlinx/coroutines/flow/StateFlow; must match the Java
                // signature exactly, or the lookup fails on first access.
                if (id_getFullPolygonSelected == IntPtr.Zero)
                    id_getFullPolygonSelected = JNIEnv.GetMethodID(class_ref, "getFullPolygonSelected", "()Lkotlinx/coroutines/flow/StateFlow;");
                // TransferLocalRef hands the local reference returned by CallObjectMethod to the
                // new peer, which then owns it; that is why no DeleteLocalRef follows.
                return Java.Lang.Object.GetObject<IStateFlow>(JNIEnv.CallObjectMethod(Handle, id_getFullPolygonSelected), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Horizontal, Image, Polygon, Rotation and Vertical below repeat the same lazy-lookup,
        /// call and wrap sequence, each with its own cached delegate, method ID and Java getter
        /// name.
        /// </summary>
        static Delegate cb_getHorizontal;
        static Delegate GetGetHorizontalHandler()
        {
            if (cb_getHorizontal == null)
                cb_getHorizontal = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetHorizontal));
            return cb_getHorizontal;
        }

        static IntPtr n_GetHorizontal(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IEditPolygonViewViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Horizontal);
        }

        IntPtr id_getHorizontal;
        public IStateFlow Horizontal
        {
            get
            {
                if (id_getHorizontal == IntPtr.Zero)
                    id_getHorizontal = JNIEnv.GetMethodID(class_ref, "getHorizontal", "()Lkotlinx/coroutines/flow/StateFlow;");
                return Java.Lang.Object.GetObject<IStateFlow>(JNIEnv.CallObjectMethod(Handle, id_getHorizontal), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getImage;
        static Delegate GetGetImageHandler()
        {
            if (cb_getImage == null)
                cb_getImage = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetImage));
            return cb_getImage;
        }

        static IntPtr n_GetImage(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IEditPolygonViewViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Image);
        }

        IntPtr id_getImage;
        /// <summary>
        /// The flow is exposed only as a non-generic IStateFlow, so its element type is not stated
        /// here.
        /// </summary>
        public IStateFlow Image
        {
            get
            {
                if (id_getImage == IntPtr.Zero)
                    id_getImage = JNIEnv.GetMethodID(class_ref, "getImage", "()Lkotlinx/coroutines/flow/StateFlow;");
                return Java.Lang.Object.GetObject<IStateFlow>(JNIEnv.CallObjectMethod(Handle, id_getImage), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getPolygon;
        static Delegate GetGetPolygonHandler()
        {
            if (cb_getPolygon == null)
                cb_getPolygon = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPolygon));
            return cb_getPolygon;
        }

        static IntPtr n_GetPolygon(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IEditPolygonViewViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Polygon);
        }

        IntPtr id_getPolygon;
        public IStateFlow Polygon
        {
            get
            {
                if (id_getPolygon == IntPtr.Zero)
                    id_getPolygon = JNIEnv.GetMethodID(class_ref, "getPolygon", "()Lkotlinx/coroutines/flow/StateFlow;");
                return Java.Lang.Object.GetObject<IStateFlow>(JNIEnv.CallObjectMethod(Handle, id_getPolygon), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getRotation;
        static Delegate GetGetRotationHandler()
        {
            if (cb_getRotation == null)
                cb_getRotation = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetRotation));
            return cb_getRotation;
        }

        static IntPtr n_GetRotation(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IEditPolygonViewViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Rotation);
        }

        IntPtr id_getRotation;
        public IStateFlow Rotation
        {
            get
            {
                if (id_getRotation == IntPtr.Zero)
                    id_getRotation = JNIEnv.GetMethodID(class_ref, "getRotation", "()Lkotlinx/coroutines/flow/StateFlow;");
                return Java.Lang.Object.GetObject<IStateFlow>(JNIEnv.CallObjectMethod(Handle, id_getRotation), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getVertical;
        static Delegate GetGetVerticalHandler()
        {
            if (cb_getVertical == null)
                cb_getVertical = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetVertical));
            return cb_getVertical;
        }

        static IntPtr n_GetVertical(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IEditPolygonViewViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Vertical);
        }

        IntPtr id_getVertical;
        public IStateFlow Vertical
        {
            get
            {
                if (id_getVertical == IntPtr.Zero)
                    id_getVertical = JNIEnv.GetMethodID(class_ref, "getVertical", "()Lkotlinx/coroutines/flow/StateFlow;");
                return Java.Lang.Object.GetObject<IStateFlow>(JNIEnv.CallObjectMethod(Handle, id_getVertical), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The isProcessing callback returns an object handle like the getters above, so it also
        /// uses the _JniMarshal_PP_L shape.
        /// </summary>
        static Delegate cb_isProcessing;
        static Delegate GetIsProcessingHandler()
        {
            if (cb_isProcessing == null)
                cb_isProcessing = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_IsProcessing));
            return cb_isProcessing;
        }

        static IntPtr n_IsProcessing(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IEditPolygonViewViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.IsProcessing());
        }

        IntPtr id_isProcessing;
        /// <summary>
        /// Java's isProcessing is surfaced as a method rather than a property, although it uses the
        /// same StateFlow descriptor as the getters, so callers write IsProcessing().
        /// </summary>
        public IStateFlow IsProcessing()
        {
            if (id_isProcessing == IntPtr.Zero)
                id_isProcessing = JNIEnv.GetMethodID(class_ref, "isProcessing", "()Lkotlinx/coroutines/flow/StateFlow;");
            return Java.Lang.Object.GetObject<IStateFlow>(JNIEnv.CallObjectMethod(Handle, id_isProcessing), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Void callbacks use _JniMarshal_PP_V, which has the (env, this) shape with no result.
        /// </summary>
        static Delegate cb_onCancelClick;
        static Delegate GetOnCancelClickHandler()
        {
            if (cb_onCancelClick == null)
                cb_onCancelClick = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnCancelClick));
            return cb_onCancelClick;
        }

        /// <summary>
        /// Forwards the Java call to the managed implementation; nothing is returned to Java.
        /// </summary>
        static void n_OnCancelClick(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IEditPolygonViewViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnCancelClick();
        }

        IntPtr id_onCancelClick;
        /// <summary>
        /// The descriptor ()V takes no arguments, so CallVoidMethod is called without an argument
        /// array.
        /// </summary>
        public void OnCancelClick()
        {
            if (id_onCancelClick == IntPtr.Zero)
                id_onCancelClick = JNIEnv.GetMethodID(class_ref, "onCancelClick", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onCancelClick);
        }

        /// <summary>
        /// onDetectClick, onLicenseInvalid, onResetClick, onRotateClick and onSaveClick below
        /// follow this same no-argument void pattern in both directions.
        /// </summary>
        static Delegate cb_onDetectClick;
        static Delegate GetOnDetectClickHandler()
        {
            if (cb_onDetectClick == null)
                cb_onDetectClick = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnDetectClick));
            return cb_onDetectClick;
        }

        static void n_OnDetectClick(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IEditPolygonViewViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnDetectClick();
        }

        IntPtr id_onDetectClick;
        public void OnDetectClick()
        {
            if (id_onDetectClick == IntPtr.Zero)
                id_onDetectClick = JNIEnv.GetMethodID(class_ref, "onDetectClick", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onDetectClick);
        }

        static Delegate cb_onLicenseInvalid;
        static Delegate GetOnLicenseInvalidHandler()
        {
            if (cb_onLicenseInvalid == null)
                cb_onLicenseInvalid = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnLicenseInvalid));
            return cb_onLicenseInvalid;
        }

        static void n_OnLicenseInvalid(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IEditPolygonViewViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnLicenseInvalid();
        }

        IntPtr id_onLicenseInvalid;
        public void OnLicenseInvalid()
        {
            if (id_onLicenseInvalid == IntPtr.Zero)
                id_onLicenseInvalid = JNIEnv.GetMethodID(class_ref, "onLicenseInvalid", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onLicenseInvalid);
        }

        /// <summary>
        /// _JniMarshal_PPL_V adds one object-handle argument, here the java.util.List of points.
        /// </summary>
        static Delegate cb_onPolygonUpdated_Ljava_util_List_;
        static Delegate GetOnPolygonUpdated_Ljava_util_List_Handler()
        {
            if (cb_onPolygonUpdated_Ljava_util_List_ == null)
                cb_onPolygonUpdated_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnPolygonUpdated_Ljava_util_List_));
            return cb_onPolygonUpdated_Ljava_util_List_;
        }

        static void n_OnPolygonUpdated_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_polygon)
        {
            var __this = Java.Lang.Object.GetObject<IEditPolygonViewViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the caller's list with DoNotTransfer, because the reference belongs to Java's
            // call frame and must stay valid for the caller after this returns.
            var polygon = JavaList<PointF>.FromJniHandle(native_polygon, JniHandleOwnership.DoNotTransfer);
            __this.OnPolygonUpdated(polygon);
        }

        IntPtr id_onPolygonUpdated_Ljava_util_List_;
        /// <summary>
        /// Copies polygon into a Java list, passes it as the single argument, then frees that local
        /// reference. For example, a four-point list crosses JNI as one java.util.List holding four
        /// PointF objects.
        /// </summary>
        public unsafe void OnPolygonUpdated(IList<PointF> polygon)
        {
            if (id_onPolygonUpdated_Ljava_util_List_ == IntPtr.Zero)
                id_onPolygonUpdated_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "onPolygonUpdated", "(Ljava/util/List;)V");
            // ToLocalJniHandle creates a Java-side list from the managed points and returns a
            // local reference that this method owns.
            IntPtr native_polygon = JavaList<PointF>.ToLocalJniHandle(polygon);
            // The stackalloc buffer holds the one JValue argument and lives only until the method
            // returns, which covers the synchronous call.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_polygon);
            JNIEnv.CallVoidMethod(Handle, id_onPolygonUpdated_Ljava_util_List_, __args);
            // Frees the list reference this method created. Leaving it would hold a
            // local-reference slot until the surrounding JNI frame ends.
            JNIEnv.DeleteLocalRef(native_polygon);
        }

        static Delegate cb_onResetClick;
        static Delegate GetOnResetClickHandler()
        {
            if (cb_onResetClick == null)
                cb_onResetClick = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnResetClick));
            return cb_onResetClick;
        }

        static void n_OnResetClick(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IEditPolygonViewViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnResetClick();
        }

        IntPtr id_onResetClick;
        public void OnResetClick()
        {
            if (id_onResetClick == IntPtr.Zero)
                id_onResetClick = JNIEnv.GetMethodID(class_ref, "onResetClick", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onResetClick);
        }

        static Delegate cb_onRotateClick;
        static Delegate GetOnRotateClickHandler()
        {
            if (cb_onRotateClick == null)
                cb_onRotateClick = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnRotateClick));
            return cb_onRotateClick;
        }

        static void n_OnRotateClick(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IEditPolygonViewViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnRotateClick();
        }

        IntPtr id_onRotateClick;
        public void OnRotateClick()
        {
            if (id_onRotateClick == IntPtr.Zero)
                id_onRotateClick = JNIEnv.GetMethodID(class_ref, "onRotateClick", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onRotateClick);
        }

        static Delegate cb_onSaveClick;
        static Delegate GetOnSaveClickHandler()
        {
            if (cb_onSaveClick == null)
                cb_onSaveClick = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnSaveClick));
            return cb_onSaveClick;
        }

        static void n_OnSaveClick(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<IEditPolygonViewViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnSaveClick();
        }

        IntPtr id_onSaveClick;
        public void OnSaveClick()
        {
            if (id_onSaveClick == IntPtr.Zero)
                id_onSaveClick = JNIEnv.GetMethodID(class_ref, "onSaveClick", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onSaveClick);
        }

        /// <summary>
        /// _JniMarshal_PPZ_V carries one boolean argument alongside env and this.
        /// </summary>
        static Delegate cb_onSelectedPolygonStateChanged_Z;
        static Delegate GetOnSelectedPolygonStateChanged_ZHandler()
        {
            if (cb_onSelectedPolygonStateChanged_Z == null)
                cb_onSelectedPolygonStateChanged_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_OnSelectedPolygonStateChanged_Z));
            return cb_onSelectedPolygonStateChanged_Z;
        }

        /// <summary>
        /// The jboolean from Java arrives already marshalled as a managed bool.
        /// </summary>
        static void n_OnSelectedPolygonStateChanged_Z(IntPtr jnienv, IntPtr native__this, bool isFullPolygonSelected)
        {
            var __this = Java.Lang.Object.GetObject<IEditPolygonViewViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnSelectedPolygonStateChanged(isFullPolygonSelected);
        }

        IntPtr id_onSelectedPolygonStateChanged_Z;
        /// <summary>
        /// Packs the bool into a JValue as a jboolean to match the (Z)V descriptor. Unlike the list
        /// overload, no reference is created, so nothing needs freeing afterwards.
        /// </summary>
        public unsafe void OnSelectedPolygonStateChanged(bool isFullPolygonSelected)
        {
            if (id_onSelectedPolygonStateChanged_Z == IntPtr.Zero)
                id_onSelectedPolygonStateChanged_Z = JNIEnv.GetMethodID(class_ref, "onSelectedPolygonStateChanged", "(Z)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(isFullPolygonSelected);
            JNIEnv.CallVoidMethod(Handle, id_onSelectedPolygonStateChanged_Z, __args);
        }
    }

    /// <summary>
    /// Same invoker structure for the outer IEditPolygonView interface, which has a single method
    /// that takes a view model.
    /// </summary>
    [Register("io/lorvovo/sdk/ui/view/edit/IEditPolygonView", DoNotGenerateAcw = true)]
    internal class IEditPolygonViewInvoker : Java.Lang.Object, IEditPolygonView
    {
        /// <summary>
        /// Separate metadata from the view-model invoker, keyed to the outer interface name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ui/view/edit/IEditPolygonView", typeof(IEditPolygonViewInvoker));

        static IntPtr java_class_ref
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
            get { return class_ref; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Each invoker instance holds its own global class reference, independent of any
        /// view-model invoker it is handed.
        /// </summary>
        IntPtr class_ref;

        public static IEditPolygonView GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IEditPolygonView>(handle, transfer);
        }

        /// <summary>
        /// Checks against IEditPolygonView, so a handle to a plain view-model object throws here
        /// unless its class also implements the view interface.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'io.lorvovo.sdk.ui.view.edit.IEditPolygonView'.");
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Resolves the runtime class exactly as the view-model invoker does, and holds it until
        /// Dispose.
        /// </summary>
        public IEditPolygonViewInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// _JniMarshal_PPL_V fits attachViewModel: env, this and one object handle, with no result.
        /// </summary>
        static Delegate cb_attachViewModel_Lio_lorvovo_sdk_ui_view_edit_IEditPolygonView_ViewModel_;
        static Delegate GetAttachViewModel_Lio_lorvovo_sdk_ui_view_edit_IEditPolygonView_ViewModel_Handler()
        {
            if (cb_attachViewModel_Lio_lorvovo_sdk_ui_view_edit_IEditPolygonView_ViewModel_ == null)
                cb_attachViewModel_Lio_lorvovo_sdk_ui_view_edit_IEditPolygonView_ViewModel_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_AttachViewModel_Lio_lorvovo_sdk_ui_view_edit_IEditPolygonView_ViewModel_));
            return cb_attachViewModel_Lio_lorvovo_sdk_ui_view_edit_IEditPolygonView_ViewModel_;
        }

        /// <summary>
        /// Entry point when Java attaches a view model to a view whose implementation is managed.
        /// </summary>
        static void n_AttachViewModel_Lio_lorvovo_sdk_ui_view_edit_IEditPolygonView_ViewModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_viewModel)
        {
            var __this = Java.Lang.Object.GetObject<IEditPolygonView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject finds or creates a managed peer for the view-model handle without taking
            // ownership; a Java null arrives as a null viewModel.
            var viewModel = Java.Lang.Object.GetObject<IEditPolygonViewViewModel>(native_viewModel, JniHandleOwnership.DoNotTransfer);
            __this.AttachViewModel(viewModel);
        }

        IntPtr id_attachViewModel_Lio_lorvovo_sdk_ui_view_edit_IEditPolygonView_ViewModel_;
        /// <summary>
        /// Resolves attachViewModel by its full descriptor, whose parameter type is the nested
        /// interface written with '$'.
        /// </summary>
        public unsafe void AttachViewModel(IEditPolygonViewViewModel viewModel)
        {
            if (id_attachViewModel_Lio_lorvovo_sdk_ui_view_edit_IEditPolygonView_ViewModel_ == IntPtr.Zero)
                id_attachViewModel_Lio_lorvovo_sdk_ui_view_edit_IEditPolygonView_ViewModel_ = JNIEnv.GetMethodID(class_ref, "attachViewModel", "(Lio/lorvovo/sdk/ui/view/edit/IEditPolygonView$ViewModel;)V");
            JValue* __args = stackalloc JValue[1];
            // A null viewModel is passed as a Java null. Otherwise the cast to Java.Lang.Object
            // supplies its handle, so an implementation not derived from Java.Lang.Object throws
            // InvalidCastException here.
            __args[0] = new JValue(viewModel == null ? IntPtr.Zero : ((Java.Lang.Object)viewModel).Handle);
            // The view model's existing reference is passed as is; no local reference is created,
            // so none is deleted afterwards.
            JNIEnv.CallVoidMethod(Handle, id_attachViewModel_Lio_lorvovo_sdk_ui_view_edit_IEditPolygonView_ViewModel_, __args);
        }
    }
}
