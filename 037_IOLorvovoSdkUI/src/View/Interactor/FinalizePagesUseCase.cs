/*
 * Wraps a Java use case that is built around a page storage processor, finalizes a list of pages
 * and reports through a Kotlin coroutine Flow. The constructor creates the Java object.
 * FinalizePages converts the C# page list into a Java list, calls the Java method with it, frees
 * the temporary list reference and returns the wrapped Flow.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace IO.Lorvovo.Sdk.UI.View.Interactor
{
    /// <summary>
    /// Binds this C# type to the existing Java class without emitting a Java wrapper class.
    /// </summary>
    [global::Android.Runtime.Register("io/lorvovo/sdk/ui/view/interactor/FinalizePagesUseCase", DoNotGenerateAcw = true)]
    public sealed class FinalizePagesUseCase : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared table that caches the Java class and the method IDs found from the signature
        /// strings below.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/lorvovo/sdk/ui/view/interactor/FinalizePagesUseCase", typeof(FinalizePagesUseCase));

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
        /// Used by the runtime to wrap a Java instance that already exists.
        /// </summary>
        internal FinalizePagesUseCase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Lio/lorvovo/sdk/persistence/PageStorageProcessor;)V", "")]
        public unsafe FinalizePagesUseCase(global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor pageStorageProcessor) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const global::System.String __id = "(Lio/lorvovo/sdk/persistence/PageStorageProcessor;)V";
            // A nonzero handle means this peer is being attached to an existing Java object, so
            // construction is skipped.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((pageStorageProcessor == null) ? IntPtr.Zero : ((global::Java.Lang.Object)pageStorageProcessor).Handle);
                // Creates the Java object, takes over its local reference and then finishes
                // construction. Keep these steps in this order.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(pageStorageProcessor);
            }
        }

        /// <summary>
        /// Results come back as a Flow that the caller collects, not as a finished value.
        /// </summary>
        [global::Android.Runtime.Register("finalizePages", "(Ljava/util/List;)Lkotlinx/coroutines/flow/Flow;", "")]
        public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow FinalizePages(global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> pages)
        {
            const global::System.String __id = "finalizePages.(Ljava/util/List;)Lkotlinx/coroutines/flow/Flow;";
            // The C# list is turned into a Java list behind a JNI local reference, because the
            // Java method takes a java.util.List.
            IntPtr native_pages = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.ToLocalJniHandle(pages);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_pages);
                // Nonvirtual call to this class's own Java finalizePages method. The Flow's local
                // reference is then taken over by the wrapper.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the temporary list reference after the call, and keeps the C# list alive
                // until then.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_pages);
                global::System.GC.KeepAlive(pages);
            }
        }
    }
}
