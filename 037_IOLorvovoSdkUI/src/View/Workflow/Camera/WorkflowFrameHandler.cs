/*
 * Exposes a Java frame-handling class and its nested types to managed code by forwarding each
 * member through JNI to the Java method of the same name and signature. WorkflowFrameHandler
 * receives camera frames through HandleFrame, reads and writes an enabled flag and a workflow
 * step, and forwards requests to add or remove result handlers. NotifyHandlers hands a
 * FrameHandlerResult to the Java notifyHandlers method. DetectedFrameData carries the values
 * produced for one frame. WorkflowResultHandler is the base that managed code subclasses to
 * receive results, and the two invoker classes wrap Java objects that have no managed counterpart.
 * Managed fields hold only cached JNI class references, method IDs and callback delegates; every
 * data value is read from or written to the Java objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Workflow.Camera {
	[Register("io/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler", DoNotGenerateAcw = true)]
	public partial class WorkflowFrameHandler : Java.Lang.Object, IO.Lorvovo.Sdk.Camera.IFrameHandler
	{
        /// <summary>
        /// Resolves the Java class once and caches method lookups. Every member below dispatches
        /// through it using name-and-signature strings, and each string must match the Java method
        /// exactly or the call fails at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler", typeof(WorkflowFrameHandler));

        /// <summary>
        /// Holds the delegate Java uses to reach a managed HandleFrame override. The static field
        /// means it is built once and stays referenced for as long as Java may call it.
        /// </summary>
        static Delegate cb_handleFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_;

        /// <summary>
        /// Raw JNI handle of the Java class, read from the cached peer type.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this wrapper is
        /// bound to, for use by the base object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists; transfer says whether
        /// the wrapper takes ownership of the incoming reference.
        /// </summary>
        protected WorkflowFrameHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The signature (Landroid/content/Context;)V means a single Context argument and no return
        /// value.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe WorkflowFrameHandler(Android.Content.Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;)V";

            // A non-zero handle means the Java object already exists, for example when Java
            // constructed this peer itself, so a second Java object is not created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null context is passed to Java as a null reference rather than failing here.
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // GetType() rather than the declared type lets a managed subclass create an
                // instance of its own Java peer class. SetHandle takes over the returned local
                // reference before FinishCreateInstance runs the Java constructor.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            } finally {
                // Keeps the context wrapper from being collected, and its Java reference released,
                // until the JNI call has finished using its handle.
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Both accessors call the Java isEnabled and setEnabled methods non-virtually, so an
        /// override of either in a Java subclass is not used.
        /// </summary>
        public unsafe bool Enabled {
            [Register("isEnabled", "()Z", "")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isEnabled.()Z", this, null);
            }
            [Register("setEnabled", "(Z)V", "")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEnabled.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Protected getter for the object returned by the matching Java getter. GetObject takes
        /// ownership of the returned local reference and yields null when Java returns null.
        /// </summary>
        protected unsafe IO.Lorvovo.Sdk.LorvovoSDK LorvovoSDK {
            [Register("getLorvovoSDK", "()Lio/lorvovo/sdk/LorvovoSDK;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getLorvovoSDK.()Lio/lorvovo/sdk/LorvovoSDK;", this, null);
                return GetObject<IO.Lorvovo.Sdk.LorvovoSDK>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads and writes the Java workflow step. Setting null passes a null reference to Java,
        /// and the setter keeps the value alive until the call returns.
        /// </summary>
        public unsafe IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep WorkflowStep {
            [Register("getWorkflowStep", "()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getWorkflowStep.()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;", this, null);
                return GetObject<IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setWorkflowStep", "(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setWorkflowStep.(Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep;)V", this, __args);
                } finally {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// The handler is cast to Java.Lang.Object to get its JNI handle, so an IResultHandler
        /// implementation that does not derive from Java.Lang.Object throws InvalidCastException
        /// here. A null handler is passed through as a null reference.
        /// </summary>
        [Register("addResultHandler", "(Lio/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$ResultHandler;)V", "")]
        public unsafe void AddResultHandler(IResultHandler handler)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(handler == null ? IntPtr.Zero : ((Java.Lang.Object)handler).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("addResultHandler.(Lio/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$ResultHandler;)V", this, __args);
            } finally {
                GC.KeepAlive(handler);
            }
        }

        /// <summary>
        /// Connector named in HandleFrame's Register attribute. The delegate it returns wraps
        /// n_HandleFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_ and is built only on the first
        /// request.
        /// </summary>
        static Delegate GetHandleFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_Handler()
        {
            if (cb_handleFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_ == null)
                cb_handleFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_ = JNINativeWrapper.CreateDelegate(new global::_JniMarshal_PPL_Z(n_HandleFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_));
            return cb_handleFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_;
        }

        /// <summary>
        /// Entry point from Java. It maps the JNI this and frame handles to their managed wrappers
        /// without taking ownership of either reference, then calls the managed HandleFrame, so a
        /// managed override receives the call.
        /// </summary>
        static bool n_HandleFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_(IntPtr jnienv, IntPtr native__this, IntPtr native_previewFrame)
        {
            var __this = GetObject<WorkflowFrameHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var previewFrame = GetObject<IO.Lorvovo.Sdk.Camera.FrameHandlerFrame>(native_previewFrame, JniHandleOwnership.DoNotTransfer);
            return __this.HandleFrame(previewFrame);
        }

        /// <summary>
        /// Takes a FrameHandler$Frame and returns a JNI boolean (Z). The connector name marks this
        /// method as one a managed subclass can override.
        /// </summary>
        [Register("handleFrame", "(Lio/lorvovo/sdk/camera/FrameHandler$Frame;)Z", "GetHandleFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_Handler")]
        public virtual unsafe bool HandleFrame(IO.Lorvovo.Sdk.Camera.FrameHandlerFrame previewFrame)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(previewFrame == null ? IntPtr.Zero : previewFrame.Handle);
                // Uses virtual dispatch, unlike the other members here, so an override of
                // handleFrame in a Java subclass is reached.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("handleFrame.(Lio/lorvovo/sdk/camera/FrameHandler$Frame;)Z", this, __args);
            } finally {
                GC.KeepAlive(previewFrame);
            }
        }

        /// <summary>
        /// Protected so subclasses can pass a result on. It forwards to Java notifyHandlers
        /// non-virtually and returns the boolean Java reports.
        /// </summary>
        [Register("notifyHandlers", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "")]
        protected unsafe bool NotifyHandlers(IO.Lorvovo.Sdk.Camera.FrameHandlerResult result)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(result == null ? IntPtr.Zero : result.Handle);
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("notifyHandlers.(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", this, __args);
            } finally {
                GC.KeepAlive(result);
            }
        }

        /// <summary>
        /// Converts the handler the same way as AddResultHandler, including the cast that requires
        /// a handler derived from Java.Lang.Object.
        /// </summary>
        [Register("removeResultHandler", "(Lio/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$ResultHandler;)V", "")]
        public unsafe void RemoveResultHandler(IResultHandler handler)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(handler == null ? IntPtr.Zero : ((Java.Lang.Object)handler).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("removeResultHandler.(Lio/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$ResultHandler;)V", this, __args);
            } finally {
                GC.KeepAlive(handler);
            }
        }

        /// <summary>
        /// Sealed wrapper over the nested Java class DetectedFrameData. It offers no setters:
        /// values go in through the constructor or Copy and are read back through getters that
        /// query the Java object.
        /// </summary>
        [Register("io/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$DetectedFrameData", DoNotGenerateAcw = true)]
        public sealed class DetectedFrameData : Java.Lang.Object
        {
            /// <summary>
            /// Kept separate from the outer class's _members because it resolves the nested Java
            /// class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$DetectedFrameData", typeof(DetectedFrameData));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Internal, so only the runtime and this assembly wrap existing Java instances with
            /// it.
            /// </summary>
            internal DetectedFrameData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The JNI signature lists eleven parameters in order and returns void: a
            /// DetectionResult, a java.util.List, a byte array, three ints, a double, a Rect, a
            /// RectF, another List and a WorkflowStepResult.
            /// </summary>
            [Register(".ctor", "(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;[BIIIDLandroid/graphics/Rect;Landroid/graphics/RectF;Ljava/util/List;Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStepResult;)V", "")]
            public unsafe DetectedFrameData(IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult detectionResult, IList<Android.Graphics.PointF> polygon, byte[] frame, int frameOrientation, int frameWidth, int frameHeight, double detectionScore, Android.Graphics.Rect finderRect, Android.Graphics.RectF rectOfInterest, IList<IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio> requiredAspectRatios, IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult workflowStepResult) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;[BIIIDLandroid/graphics/Rect;Landroid/graphics/RectF;Ljava/util/List;Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStepResult;)V";

                if (Handle != IntPtr.Zero)
                    return;

                // Managed lists and the managed frame array have no JNI handle of their own, so
                // Java counterparts are created as local references before the call. They are
                // deleted in the finally block because the garbage collector does not free JNI
                // local references.
                IntPtr native_polygon = JavaList<Android.Graphics.PointF>.ToLocalJniHandle(polygon);
                IntPtr native_frame = JNIEnv.NewArray(frame);
                IntPtr native_requiredAspectRatios = JavaList<IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>.ToLocalJniHandle(requiredAspectRatios);
                try {
                    // One slot per parameter. The assignments must follow the order of the JNI
                    // signature, because Java reads arguments by position.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[11];
                    __args[0] = new JniArgumentValue(detectionResult == null ? IntPtr.Zero : detectionResult.Handle);
                    __args[1] = new JniArgumentValue(native_polygon);
                    __args[2] = new JniArgumentValue(native_frame);
                    // frameOrientation, frameWidth and frameHeight go as JNI ints and
                    // detectionScore as a JNI double, matching the IIID part of the signature.
                    __args[3] = new JniArgumentValue(frameOrientation);
                    __args[4] = new JniArgumentValue(frameWidth);
                    __args[5] = new JniArgumentValue(frameHeight);
                    __args[6] = new JniArgumentValue(detectionScore);
                    __args[7] = new JniArgumentValue(finderRect == null ? IntPtr.Zero : finderRect.Handle);
                    __args[8] = new JniArgumentValue(rectOfInterest == null ? IntPtr.Zero : rectOfInterest.Handle);
                    __args[9] = new JniArgumentValue(native_requiredAspectRatios);
                    __args[10] = new JniArgumentValue(workflowStepResult == null ? IntPtr.Zero : workflowStepResult.Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                } finally {
                    // Cleanup runs whether or not construction throws.
                    JNIEnv.DeleteLocalRef(native_polygon);
                    // After the call, the Java array's contents are copied back into the managed
                    // frame, so any change Java made to the bytes is visible to the caller. A null
                    // frame skips this step because no Java array was created for it.
                    if (frame != null) {
                        JNIEnv.CopyArray(native_frame, frame);
                        JNIEnv.DeleteLocalRef(native_frame);
                    }
                    JNIEnv.DeleteLocalRef(native_requiredAspectRatios);
                    // Each wrapper argument is kept alive until this point, so none is collected
                    // while Java may still use its handle.
                    GC.KeepAlive(detectionResult);
                    GC.KeepAlive(polygon);
                    GC.KeepAlive(frame);
                    GC.KeepAlive(finderRect);
                    GC.KeepAlive(rectOfInterest);
                    GC.KeepAlive(requiredAspectRatios);
                    GC.KeepAlive(workflowStepResult);
                }
            }

            /// <summary>
            /// Each getter calls its Java counterpart non-virtually. Object results become managed
            /// wrappers that own the returned local reference, and a null Java result gives null.
            /// </summary>
            public unsafe IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult DetectionResult {
                [Register("getDetectionResult", "()Lio/lorvovo/sdk/core/contourdetector/DetectionResult;", "")]
                get {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDetectionResult.()Lio/lorvovo/sdk/core/contourdetector/DetectionResult;", this, null);
                    return GetObject<IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            public unsafe double DetectionScore {
                [Register("getDetectionScore", "()D", "")]
                get {
                    return _members.InstanceMethods.InvokeNonvirtualDoubleMethod("getDetectionScore.()D", this, null);
                }
            }

            public unsafe Android.Graphics.Rect FinderRect {
                [Register("getFinderRect", "()Landroid/graphics/Rect;", "")]
                get {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getFinderRect.()Landroid/graphics/Rect;", this, null);
                    return GetObject<Android.Graphics.Rect>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            public unsafe int FrameHeight {
                [Register("getFrameHeight", "()I", "")]
                get {
                    return _members.InstanceMethods.InvokeNonvirtualInt32Method("getFrameHeight.()I", this, null);
                }
            }

            public unsafe int FrameOrientation {
                [Register("getFrameOrientation", "()I", "")]
                get {
                    return _members.InstanceMethods.InvokeNonvirtualInt32Method("getFrameOrientation.()I", this, null);
                }
            }

            public unsafe int FrameWidth {
                [Register("getFrameWidth", "()I", "")]
                get {
                    return _members.InstanceMethods.InvokeNonvirtualInt32Method("getFrameWidth.()I", this, null);
                }
            }

            /// <summary>
            /// FromJniHandle turns the returned java.util.List reference into an IList of PointF
            /// and takes ownership of the local reference.
            /// </summary>
            public unsafe IList<Android.Graphics.PointF> Polygon {
                [Register("getPolygon", "()Ljava/util/List;", "")]
                get {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getPolygon.()Ljava/util/List;", this, null);
                    return JavaList<Android.Graphics.PointF>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            public unsafe Android.Graphics.RectF RectOfInterest {
                [Register("getRectOfInterest", "()Landroid/graphics/RectF;", "")]
                get {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getRectOfInterest.()Landroid/graphics/RectF;", this, null);
                    return GetObject<Android.Graphics.RectF>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Same list conversion as Polygon, with PageAspectRatio elements.
            /// </summary>
            public unsafe IList<IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio> RequiredAspectRatios {
                [Register("getRequiredAspectRatios", "()Ljava/util/List;", "")]
                get {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getRequiredAspectRatios.()Ljava/util/List;", this, null);
                    return JavaList<IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            public unsafe IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult WorkflowStepResult {
                [Register("getWorkflowStepResult", "()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStepResult;", "")]
                get {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getWorkflowStepResult.()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStepResult;", this, null);
                    return GetObject<IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// The componentN methods wrap Java methods of those names. Their return types line up
            /// by position with the eleven constructor parameters, from Component1 with
            /// detectionResult to Component11 with workflowStepResult, but which value each returns
            /// is decided by the Java implementation.
            /// </summary>
            [Register("component1", "()Lio/lorvovo/sdk/core/contourdetector/DetectionResult;", "")]
            public unsafe IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult Component1()
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Lio/lorvovo/sdk/core/contourdetector/DetectionResult;", this, null);
                return GetObject<IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Returns a PageAspectRatio list, the type of the tenth constructor parameter,
            /// converted in the same way as RequiredAspectRatios.
            /// </summary>
            [Register("component10", "()Ljava/util/List;", "")]
            public unsafe IList<IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio> Component10()
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component10.()Ljava/util/List;", this, null);
                return JavaList<IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("component11", "()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStepResult;", "")]
            public unsafe IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult Component11()
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component11.()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStepResult;", this, null);
                return GetObject<IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("component2", "()Ljava/util/List;", "")]
            public unsafe IList<Android.Graphics.PointF> Component2()
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Ljava/util/List;", this, null);
                return JavaList<Android.Graphics.PointF>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Converts the returned Java byte array into a managed byte[] through JNIEnv.GetArray,
            /// which takes over the local reference. GetFrame uses the same route.
            /// </summary>
            [Register("component3", "()[B", "")]
            public unsafe byte[] Component3()
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component3.()[B", this, null);
                return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }

            /// <summary>
            /// Components four to six all return ints, the type shared by frameOrientation,
            /// frameWidth and frameHeight; only their numbers tell them apart.
            /// </summary>
            [Register("component4", "()I", "")]
            public unsafe int Component4()
            {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("component4.()I", this, null);
            }

            [Register("component5", "()I", "")]
            public unsafe int Component5()
            {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("component5.()I", this, null);
            }

            [Register("component6", "()I", "")]
            public unsafe int Component6()
            {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("component6.()I", this, null);
            }

            /// <summary>
            /// Returns a double, the type of detectionScore in the seventh position.
            /// </summary>
            [Register("component7", "()D", "")]
            public unsafe double Component7()
            {
                return _members.InstanceMethods.InvokeNonvirtualDoubleMethod("component7.()D", this, null);
            }

            [Register("component8", "()Landroid/graphics/Rect;", "")]
            public unsafe Android.Graphics.Rect Component8()
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component8.()Landroid/graphics/Rect;", this, null);
                return GetObject<Android.Graphics.Rect>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("component9", "()Landroid/graphics/RectF;", "")]
            public unsafe Android.Graphics.RectF Component9()
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component9.()Landroid/graphics/RectF;", this, null);
                return GetObject<Android.Graphics.RectF>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Calls Java copy on this instance with all eleven values and wraps the
            /// DetectedFrameData that Java returns. Arguments are marshalled and cleaned up as in
            /// the constructor, including copying the frame bytes back into the managed array.
            /// </summary>
            [Register("copy", "(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;[BIIIDLandroid/graphics/Rect;Landroid/graphics/RectF;Ljava/util/List;Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStepResult;)Lio/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$DetectedFrameData;", "")]
            public unsafe DetectedFrameData Copy(IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult detectionResult, IList<Android.Graphics.PointF> polygon, byte[] frame, int frameOrientation, int frameWidth, int frameHeight, double detectionScore, Android.Graphics.Rect finderRect, Android.Graphics.RectF rectOfInterest, IList<IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio> requiredAspectRatios, IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStepResult workflowStepResult)
            {
                const string __id = "copy.(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;[BIIIDLandroid/graphics/Rect;Landroid/graphics/RectF;Ljava/util/List;Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStepResult;)Lio/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$DetectedFrameData;";

                IntPtr native_polygon = JavaList<Android.Graphics.PointF>.ToLocalJniHandle(polygon);
                IntPtr native_frame = JNIEnv.NewArray(frame);
                IntPtr native_requiredAspectRatios = JavaList<IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>.ToLocalJniHandle(requiredAspectRatios);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[11];
                    __args[0] = new JniArgumentValue(detectionResult == null ? IntPtr.Zero : detectionResult.Handle);
                    __args[1] = new JniArgumentValue(native_polygon);
                    __args[2] = new JniArgumentValue(native_frame);
                    __args[3] = new JniArgumentValue(frameOrientation);
                    __args[4] = new JniArgumentValue(frameWidth);
                    __args[5] = new JniArgumentValue(frameHeight);
                    __args[6] = new JniArgumentValue(detectionScore);
                    __args[7] = new JniArgumentValue(finderRect == null ? IntPtr.Zero : finderRect.Handle);
                    __args[8] = new JniArgumentValue(rectOfInterest == null ? IntPtr.Zero : rectOfInterest.Handle);
                    __args[9] = new JniArgumentValue(native_requiredAspectRatios);
                    __args[10] = new JniArgumentValue(workflowStepResult == null ? IntPtr.Zero : workflowStepResult.Handle);
                    // Non-virtual object call. The result's local reference is handed to
                    // GetObject, which yields null if Java returns null.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    return GetObject<DetectedFrameData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef(native_polygon);
                    if (frame != null) {
                        JNIEnv.CopyArray(native_frame, frame);
                        JNIEnv.DeleteLocalRef(native_frame);
                    }
                    JNIEnv.DeleteLocalRef(native_requiredAspectRatios);
                    GC.KeepAlive(detectionResult);
                    GC.KeepAlive(polygon);
                    GC.KeepAlive(frame);
                    GC.KeepAlive(finderRect);
                    GC.KeepAlive(rectOfInterest);
                    GC.KeepAlive(requiredAspectRatios);
                    GC.KeepAlive(workflowStepResult);
                }
            }

            /// <summary>
            /// Returns the Java frame bytes as a managed byte[]; JNIEnv.GetArray takes over the
            /// returned local reference.
            /// </summary>
            [Register("getFrame", "()[B", "")]
            public unsafe byte[] GetFrame()
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getFrame.()[B", this, null);
                return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
        }

        /// <summary>
        /// Wraps a Java object that implements the nested ResultHandler interface when no managed
        /// object stands behind it, so it can be used as an IResultHandler. Handle calls on it go
        /// to the Java implementation.
        /// </summary>
        [Register("io/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$ResultHandler", DoNotGenerateAcw = true)]
        internal class IResultHandlerInvoker : Java.Lang.Object, IResultHandler
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$ResultHandler", typeof(IResultHandlerInvoker));

            /// <summary>
            /// Delegate for Java-to-managed calls of handle. It is built once on first request and
            /// stays referenced through this static field.
            /// </summary>
            static Delegate cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;

            /// <summary>
            /// Per-instance global reference to the wrapped object's runtime Java class. It must be
            /// global because it outlives the constructor's JNI frame, and Dispose releases it.
            /// </summary>
            IntPtr class_ref;
            /// <summary>
            /// Method ID of handle on that class. It is looked up on the first Handle call and
            /// reused after that.
            /// </summary>
            IntPtr id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;

            /// <summary>
            /// Class handle of the ResultHandler interface itself, used by Validate for its type
            /// check.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                // Returns the instance's runtime class rather than the interface class.
                get { return class_ref; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Converts a handle into an IResultHandler wrapper under the given ownership.
            /// </summary>
            public static IResultHandler GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return GetObject<IResultHandler>(handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor, so a handle whose object does not implement
            /// ResultHandler is rejected before the wrapper takes it over. The exception message
            /// names the object's actual Java class.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'io.lorvovo.sdk.ui.view.workflow.camera.WorkflowFrameHandler.ResultHandler'.");
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference and zeroes the field, so a repeated Dispose does
            /// not delete it twice; the base class then releases the object handle.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Validate runs as part of the base call. The local class reference from
            /// GetObjectClass is promoted to a global one and then deleted, leaving only the global
            /// reference held.
            /// </summary>
            public IResultHandlerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(base.Handle);
                class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Connector that returns the delegate Java uses to call handle on a managed
            /// ResultHandler implementation.
            /// </summary>
            static Delegate GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler()
            {
                if (cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
                    cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate(new global::_JniMarshal_PPL_Z(n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_));
                return cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
            }

            /// <summary>
            /// Maps the JNI handles to managed objects without taking ownership, then calls Handle
            /// through the IBaseResultHandler interface.
            /// </summary>
            static bool n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_(IntPtr jnienv, IntPtr native__this, IntPtr native_result)
            {
                var __this = GetObject<IResultHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var result = GetObject<IO.Lorvovo.Sdk.Camera.FrameHandlerResult>(native_result, JniHandleOwnership.DoNotTransfer);
                return ((IO.Lorvovo.Sdk.Camera.IBaseResultHandler)__this).Handle(result);
            }

            /// <summary>
            /// Calls Java handle on the wrapped object with an ordinary virtual JNI call, so the
            /// object's own implementation runs. The method ID is cached per instance because each
            /// instance holds its own class reference.
            /// </summary>
            public unsafe bool Handle(IO.Lorvovo.Sdk.Camera.FrameHandlerResult result)
            {
                if (id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == IntPtr.Zero)
                    id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNIEnv.GetMethodID(class_ref, "handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z");
                JValue* __args = stackalloc JValue[1];
                // A null result is passed to Java as a null reference.
                __args[0] = new JValue(result == null ? IntPtr.Zero : result.Handle);
                return JNIEnv.CallBooleanMethod(base.Handle, id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_, __args);
            }
        }

        /// <summary>
        /// Abstract managed base for receiving results. A subclass implements Handle, and Java
        /// calls to handle on its peer reach that override through the connector below.
        /// Implementing IResultHandler lets an instance be passed to AddResultHandler.
        /// </summary>
        [Register("io/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$WorkflowResultHandler", DoNotGenerateAcw = true)]
        public abstract class WorkflowResultHandler : Java.Lang.Object, IResultHandler
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$WorkflowResultHandler", typeof(WorkflowResultHandler));

            static Delegate cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            protected WorkflowResultHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates the Java peer for the actual subclass through GetType(), so Java's handle
            /// calls can be routed back to this managed instance.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe WorkflowResultHandler() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "()V";

                // Skipped when Java created the object first and the handle is already set.
                if (base.Handle != IntPtr.Zero)
                    return;

                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }

            /// <summary>
            /// Connector named by Handle's Register attribute. The delegate is created on the first
            /// request and cached.
            /// </summary>
            static Delegate GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler()
            {
                if (cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
                    cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate(new global::_JniMarshal_PPL_Z(n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_));
                return cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
            }

            /// <summary>
            /// Runs when Java calls handle on a managed subclass's peer. It wraps the this and
            /// result handles without taking ownership and dispatches to the subclass's Handle.
            /// </summary>
            static bool n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_(IntPtr jnienv, IntPtr native__this, IntPtr native_result)
            {
                var __this = GetObject<WorkflowResultHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var result = GetObject<IO.Lorvovo.Sdk.Camera.FrameHandlerResult>(native_result, JniHandleOwnership.DoNotTransfer);
                return __this.Handle(result);
            }

            [Register("handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler")]
            public abstract bool Handle(IO.Lorvovo.Sdk.Camera.FrameHandlerResult result);
        }

        [Register("io/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$WorkflowResultHandler", DoNotGenerateAcw = true)]
        internal class WorkflowResultHandlerInvoker : WorkflowResultHandler
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler$WorkflowResultHandler", typeof(WorkflowResultHandlerInvoker));

            public WorkflowResultHandlerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
            {
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            [Register("handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler")]
            public override unsafe bool Handle(IO.Lorvovo.Sdk.Camera.FrameHandlerResult result)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(result == null ? IntPtr.Zero : result.Handle);
                    // Dispatches to the Java object's implementation of the abstract handle
                    // method; the result is kept alive until the call returns.
                    return _members.InstanceMethods.InvokeAbstractBooleanMethod("handle.(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", this, __args);
                } finally {
                    GC.KeepAlive(result);
                }
            }
        }
    }
}
