/*
 * Exposes a Java class to .NET through JNI: each write method packs its managed arguments into JNI
 * argument values, calls the Java instance method with the matching signature, and returns that
 * method's boolean result. Calls from Java into .NET go the other way through paired static
 * members. A lazily cached delegate per method wraps an n_ method, which turns raw JNI handles
 * back into managed objects and calls the virtual method, so a managed subclass override can
 * answer calls made from Java. All members share the single static _members, which resolves the
 * Java class and caches method lookups. List and array arguments get temporary local references
 * that are released in finally blocks, and GC.KeepAlive keeps every managed argument reachable
 * until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Tiffwriter
{
    /// <summary>
    /// Ties this type to its JNI class name. DoNotGenerateAcw stops the build from emitting a Java
    /// callable wrapper, because the Java class already exists and this type only mirrors it.
    /// </summary>
    [Android.Runtime.RegisterAttribute("io/lorvovo/tiffwriter/TIFFWriter", DoNotGenerateAcw = true)]
    public class TIFFWriter : global::Java.Lang.Object
    {
        /// <summary>
        /// Single per-type lookup object that resolves the Java class by its JNI name and caches
        /// method IDs keyed by name and signature. Every constructor and method call below goes
        /// through it, so the class string must match the Java class exactly or resolution fails at
        /// run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/tiffwriter/TIFFWriter", typeof(IO.Lorvovo.Tiffwriter.TIFFWriter));

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Raw handle of the resolved Java class, exposed internally for class-level JNI calls made
        /// elsewhere in the assembly.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. The transfer value says
        /// whether this wrapper takes ownership of the incoming reference or only borrows it.
        /// </summary>
        protected TIFFWriter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The Register data names the Java no-argument constructor, whose JNI signature "()V"
        /// means no parameters and a void return.
        /// </summary>
        [Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe TIFFWriter() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Passing IntPtr.Zero to base creates no Java object. A non-zero handle here means a
            // peer is already attached, as happens when Java created the object first and this
            // managed instance is its activation, so making a second Java object must be skipped.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for the runtime type of this instance, so a managed
            // subclass gets its own Java class rather than the base one. TransferLocalRef hands
            // the returned local reference to the wrapper, which replaces it with its own
            // longer-lived reference.
            SetHandle(
                _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null).Handle,
                JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor only after the handle is attached. Any callback Java makes
            // during construction can then be mapped back to this instance.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of the bitmap-list method. It is null until
        /// first requested, then held so the delegate stays reachable for as long as Java can call
        /// it.
        /// </summary>
        static global::System.Delegate? cb_writeBinarizedMultiPageTIFFFromBitmapList_Ljava_util_List_Ljava_io_File_;
        /// <summary>
        /// Named as the third argument of the Register attribute on the method below. The runtime
        /// calls it when it registers native methods for a managed subclass that overrides this
        /// method. The first call builds the delegate and later calls return the same one.
        /// </summary>
        static global::System.Delegate GetWriteBinarizedMultiPageTIFFFromBitmapList_Ljava_util_List_Ljava_io_File_Handler()
        {
            // CreateDelegate wraps the n_ method so that managed exceptions are raised to the Java
            // caller instead of unwinding across the JNI boundary. The _JniMarshal_PPLL_Z delegate
            // type matches two pointers (environment and this), two object references and a
            // boolean return.
            if (cb_writeBinarizedMultiPageTIFFFromBitmapList_Ljava_util_List_Ljava_io_File_ is null)
                cb_writeBinarizedMultiPageTIFFFromBitmapList_Ljava_util_List_Ljava_io_File_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_Z)n_WriteBinarizedMultiPageTIFFFromBitmapList_Ljava_util_List_Ljava_io_File_);
            return cb_writeBinarizedMultiPageTIFFFromBitmapList_Ljava_util_List_Ljava_io_File_;
        }

        /// <summary>
        /// Entry point reached from Java. It converts each raw handle to a managed object, then
        /// dispatches through the virtual method, so an override in a managed subclass runs.
        /// </summary>
        static bool n_WriteBinarizedMultiPageTIFFFromBitmapList_Ljava_util_List_Ljava_io_File_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Looks up the managed peer for the Java this. DoNotTransfer is used because JNI owns
            // the incoming local references for the duration of the native call.
            var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.TIFFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming java.util.List so the override sees it as an IList of Bitmap. The
            // null-forgiving operator adds no runtime check, so a null list from Java arrives as
            // null.
            var p0 = global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            // The virtual call, rather than a direct Java call, is what lets a subclass override
            // intercept calls coming from Java.
            var __ret = __this.WriteBinarizedMultiPageTIFFFromBitmapList(p0, p1);
            return __ret;
        }

        /// <summary>
        /// The Register data links this method to its Java name, its JNI signature (a List and a
        /// File in, a boolean out) and the handler getter above. All three must agree with the Java
        /// declaration.
        /// </summary>
        [Android.Runtime.RegisterAttribute("writeBinarizedMultiPageTIFFFromBitmapList", "(Ljava/util/List;Ljava/io/File;)Z", "GetWriteBinarizedMultiPageTIFFFromBitmapList_Ljava_util_List_Ljava_io_File_Handler")]
        public unsafe virtual bool WriteBinarizedMultiPageTIFFFromBitmapList(global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap>? p0, global::Java.IO.File? p1)
        {
            // Produces a local reference to a Java List holding the elements of p0. That reference
            // belongs to this call and is deleted in the finally block.
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.ToLocalJniHandle(p0);
            try
            {
                // Argument buffer on the stack, sized for exactly the two parameters. It exists
                // only during this call and needs no heap allocation.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                // A null File becomes IntPtr.Zero, which Java receives as null. Any null check is
                // left to the Java side.
                __args[1] = new JniArgumentValue(p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                // The encoded member string, the name and the JNI signature joined by a dot, is
                // the cache key for the method ID. The call is virtual, so a Java subclass
                // override of this method runs.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("writeBinarizedMultiPageTIFFFromBitmapList.(Ljava/util/List;Ljava/io/File;)Z", this, __args);
                return __rm;
            }
            finally
            {
                // Frees the list reference made before the try. Doing it in finally releases it
                // even when the Java call throws, which keeps the limited local-reference table
                // from filling across repeated calls.
                JNIEnv.DeleteLocalRef(native_p0);
                // Keeps the managed argument objects reachable until this point. Otherwise they
                // could be collected, and their Java peers released, while Java still uses the
                // handles taken from them.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for the file-list variant. It follows the same lazy, build-once pattern
        /// as the bitmap-list cache above.
        /// </summary>
        static global::System.Delegate? cb_writeBinarizedMultiPageTIFFFromFileList_Ljava_util_List_Ljava_io_File_;
        static global::System.Delegate GetWriteBinarizedMultiPageTIFFFromFileList_Ljava_util_List_Ljava_io_File_Handler()
        {
            if (cb_writeBinarizedMultiPageTIFFFromFileList_Ljava_util_List_Ljava_io_File_ is null)
                cb_writeBinarizedMultiPageTIFFFromFileList_Ljava_util_List_Ljava_io_File_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_Z)n_WriteBinarizedMultiPageTIFFFromFileList_Ljava_util_List_Ljava_io_File_);
            return cb_writeBinarizedMultiPageTIFFFromFileList_Ljava_util_List_Ljava_io_File_;
        }

        /// <summary>
        /// Java-side entry for the file-list variant. Here the incoming list is wrapped as an IList
        /// of Java File rather than of Bitmap.
        /// </summary>
        static bool n_WriteBinarizedMultiPageTIFFFromFileList_Ljava_util_List_Ljava_io_File_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.TIFFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Android.Runtime.JavaList<global::Java.IO.File>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.WriteBinarizedMultiPageTIFFFromFileList(p0, p1);
            return __ret;
        }

        /// <summary>
        /// Same call shape as the bitmap-list method, but the list elements are Java File objects
        /// instead of bitmaps.
        /// </summary>
        [Android.Runtime.RegisterAttribute("writeBinarizedMultiPageTIFFFromFileList", "(Ljava/util/List;Ljava/io/File;)Z", "GetWriteBinarizedMultiPageTIFFFromFileList_Ljava_util_List_Ljava_io_File_Handler")]
        public unsafe virtual bool WriteBinarizedMultiPageTIFFFromFileList(global::System.Collections.Generic.IList<global::Java.IO.File>? p0, global::Java.IO.File? p1)
        {
            // Converts the managed list of File objects into a Java List local reference that the
            // finally block releases.
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.IO.File>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("writeBinarizedMultiPageTIFFFromFileList.(Ljava/util/List;Ljava/io/File;)Z", this, __args);
                return __rm;
            }
            finally
            {
                // Releasing the local reference in finally covers both a normal return and an
                // exception thrown by the Java method.
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for the single-bitmap variant, built on first request by the getter
        /// below.
        /// </summary>
        static global::System.Delegate? cb_writeBinarizedSinglePageTIFFFromBitmap_Landroid_graphics_Bitmap_Ljava_io_File_;
        static global::System.Delegate GetWriteBinarizedSinglePageTIFFFromBitmap_Landroid_graphics_Bitmap_Ljava_io_File_Handler()
        {
            if (cb_writeBinarizedSinglePageTIFFFromBitmap_Landroid_graphics_Bitmap_Ljava_io_File_ is null)
                cb_writeBinarizedSinglePageTIFFFromBitmap_Landroid_graphics_Bitmap_Ljava_io_File_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_Z)n_WriteBinarizedSinglePageTIFFFromBitmap_Landroid_graphics_Bitmap_Ljava_io_File_);
            return cb_writeBinarizedSinglePageTIFFFromBitmap_Landroid_graphics_Bitmap_Ljava_io_File_;
        }

        static bool n_WriteBinarizedSinglePageTIFFFromBitmap_Landroid_graphics_Bitmap_Ljava_io_File_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.TIFFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A single Bitmap needs no list wrapping. The handle maps straight to its managed
            // peer, or to null if Java passed null.
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.WriteBinarizedSinglePageTIFFFromBitmap(p0, p1);
            return __ret;
        }

        [Android.Runtime.RegisterAttribute("writeBinarizedSinglePageTIFFFromBitmap", "(Landroid/graphics/Bitmap;Ljava/io/File;)Z", "GetWriteBinarizedSinglePageTIFFFromBitmap_Landroid_graphics_Bitmap_Ljava_io_File_Handler")]
        public unsafe virtual bool WriteBinarizedSinglePageTIFFFromBitmap(global::Android.Graphics.Bitmap? p0, global::Java.IO.File? p1)
        {
            // No temporary JNI reference is made in this method, so the finally block only keeps
            // the arguments alive and deletes nothing.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The handle is borrowed from the Bitmap's managed peer and is not owned by this
                // call, which is why it is never deleted here.
                __args[0] = new JniArgumentValue(p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("writeBinarizedSinglePageTIFFFromBitmap.(Landroid/graphics/Bitmap;Ljava/io/File;)Z", this, __args);
                return __rm;
            }
            finally
            {
                // Keeping p0 alive matters most here, because its handle is passed directly and
                // would become invalid if the peer were collected during the call.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for the variant that takes one input File and one output File.
        /// </summary>
        static global::System.Delegate? cb_writeBinarizedSinglePageTIFFFromFile_Ljava_io_File_Ljava_io_File_;
        static global::System.Delegate GetWriteBinarizedSinglePageTIFFFromFile_Ljava_io_File_Ljava_io_File_Handler()
        {
            if (cb_writeBinarizedSinglePageTIFFFromFile_Ljava_io_File_Ljava_io_File_ is null)
                cb_writeBinarizedSinglePageTIFFFromFile_Ljava_io_File_Ljava_io_File_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_Z)n_WriteBinarizedSinglePageTIFFFromFile_Ljava_io_File_Ljava_io_File_);
            return cb_writeBinarizedSinglePageTIFFFromFile_Ljava_io_File_Ljava_io_File_;
        }

        static bool n_WriteBinarizedSinglePageTIFFFromFile_Ljava_io_File_Ljava_io_File_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.TIFFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Both arguments are plain File handles, each mapped to its existing managed peer
            // without taking ownership.
            var p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.WriteBinarizedSinglePageTIFFFromFile(p0, p1);
            return __ret;
        }

        [Android.Runtime.RegisterAttribute("writeBinarizedSinglePageTIFFFromFile", "(Ljava/io/File;Ljava/io/File;)Z", "GetWriteBinarizedSinglePageTIFFFromFile_Ljava_io_File_Ljava_io_File_Handler")]
        public unsafe virtual bool WriteBinarizedSinglePageTIFFFromFile(global::Java.IO.File? p0, global::Java.IO.File? p1)
        {
            try
            {
                // Both File handles are borrowed from their peers. A null for either argument
                // reaches Java as a null reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("writeBinarizedSinglePageTIFFFromFile.(Ljava/io/File;Ljava/io/File;)Z", this, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for the bitmap-list method in the group without the Binarized prefix.
        /// </summary>
        static global::System.Delegate? cb_writeMultiPageTIFFFromBitmapList_Ljava_util_List_Ljava_io_File_;
        static global::System.Delegate GetWriteMultiPageTIFFFromBitmapList_Ljava_util_List_Ljava_io_File_Handler()
        {
            if (cb_writeMultiPageTIFFFromBitmapList_Ljava_util_List_Ljava_io_File_ is null)
                cb_writeMultiPageTIFFFromBitmapList_Ljava_util_List_Ljava_io_File_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_Z)n_WriteMultiPageTIFFFromBitmapList_Ljava_util_List_Ljava_io_File_);
            return cb_writeMultiPageTIFFFromBitmapList_Ljava_util_List_Ljava_io_File_;
        }

        static bool n_WriteMultiPageTIFFFromBitmapList_Ljava_util_List_Ljava_io_File_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.TIFFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same list wrapping as the binarized bitmap-list entry. Only the Java method reached
            // differs.
            var p0 = global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.WriteMultiPageTIFFFromBitmapList(p0, p1);
            return __ret;
        }

        [Android.Runtime.RegisterAttribute("writeMultiPageTIFFFromBitmapList", "(Ljava/util/List;Ljava/io/File;)Z", "GetWriteMultiPageTIFFFromBitmapList_Ljava_util_List_Ljava_io_File_Handler")]
        public unsafe virtual bool WriteMultiPageTIFFFromBitmapList(global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap>? p0, global::Java.IO.File? p1)
        {
            // Local list reference owned by this call and freed after the Java method returns.
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                // The name in the encoded member string selects this Java method. The JNI
                // signature is identical to the binarized bitmap-list method, so copying the
                // string wrongly would silently call the other method.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("writeMultiPageTIFFFromBitmapList.(Ljava/util/List;Ljava/io/File;)Z", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for the file-list method without the Binarized prefix.
        /// </summary>
        static global::System.Delegate? cb_writeMultiPageTIFFFromFileList_Ljava_util_List_Ljava_io_File_;
        static global::System.Delegate GetWriteMultiPageTIFFFromFileList_Ljava_util_List_Ljava_io_File_Handler()
        {
            if (cb_writeMultiPageTIFFFromFileList_Ljava_util_List_Ljava_io_File_ is null)
                cb_writeMultiPageTIFFFromFileList_Ljava_util_List_Ljava_io_File_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_Z)n_WriteMultiPageTIFFFromFileList_Ljava_util_List_Ljava_io_File_);
            return cb_writeMultiPageTIFFFromFileList_Ljava_util_List_Ljava_io_File_;
        }

        static bool n_WriteMultiPageTIFFFromFileList_Ljava_util_List_Ljava_io_File_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.TIFFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Android.Runtime.JavaList<global::Java.IO.File>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.WriteMultiPageTIFFFromFileList(p0, p1);
            return __ret;
        }

        [Android.Runtime.RegisterAttribute("writeMultiPageTIFFFromFileList", "(Ljava/util/List;Ljava/io/File;)Z", "GetWriteMultiPageTIFFFromFileList_Ljava_util_List_Ljava_io_File_Handler")]
        public unsafe virtual bool WriteMultiPageTIFFFromFileList(global::System.Collections.Generic.IList<global::Java.IO.File>? p0, global::Java.IO.File? p1)
        {
            // Turns the File list into a Java List local reference. The finally block deletes it
            // after the call.
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.IO.File>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("writeMultiPageTIFFFromFileList.(Ljava/util/List;Ljava/io/File;)Z", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for the single-bitmap method without the Binarized prefix.
        /// </summary>
        static global::System.Delegate? cb_writeSinglePageTIFFFromBitmap_Landroid_graphics_Bitmap_Ljava_io_File_;
        static global::System.Delegate GetWriteSinglePageTIFFFromBitmap_Landroid_graphics_Bitmap_Ljava_io_File_Handler()
        {
            if (cb_writeSinglePageTIFFFromBitmap_Landroid_graphics_Bitmap_Ljava_io_File_ is null)
                cb_writeSinglePageTIFFFromBitmap_Landroid_graphics_Bitmap_Ljava_io_File_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_Z)n_WriteSinglePageTIFFFromBitmap_Landroid_graphics_Bitmap_Ljava_io_File_);
            return cb_writeSinglePageTIFFFromBitmap_Landroid_graphics_Bitmap_Ljava_io_File_;
        }

        static bool n_WriteSinglePageTIFFFromBitmap_Landroid_graphics_Bitmap_Ljava_io_File_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.TIFFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.WriteSinglePageTIFFFromBitmap(p0, p1);
            return __ret;
        }

        [Android.Runtime.RegisterAttribute("writeSinglePageTIFFFromBitmap", "(Landroid/graphics/Bitmap;Ljava/io/File;)Z", "GetWriteSinglePageTIFFFromBitmap_Landroid_graphics_Bitmap_Ljava_io_File_Handler")]
        public unsafe virtual bool WriteSinglePageTIFFFromBitmap(global::Android.Graphics.Bitmap? p0, global::Java.IO.File? p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null Bitmap becomes a zero handle, and what happens next depends on the Java
                // method.
                __args[0] = new JniArgumentValue(p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("writeSinglePageTIFFFromBitmap.(Landroid/graphics/Bitmap;Ljava/io/File;)Z", this, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for the single-file method without the Binarized prefix.
        /// </summary>
        static global::System.Delegate? cb_writeSinglePageTIFFFromFile_Ljava_io_File_Ljava_io_File_;
        static global::System.Delegate GetWriteSinglePageTIFFFromFile_Ljava_io_File_Ljava_io_File_Handler()
        {
            if (cb_writeSinglePageTIFFFromFile_Ljava_io_File_Ljava_io_File_ is null)
                cb_writeSinglePageTIFFFromFile_Ljava_io_File_Ljava_io_File_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_Z)n_WriteSinglePageTIFFFromFile_Ljava_io_File_Ljava_io_File_);
            return cb_writeSinglePageTIFFFromFile_Ljava_io_File_Ljava_io_File_;
        }

        static bool n_WriteSinglePageTIFFFromFile_Ljava_io_File_Ljava_io_File_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.TIFFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.WriteSinglePageTIFFFromFile(p0, p1);
            return __ret;
        }

        [Android.Runtime.RegisterAttribute("writeSinglePageTIFFFromFile", "(Ljava/io/File;Ljava/io/File;)Z", "GetWriteSinglePageTIFFFromFile_Ljava_io_File_Ljava_io_File_Handler")]
        public unsafe virtual bool WriteSinglePageTIFFFromFile(global::Java.IO.File? p0, global::Java.IO.File? p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The first File is the input and the second the destination, matching the order
                // of the JNI signature.
                __args[0] = new JniArgumentValue(p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("writeSinglePageTIFFFromFile.(Ljava/io/File;Ljava/io/File;)Z", this, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Delegate cache for the three-argument file-list method that also takes a parameters
        /// object.
        /// </summary>
        static global::System.Delegate? cb_writeTIFFFromFiles_Ljava_util_List_Ljava_io_File_Lio_lorvovo_tiffwriter_model_TIFFImageWriterParameters_;
        static global::System.Delegate GetWriteTIFFFromFiles_Ljava_util_List_Ljava_io_File_Lio_lorvovo_tiffwriter_model_TIFFImageWriterParameters_Handler()
        {
            if (cb_writeTIFFFromFiles_Ljava_util_List_Ljava_io_File_Lio_lorvovo_tiffwriter_model_TIFFImageWriterParameters_ is null)
                cb_writeTIFFFromFiles_Ljava_util_List_Ljava_io_File_Lio_lorvovo_tiffwriter_model_TIFFImageWriterParameters_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_Z)n_WriteTIFFFromFiles_Ljava_util_List_Ljava_io_File_Lio_lorvovo_tiffwriter_model_TIFFImageWriterParameters_);
            return cb_writeTIFFFromFiles_Ljava_util_List_Ljava_io_File_Lio_lorvovo_tiffwriter_model_TIFFImageWriterParameters_;
        }

        static bool n_WriteTIFFFromFiles_Ljava_util_List_Ljava_io_File_Lio_lorvovo_tiffwriter_model_TIFFImageWriterParameters_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.TIFFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Android.Runtime.JavaList<global::Java.IO.File>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            // The third handle is mapped to the managed peer of the Java parameters object and
            // passed to the override as is.
            var p2 = global::Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterParameters>(native_p2, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.WriteTIFFFromFiles(p0, p1, p2);
            return __ret;
        }

        [Android.Runtime.RegisterAttribute("writeTIFFFromFiles", "(Ljava/util/List;Ljava/io/File;Lio/lorvovo/tiffwriter/model/TIFFImageWriterParameters;)Z", "GetWriteTIFFFromFiles_Ljava_util_List_Ljava_io_File_Lio_lorvovo_tiffwriter_model_TIFFImageWriterParameters_Handler")]
        public unsafe virtual bool WriteTIFFFromFiles(global::System.Collections.Generic.IList<global::Java.IO.File>? p0, global::Java.IO.File? p1, global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterParameters? p2)
        {
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.IO.File>.ToLocalJniHandle(p0);
            try
            {
                // Sized for three arguments: the file list, the output File and the parameters
                // object.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue(p2 is null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("writeTIFFFromFiles.(Ljava/util/List;Ljava/io/File;Lio/lorvovo/tiffwriter/model/TIFFImageWriterParameters;)Z", this, __args);
                return __rm;
            }
            finally
            {
                // Only the list reference is deleted. The File and parameters handles are borrowed
                // from their peers and stay with them.
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Delegate cache for the variant that takes a Java Bitmap array instead of a List.
        /// </summary>
        static global::System.Delegate? cb_writeTIFFFromImages_arrayLandroid_graphics_Bitmap_Ljava_io_File_Lio_lorvovo_tiffwriter_model_TIFFImageWriterParameters_;
        static global::System.Delegate GetWriteTIFFFromImages_arrayLandroid_graphics_Bitmap_Ljava_io_File_Lio_lorvovo_tiffwriter_model_TIFFImageWriterParameters_Handler()
        {
            if (cb_writeTIFFFromImages_arrayLandroid_graphics_Bitmap_Ljava_io_File_Lio_lorvovo_tiffwriter_model_TIFFImageWriterParameters_ is null)
                cb_writeTIFFFromImages_arrayLandroid_graphics_Bitmap_Ljava_io_File_Lio_lorvovo_tiffwriter_model_TIFFImageWriterParameters_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_Z)n_WriteTIFFFromImages_arrayLandroid_graphics_Bitmap_Ljava_io_File_Lio_lorvovo_tiffwriter_model_TIFFImageWriterParameters_);
            return cb_writeTIFFFromImages_arrayLandroid_graphics_Bitmap_Ljava_io_File_Lio_lorvovo_tiffwriter_model_TIFFImageWriterParameters_;
        }

        static bool n_WriteTIFFFromImages_arrayLandroid_graphics_Bitmap_Ljava_io_File_Lio_lorvovo_tiffwriter_model_TIFFImageWriterParameters_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.TIFFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetArray copies the Java array into a new managed Bitmap array. Unlike the list
            // entries there is no null-forgiving operator, so a null array from Java stays null.
            var p0 = (global::Android.Graphics.Bitmap[]?)global::Android.Runtime.JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(global::Android.Graphics.Bitmap));
            var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            var p2 = global::Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterParameters>(native_p2, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.WriteTIFFFromImages(p0, p1, p2);
            // Copies the managed array back into the Java array after the override runs. Elements
            // the override replaced are then visible to the Java caller, whose array would
            // otherwise stay unchanged.
            if (p0 != null) {
                global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
            }
            return __ret;
        }

        [Android.Runtime.RegisterAttribute("writeTIFFFromImages", "([Landroid/graphics/Bitmap;Ljava/io/File;Lio/lorvovo/tiffwriter/model/TIFFImageWriterParameters;)Z", "GetWriteTIFFFromImages_arrayLandroid_graphics_Bitmap_Ljava_io_File_Lio_lorvovo_tiffwriter_model_TIFFImageWriterParameters_Handler")]
        public unsafe virtual bool WriteTIFFFromImages(global::Android.Graphics.Bitmap[]? p0, global::Java.IO.File? p1, global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterParameters? p2)
        {
            // Creates a Java array holding the elements of p0, owned by this call as a local
            // reference.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue(p2 is null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("writeTIFFFromImages.([Landroid/graphics/Bitmap;Ljava/io/File;Lio/lorvovo/tiffwriter/model/TIFFImageWriterParameters;)Z", this, __args);
                return __rm;
            }
            finally
            {
                // Only a non-null p0 produced a Java array, so the copy-back and delete are
                // skipped for null. The copy-back makes element changes made by the Java method
                // show up in p0, since the managed array is a separate copy.
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
                // The arguments stay reachable until after the copy-back, so the peers behind the
                // array elements outlive every use of their handles.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

    }
}
