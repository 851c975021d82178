/*
 * Wraps a Java use case that is built around a page processor and applies an image filter to a
 * page, returning its results as a Kotlin coroutine Flow. The constructor creates the Java object
 * once. ApplyFilter then passes the page and filter type as Java handles, invokes the Java method
 * and wraps the Flow it returns.
 */
using Android.Runtime;
using System;

namespace IO.Lorvovo.Sdk.UI.View.Interactor
{
    /// <summary>
    /// Binds the C# type to this Java class without emitting a Java wrapper class, since the Java
    /// class already exists.
    /// </summary>
    [global::Android.Runtime.Register("io/lorvovo/sdk/ui/view/interactor/FilterDocumentPageUseCase", DoNotGenerateAcw = true)]
    public sealed class FilterDocumentPageUseCase : global::Java.Lang.Object
    {
        /// <summary>
        /// Caches the Java class and the method IDs looked up by the signature strings below. It is
        /// shared by every instance.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/lorvovo/sdk/ui/view/interactor/FilterDocumentPageUseCase", typeof(FilterDocumentPageUseCase));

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
        /// Runtime path for wrapping an existing Java instance, for example one returned from Java.
        /// </summary>
        internal FilterDocumentPageUseCase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Lio/lorvovo/sdk/docprocessing/PageProcessor;)V", "")]
        public unsafe FilterDocumentPageUseCase(global::IO.Lorvovo.Sdk.Docprocessing.PageProcessor pageProcessor) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const global::System.String __id = "(Lio/lorvovo/sdk/docprocessing/PageProcessor;)V";
            // Skips creating a Java object when this managed peer is being attached to one that
            // already exists.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((pageProcessor == null) ? IntPtr.Zero : ((global::Java.Lang.Object)pageProcessor).Handle);
                // The Java object is obtained and bound to this wrapper, which takes over its
                // local reference, and then its construction is completed. A null processor
                // reaches Java as null.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the processor wrapper and its Java handle alive until the JNI call has
                // returned.
                global::System.GC.KeepAlive(pageProcessor);
            }
        }

        /// <summary>
        /// The filtered page is not returned directly. The method hands back a Flow, and results
        /// come from collecting that Flow with coroutines.
        /// </summary>
        [global::Android.Runtime.Register("applyFilter", "(Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/process/ImageFilterType;)Lkotlinx/coroutines/flow/Flow;", "")]
        public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow ApplyFilter(global::IO.Lorvovo.Sdk.Persistence.Page page, global::IO.Lorvovo.Sdk.Process.ImageFilterType imageFilterType)
        {
            const global::System.String __id = "applyFilter.(Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/process/ImageFilterType;)Lkotlinx/coroutines/flow/Flow;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((page == null) ? IntPtr.Zero : ((global::Java.Lang.Object)page).Handle);
                // ImageFilterType is passed as an object handle, so a null filter type reaches
                // Java as null rather than as a default value.
                __args[1] = new global::Java.Interop.JniArgumentValue((imageFilterType == null) ? IntPtr.Zero : ((global::Java.Lang.Object)imageFilterType).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // The returned local reference is taken over by the IFlow wrapper. A zero handle
                // gives null.
                return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(page);
                global::System.GC.KeepAlive(imageFilterType);
            }
        }
    }
}
