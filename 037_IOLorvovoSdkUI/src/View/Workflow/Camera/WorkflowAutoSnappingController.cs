/*
 * Wraps a Java auto-snapping controller so managed code can create one and call detach on it
 * through JNI. One cached peer-member table per type holds the Java class and method lookups, and
 * the overridden properties hand that table and the class handle to the runtime for dispatch. An
 * instance either adopts an existing Java reference or builds a new Java object from a camera view
 * and a frame handler.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Workflow.Camera
{
    [Register("io/lorvovo/sdk/ui/view/workflow/camera/WorkflowAutoSnappingController", DoNotGenerateAcw = true)]
    public sealed class WorkflowAutoSnappingController : IO.Lorvovo.Sdk.Autosnapping.BaseContourAutoSnappingController
    {
        /// <summary>
        /// Two object parameters and a void return; this must match the Java constructor exactly,
        /// or the lookup in the create calls below fails.
        /// </summary>
        const string ConstructorSignature = "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/ui/view/workflow/camera/WorkflowFrameHandler;)V";

        /// <summary>
        /// Shared by every member below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ui/view/workflow/camera/WorkflowAutoSnappingController", typeof(WorkflowAutoSnappingController));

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

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; the transfer value
        /// decides whether this wrapper takes over the given reference.
        /// </summary>
        internal WorkflowAutoSnappingController(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", ConstructorSignature, "")]
        public unsafe WorkflowAutoSnappingController(IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView cameraView, WorkflowFrameHandler workflowFrameHandler)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A set handle means the Java object already exists, so returning here avoids building
            // a second one.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // One stack slot per constructor parameter, in signature order.
                JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
                // A null argument passes IntPtr.Zero, so Java receives null; a camera view that is
                // not a Java.Lang.Object throws InvalidCastException here.
                arguments[0] = new JniArgumentValue(cameraView == null ? IntPtr.Zero : ((global::Java.Lang.Object)cameraView).Handle);
                arguments[1] = new JniArgumentValue(workflowFrameHandler == null ? IntPtr.Zero : workflowFrameHandler.Handle);

                // The handle must be bound before FinishCreateInstance, because that call receives
                // this wrapper and runs the Java constructor on it.
                var reference = _members.InstanceMethods.StartCreateInstance(ConstructorSignature, GetType(), arguments);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(ConstructorSignature, this, arguments);
            }
            finally
            {
                // Keeps both arguments reachable until the JNI calls finish, so their Java
                // references stay valid while only raw handles are in use.
                GC.KeepAlive(cameraView);
                GC.KeepAlive(workflowFrameHandler);
            }
        }

        [Register("detach", "()V", "")]
        public override unsafe void Detach()
        {
            // Resolves detach by name and signature and dispatches on the Java object's runtime
            // class.
            _members.InstanceMethods.InvokeAbstractVoidMethod("detach.()V", this, null);
        }
    }
}
