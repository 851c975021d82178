/*
 * Wraps a Java use-case object so C# code can build it from a contour detector and a page file
 * storage, and then run its coroutine-based polygon detection on a page. Every call crosses JNI in
 * the same way: arguments become Java handles, the Java method is invoked through the cached peer
 * members, and the returned handle is wrapped in a managed object. The nested BitmapLines type
 * carries a polygon, vertical and horizontal line lists and a bitmap across the same boundary,
 * converting C# lists into Java lists for each call. WhenMappings exposes only the binding
 * plumbing. No C# state is kept beyond each object's Java handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Interactor
{
    /// <summary>
    /// Links this managed type to the named Java class. DoNotGenerateAcw tells the Android build
    /// not to emit a Java wrapper class, so the existing Java class is used as it is.
    /// </summary>
    [global::Android.Runtime.Register("io/lorvovo/sdk/ui/view/interactor/DetectPolygonOnPageUseCase", DoNotGenerateAcw = true)]
    public sealed class DetectPolygonOnPageUseCase : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared by all instances. It resolves the Java class by its JNI name and caches the
        /// method IDs looked up by the signature strings below, so each lookup is paid only once.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/lorvovo/sdk/ui/view/interactor/DetectPolygonOnPageUseCase", typeof(DetectPolygonOnPageUseCase));

        /// <summary>
        /// Raw JNI class handle, exposed internally to code that needs the Java class itself.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Tells the Java.Lang.Object base which peer-member table this instance uses. The
        /// attributes hide it from debuggers and IntelliSense.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's Java class and managed type to
        /// the base class, which uses them when resolving calls for the object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime when a Java instance of this class already exists, for example one
        /// returned from a Java call. The transfer value says whether this wrapper takes over the
        /// given reference.
        /// </summary>
        internal DetectPolygonOnPageUseCase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Lio/lorvovo/sdk/core/contourdetector/ContourDetector;Lio/lorvovo/sdk/persistence/PageFileStorage;)V", "")]
        public unsafe DetectPolygonOnPageUseCase(global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector contourDetector, global::IO.Lorvovo.Sdk.Persistence.PageFileStorage pageFileStorage) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI constructor signature: a ContourDetector and a PageFileStorage, returning void.
            // It is also the key for the cached method ID, so it must match the Java constructor
            // exactly or the lookup fails at run time.
            const global::System.String __id = "(Lio/lorvovo/sdk/core/contourdetector/ContourDetector;Lio/lorvovo/sdk/persistence/PageFileStorage;)V";
            // A nonzero handle here means the Java object already exists and this managed peer is
            // only being attached to it, so no second Java instance is created.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                // The arguments live on the stack for this call only. A null C# argument is passed
                // as IntPtr.Zero, which Java receives as null.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((contourDetector == null) ? IntPtr.Zero : ((global::Java.Lang.Object)contourDetector).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((pageFileStorage == null) ? IntPtr.Zero : ((global::Java.Lang.Object)pageFileStorage).Handle);
                // StartCreateInstance obtains the Java object for the runtime type. SetHandle
                // binds it to this wrapper and takes over the local reference.
                // FinishCreateInstance then completes whatever construction remains for that type.
                // Keep these three steps in this order.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // KeepAlive holds the argument wrappers until the JNI call has returned, so a
                // collection cannot release their Java handles while Java is still using them.
                global::System.GC.KeepAlive(contourDetector);
                global::System.GC.KeepAlive(pageFileStorage);
            }
        }

        /// <summary>
        /// The Continuation parameter and the Object return value are the JVM form of a Kotlin
        /// suspend function. The caller supplies the continuation. The returned object is either
        /// the finished result or a marker meaning the result will arrive later through that
        /// continuation.
        /// </summary>
        [global::Android.Runtime.Register("detectPolygonOnPage", "(Lio/lorvovo/sdk/persistence/Page;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
        public unsafe global::Java.Lang.Object DetectPolygonOnPage(global::IO.Lorvovo.Sdk.Persistence.Page page, global::Kotlin.Coroutines.IContinuation _completion)
        {
            const global::System.String __id = "detectPolygonOnPage.(Lio/lorvovo/sdk/persistence/Page;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((page == null) ? IntPtr.Zero : ((global::Java.Lang.Object)page).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((_completion == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_completion).Handle);
                // Nonvirtual dispatch calls this class's own Java implementation. The method ID is
                // found from the signature string above and cached in _members.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // The local reference returned by Java is handed to the wrapper, which takes
                // ownership of it. A zero handle yields null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(page);
                global::System.GC.KeepAlive(_completion);
            }
        }

        /// <summary>
        /// Nested binding for a Java class that holds a polygon, vertical and horizontal line lists
        /// and a bitmap. It uses the same peer-member plumbing as the outer class.
        /// </summary>
        [global::Android.Runtime.Register("io/lorvovo/sdk/ui/view/interactor/DetectPolygonOnPageUseCase$BitmapLines", DoNotGenerateAcw = true)]
        public sealed class BitmapLines : global::Java.Lang.Object
        {
            /// <summary>
            /// Its own peer-member table, keyed by the nested class's JNI name with the dollar
            /// separator.
            /// </summary>
            private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/lorvovo/sdk/ui/view/interactor/DetectPolygonOnPageUseCase$BitmapLines", typeof(BitmapLines));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            internal BitmapLines(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Builds a new Java instance from the four values. The JNI signature takes each list
            /// as a plain java.util.List, so the C# lists are converted first.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;Landroid/graphics/Bitmap;)V", "")]
            public unsafe BitmapLines(IList<global::Android.Graphics.PointF> polygon, IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D> vertical, IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D> horizontal, global::Android.Graphics.Bitmap bitmap) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const global::System.String __id = "(Ljava/util/List;Ljava/util/List;Ljava/util/List;Landroid/graphics/Bitmap;)V";
                // Same early return as the outer constructor when the Java object already exists.
                if (Handle != IntPtr.Zero)
                    return;
                // Each conversion yields a JNI local reference to a Java list. The finally block
                // deletes these references once the constructor call is done.
                IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle(polygon);
                IntPtr native_vertical = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D>.ToLocalJniHandle(vertical);
                IntPtr native_horizontal = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D>.ToLocalJniHandle(horizontal);
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_polygon);
                    __args[1] = new global::Java.Interop.JniArgumentValue(native_vertical);
                    __args[2] = new global::Java.Interop.JniArgumentValue(native_horizontal);
                    // The bitmap is already a Java object, so its handle is passed directly, or
                    // zero for null.
                    __args[3] = new global::Java.Interop.JniArgumentValue((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object)bitmap).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    // The converted lists' local references are needed only for the call and are
                    // freed here. The KeepAlive calls that follow hold the C# arguments until this
                    // point.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_polygon);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_vertical);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_horizontal);
                    global::System.GC.KeepAlive(polygon);
                    global::System.GC.KeepAlive(vertical);
                    global::System.GC.KeepAlive(horizontal);
                    global::System.GC.KeepAlive(bitmap);
                }
            }

            /// <summary>
            /// The Java getter is called on every access, so reading this property repeatedly makes
            /// a JNI call each time.
            /// </summary>
            public unsafe global::Android.Graphics.Bitmap Bitmap
            {
                [global::Android.Runtime.Register("getBitmap", "()Landroid/graphics/Bitmap;", "")]
                get
                {
                    const global::System.String __id = "getBitmap.()Landroid/graphics/Bitmap;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// The Java list is wrapped as a C# IList of Line2D, and the wrapper takes ownership of
            /// the returned local reference.
            /// </summary>
            public unsafe IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D> Horizontal
            {
                [global::Android.Runtime.Register("getHorizontal", "()Ljava/util/List;", "")]
                get
                {
                    const global::System.String __id = "getHorizontal.()Ljava/util/List;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Polygon points come back as PointF. As with the other getters, nothing is cached on
            /// the C# side.
            /// </summary>
            public unsafe IList<global::Android.Graphics.PointF> Polygon
            {
                [global::Android.Runtime.Register("getPolygon", "()Ljava/util/List;", "")]
                get
                {
                    const global::System.String __id = "getPolygon.()Ljava/util/List;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Same pattern as Horizontal, but calls the Java getVertical method.
            /// </summary>
            public unsafe IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D> Vertical
            {
                [global::Android.Runtime.Register("getVertical", "()Ljava/util/List;", "")]
                get
                {
                    const global::System.String __id = "getVertical.()Ljava/util/List;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Component1 to Component4 call the Java methods of the same names. Their return types
            /// follow the constructor's parameter order: Component1 gives the PointF list,
            /// Component2 and Component3 give Line2D lists, and Component4 gives the bitmap.
            /// </summary>
            [global::Android.Runtime.Register("component1", "()Ljava/util/List;", "")]
            public unsafe IList<global::Android.Graphics.PointF> Component1()
            {
                const global::System.String __id = "component1.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("component2", "()Ljava/util/List;", "")]
            public unsafe IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D> Component2()
            {
                const global::System.String __id = "component2.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("component3", "()Ljava/util/List;", "")]
            public unsafe IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D> Component3()
            {
                const global::System.String __id = "component3.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("component4", "()Landroid/graphics/Bitmap;", "")]
            public unsafe global::Android.Graphics.Bitmap Component4()
            {
                const global::System.String __id = "component4.()Landroid/graphics/Bitmap;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Calls the Java copy method with four new values and wraps the BitmapLines object it
            /// returns. Arguments are converted and cleaned up the same way as in the constructor.
            /// </summary>
            [global::Android.Runtime.Register("copy", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;Landroid/graphics/Bitmap;)Lio/lorvovo/sdk/ui/view/interactor/DetectPolygonOnPageUseCase$BitmapLines;", "")]
            public unsafe BitmapLines Copy(IList<global::Android.Graphics.PointF> polygon, IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D> vertical, IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D> horizontal, global::Android.Graphics.Bitmap bitmap)
            {
                const global::System.String __id = "copy.(Ljava/util/List;Ljava/util/List;Ljava/util/List;Landroid/graphics/Bitmap;)Lio/lorvovo/sdk/ui/view/interactor/DetectPolygonOnPageUseCase$BitmapLines;";
                IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle(polygon);
                IntPtr native_vertical = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D>.ToLocalJniHandle(vertical);
                IntPtr native_horizontal = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.Line2D>.ToLocalJniHandle(horizontal);
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_polygon);
                    __args[1] = new global::Java.Interop.JniArgumentValue(native_vertical);
                    __args[2] = new global::Java.Interop.JniArgumentValue(native_horizontal);
                    __args[3] = new global::Java.Interop.JniArgumentValue((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object)bitmap).Handle);
                    // Unlike the constructor, this is an ordinary instance call on the existing
                    // object, and the result is taken from Java's return value.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<BitmapLines>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_polygon);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_vertical);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_horizontal);
                    global::System.GC.KeepAlive(polygon);
                    global::System.GC.KeepAlive(vertical);
                    global::System.GC.KeepAlive(horizontal);
                    global::System.GC.KeepAlive(bitmap);
                }
            }
        }

        /// <summary>
        /// Binding for another nested Java class. It declares no callable methods, so C# code can
        /// only hold references to it.
        /// </summary>
        [global::Android.Runtime.Register("io/lorvovo/sdk/ui/view/interactor/DetectPolygonOnPageUseCase$WhenMappings", DoNotGenerateAcw = true)]
        public sealed class WhenMappings : global::Java.Lang.Object
        {
            private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/lorvovo/sdk/ui/view/interactor/DetectPolygonOnPageUseCase$WhenMappings", typeof(WhenMappings));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// The only constructor is internal and wraps an existing Java reference, so instances
            /// come from the runtime rather than from new in outside C# code.
            /// </summary>
            internal WhenMappings(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }
}
