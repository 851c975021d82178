/*
 * Lets the runtime wrap a Java FrameHandlerResult instance whose concrete class has no managed
 * binding, reporting members from its own _members table keyed on the Java class name.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace IO.Lorvovo.Sdk.Camera
{
    [global::Android.Runtime.Register("io/lorvovo/sdk/camera/FrameHandlerResult", DoNotGenerateAcw=true)]
    internal class FrameHandlerResultInvoker : global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult
    {

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Passes the existing handle and ownership flag straight to the base class.
        /// </summary>
        public FrameHandlerResultInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/camera/FrameHandlerResult", typeof (FrameHandlerResultInvoker));
    }
}
