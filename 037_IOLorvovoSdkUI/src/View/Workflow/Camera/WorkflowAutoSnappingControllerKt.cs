/*
 * Wraps a Java class for the runtime with only the peer plumbing: a cached member table, its class
 * handle and a constructor that adopts an existing Java reference. No public constructor or
 * methods are declared, so managed code gets instances only when the runtime wraps a Java object
 * that already exists.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Workflow.Camera
{
    [Register("io/lorvovo/sdk/ui/view/workflow/camera/WorkflowAutoSnappingControllerKt", DoNotGenerateAcw = true)]
    public sealed class WorkflowAutoSnappingControllerKt : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached lookup table for this Java class, read by every property below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ui/view/workflow/camera/WorkflowAutoSnappingControllerKt", typeof(WorkflowAutoSnappingControllerKt));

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
        /// The only constructor; the transfer value decides whether this wrapper takes ownership of
        /// the given Java reference.
        /// </summary>
        internal WorkflowAutoSnappingControllerKt(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
