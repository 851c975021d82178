/*
 * StubDCScanner wraps the Java class io/lorvovo/sdk/dcscanner/StubDCScanner and implements
 * IDCScanner by forwarding each call to the Java object. Every call follows the same path. The
 * arguments are packed into a stack-allocated JniArgumentValue array, and the Java method is
 * invoked through the static _members table by its "name.signature" string. The returned Java
 * reference is then wrapped as a DisabilityCertificateRecognizerResultInfo, or as null. Byte-array
 * inputs are copied into a new Java array before the call, and afterwards copied back into the
 * caller's array and released. Object arguments are kept alive until the call ends. There are two
 * constructors: one that takes no arguments and one that takes a SapManager.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace IO.Lorvovo.Sdk.Dcscanner
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/class[@name='StubDCScanner']"
    [global::Android.Runtime.Register("io/lorvovo/sdk/dcscanner/StubDCScanner", DoNotGenerateAcw = true)]
    public sealed class StubDCScanner : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Dcscanner.IDCScanner, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        /// <summary>
        /// Returns the JNI class handle from _members for use elsewhere in this assembly.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
        /// represents. The base class reads them when it decides how to dispatch calls on this
        /// object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java StubDCScanner reference that already exists. The transfer value states
        /// whether this wrapper takes ownership of that reference.
        /// </summary>
        internal StubDCScanner(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/class[@name='StubDCScanner']/constructor[@name='StubDCScanner' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe StubDCScanner() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returning when a handle already exists prevents a second Java object from being
            // created for a wrapper that is already bound.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // The steps run in a fixed order: start creating the Java object, bind its handle to
            // this wrapper, then finish. FinishCreateInstance reads the handle from this wrapper,
            // so it must come after SetHandle.
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, this.GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/class[@name='StubDCScanner']/constructor[@name='StubDCScanner' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sap.SapManager']]"
        [global::Android.Runtime.Register(".ctor", "(Lio/lorvovo/sap/SapManager;)V", "")]
        public unsafe StubDCScanner(global::IO.Lorvovo.Sap.SapManager? p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // This JNI signature selects the Java constructor that takes a SapManager. It must
            // match the Java declaration exactly, or the constructor lookup fails.
            const string __id = "(Lio/lorvovo/sap/SapManager;)V";
            try
            {
                // There is one slot per parameter of the JNI signature, in the same order as
                // "(Lio/lorvovo/sap/SapManager;)V".
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null SapManager is passed to Java as a null reference (IntPtr.Zero). Otherwise
                // the cast to Java.Lang.Object supplies the underlying Java handle.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps p0 reachable until the Java constructor returns, so its finalizer cannot
                // release the Java reference while the raw handle is still in use.
                GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/class[@name='StubDCScanner']/method[@name='detectAndRecognizeDCBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("detectAndRecognizeDCBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "")]
        public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo? DetectAndRecognizeDCBitmap(global::Android.Graphics.Bitmap? image, int orientation)
        {
            try
            {
                // Two slots, for the Bitmap handle and the orientation, in the order of the JNI
                // signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(image == null ? IntPtr.Zero : ((global::Java.Lang.Object)image).Handle);
                __args[1] = new JniArgumentValue(orientation);
                // The "name.signature" string is resolved to a Java method through _members. The
                // call is dispatched virtually on this Java object, so the Java class's own
                // implementation is the one that runs.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod("detectAndRecognizeDCBitmap.(Landroid/graphics/Bitmap;I)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", this, __args);
                // Wraps the returned local reference and takes it over, so it must not be released
                // separately. A null Java result becomes a null return value.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the Bitmap wrapper alive until the Java call has finished with its handle.
                GC.KeepAlive(image);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/class[@name='StubDCScanner']/method[@name='detectAndRecognizeDCJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register("detectAndRecognizeDCJPEG", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "")]
        public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo? DetectAndRecognizeDCJPEG(byte[] image, int width, int height, int orientation)
        {
            // NewArray copies the managed bytes into a new Java byte array. The width, height and
            // orientation values are passed to Java unchanged; nothing on this side checks their
            // range.
            IntPtr native_image = JNIEnv.NewArray(image);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_image);
                __args[1] = new JniArgumentValue(width);
                __args[2] = new JniArgumentValue(height);
                __args[3] = new JniArgumentValue(orientation);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod("detectAndRecognizeDCJPEG.([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", this, __args);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Copying back and deleting happen only when the caller passed an array. Either
                // way, GC.KeepAlive still runs afterwards.
                if (image != null)
                {
                    // Copies the Java array's contents back into the caller's array, so any writes
                    // the Java method made to its input are visible in managed code.
                    JNIEnv.CopyArray(native_image, image);
                // Releases the local reference that NewArray created. After this line,
                // native_image must not be used.
                JNIEnv.DeleteLocalRef(native_image);
                }
                GC.KeepAlive(image);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/class[@name='StubDCScanner']/method[@name='recognizeDC' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register("recognizeDC", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "")]
        public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo? RecognizeDC(byte[] nv21, int width, int height, int orientation)
        {
            // Follows the same copy-in, call, copy-back pattern as DetectAndRecognizeDCJPEG, but
            // invokes the Java method recognizeDC with the nv21 array.
            IntPtr native_nv21 = JNIEnv.NewArray(nv21);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_nv21);
                __args[1] = new JniArgumentValue(width);
                __args[2] = new JniArgumentValue(height);
                __args[3] = new JniArgumentValue(orientation);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod("recognizeDC.([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", this, __args);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // When nv21 is not null, its contents are copied back from the Java array and then
                // the local reference is released.
                if (nv21 != null)
                {
                    JNIEnv.CopyArray(native_nv21, nv21);
                JNIEnv.DeleteLocalRef(native_nv21);
                }
                GC.KeepAlive(nv21);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/class[@name='StubDCScanner']/method[@name='recognizeDCBGR' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register("recognizeDCBGR", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "")]
        public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo? RecognizeDCBGR(byte[] bgr, int width, int height, int orientation)
        {
            // Follows the same pattern for recognizeDCBGR. The bgr bytes travel to Java and are
            // copied back after the call.
            IntPtr native_bgr = JNIEnv.NewArray(bgr);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_bgr);
                __args[1] = new JniArgumentValue(width);
                __args[2] = new JniArgumentValue(height);
                __args[3] = new JniArgumentValue(orientation);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod("recognizeDCBGR.([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", this, __args);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // When bgr is not null, it receives the Java array's contents before the Java
                // array's reference is released.
                if (bgr != null)
                {
                    JNIEnv.CopyArray(native_bgr, bgr);
                JNIEnv.DeleteLocalRef(native_bgr);
                }
                GC.KeepAlive(bgr);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/class[@name='StubDCScanner']/method[@name='recognizeDCBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("recognizeDCBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "")]
        public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo? RecognizeDCBitmap(global::Android.Graphics.Bitmap? image, int orientation)
        {
            // Same steps as DetectAndRecognizeDCBitmap, but calls recognizeDCBitmap. A null Bitmap
            // is sent to Java as a null reference.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(image == null ? IntPtr.Zero : ((global::Java.Lang.Object)image).Handle);
                __args[1] = new JniArgumentValue(orientation);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod("recognizeDCBitmap.(Landroid/graphics/Bitmap;I)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", this, __args);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(image);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/class[@name='StubDCScanner']/method[@name='recognizeDCJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register("recognizeDCJPEG", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "")]
        public unsafe global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo? RecognizeDCJPEG(byte[] image, int width, int height, int orientation)
        {
            // Follows the same byte-array pattern for recognizeDCJPEG: copy in, call, wrap the
            // result, then copy back and release in the finally block.
            IntPtr native_image = JNIEnv.NewArray(image);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_image);
                __args[1] = new JniArgumentValue(width);
                __args[2] = new JniArgumentValue(height);
                __args[3] = new JniArgumentValue(orientation);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod("recognizeDCJPEG.([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", this, __args);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // When image is not null, it receives the Java array's contents and the Java
                // array's reference is then released.
                if (image != null)
                {
                    JNIEnv.CopyArray(native_image, image);
                JNIEnv.DeleteLocalRef(native_image);
                }
                GC.KeepAlive(image);
            }
        }

        /// <summary>
        /// The table is keyed by the Java class name. Every constructor and method lookup in this
        /// class depends on that string matching the Java type exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/dcscanner/StubDCScanner", typeof(StubDCScanner));
    }
}
