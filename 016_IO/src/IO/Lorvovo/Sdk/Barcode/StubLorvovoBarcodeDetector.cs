/*
 * Wraps the Java class StubLorvovoBarcodeDetector behind ILorvovoBarcodeDetector. Each call is
 * forwarded by method name and JNI signature through the shared _members table. The public
 * constructor creates the Java object from a SapManager. Each decode or detect method copies its
 * byte buffer into a new Java array, calls the Java method, and copies the array back into the
 * caller's buffer afterwards. It then wraps the returned BarcodeScanningResult. The four void
 * settings methods pass a flag or a format list, and any state they set lives in the Java object
 * rather than in this wrapper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using IO.Lorvovo.Sdk.Barcode.Entity;
using Java.Interop;


namespace IO.Lorvovo.Sdk.Barcode
{

    [Register("io/lorvovo/sdk/barcode/StubLorvovoBarcodeDetector", DoNotGenerateAcw = true)]
    public sealed class StubLorvovoBarcodeDetector : Java.Lang.Object, ILorvovoBarcodeDetector
    {
        /// <summary>
        /// Holds the JNI class and method lookups for this type; the method ids used below must
        /// match Java signatures on this class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/barcode/StubLorvovoBarcodeDetector", typeof(StubLorvovoBarcodeDetector));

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
        /// Wraps an existing Java reference; transfer states whether this peer takes ownership of
        /// it.
        /// </summary>
        internal StubLorvovoBarcodeDetector(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The base call leaves the peer without a handle, so the body can create the Java object
        /// itself.
        /// </summary>
        [Register(".ctor", "(Lio/lorvovo/sap/SapManager;)V", "")]
        public unsafe StubLorvovoBarcodeDetector(IO.Lorvovo.Sap.SapManager p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lio/lorvovo/sap/SapManager;)V";

            // A non-zero Handle means this peer is already bound to a Java object, so no second
            // instance is created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null SapManager is passed to the Java constructor as Java null.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // Creation is split in two steps. The start call returns the new Java reference,
                // and SetHandle takes ownership of it. The finish call then completes construction
                // with the same arguments, so this order must stay.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps p0 reachable until the JNI calls that use its raw Handle have returned.
                GC.KeepAlive(p0);
            }
        }

        [Register("decodeWithState", "([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "")]
        public unsafe BarcodeScanningResult DecodeWithState(byte[] nv21, int width, int height, int frameOrientation)
        {
            const string __id = "decodeWithState.([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;";
            // Copies nv21 into a new local Java byte array; the finally block frees it only when
            // nv21 was non-null.
            IntPtr native_nv21 = JNIEnv.NewArray(nv21);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_nv21);
                __args[1] = new JniArgumentValue(width);
                __args[2] = new JniArgumentValue(height);
                __args[3] = new JniArgumentValue(frameOrientation);
                // Invoked by name and signature on this object, so the Java implementation of
                // decodeWithState runs.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<BarcodeScanningResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (nv21 != null)
                {
                    // Copies the Java array back into nv21 so any change made on the Java side
                    // shows in the caller's buffer. That is a full copy each way per call: an NV21
                    // frame of 640 by 480 is 640*480*3/2 = 460800 bytes.
                    JNIEnv.CopyArray(native_nv21, nv21);
                    JNIEnv.DeleteLocalRef(native_nv21);
                }
                // Keeps nv21 reachable until the finally block has finished with it.
                GC.KeepAlive(nv21);
            }
        }

        /// <summary>
        /// Same as the four-argument overload, plus finderRect, which is passed by handle, with
        /// null sent as Java null.
        /// </summary>
        [Register("decodeWithState", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "")]
        public unsafe BarcodeScanningResult DecodeWithState(byte[] nv21, int width, int height, int frameOrientation, Android.Graphics.Rect finderRect)
        {
            const string __id = "decodeWithState.([BIIILandroid/graphics/Rect;)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;";
            IntPtr native_nv21 = JNIEnv.NewArray(nv21);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(native_nv21);
                __args[1] = new JniArgumentValue(width);
                __args[2] = new JniArgumentValue(height);
                __args[3] = new JniArgumentValue(frameOrientation);
                __args[4] = new JniArgumentValue(finderRect == null ? IntPtr.Zero : finderRect.Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<BarcodeScanningResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (nv21 != null)
                {
                    JNIEnv.CopyArray(native_nv21, nv21);
                    JNIEnv.DeleteLocalRef(native_nv21);
                }
                GC.KeepAlive(nv21);
                // finderRect's raw handle was used in the call, so it must stay reachable until
                // the call returns.
                GC.KeepAlive(finderRect);
            }
        }

        /// <summary>
        /// No array copy is made here; the Bitmap is passed by its handle, and a null bitmap is
        /// sent as Java null.
        /// </summary>
        [Register("detectFromBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "")]
        public unsafe BarcodeScanningResult DetectFromBitmap(Android.Graphics.Bitmap bitmap, int frameOrientation)
        {
            const string __id = "detectFromBitmap.(Landroid/graphics/Bitmap;I)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(bitmap == null ? IntPtr.Zero : bitmap.Handle);
                __args[1] = new JniArgumentValue(frameOrientation);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<BarcodeScanningResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps bitmap reachable until the call that used its handle has returned.
                GC.KeepAlive(bitmap);
            }
        }

        /// <summary>
        /// The jpeg bytes are copied into a Java array and back afterwards, like the NV21 methods;
        /// width, height and frameOrientation are passed through unchanged.
        /// </summary>
        [Register("detectFromJpeg", "([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "")]
        public unsafe BarcodeScanningResult DetectFromJpeg(byte[] jpeg, int width, int height, int frameOrientation)
        {
            const string __id = "detectFromJpeg.([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;";
            IntPtr native_jpeg = JNIEnv.NewArray(jpeg);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_jpeg);
                __args[1] = new JniArgumentValue(width);
                __args[2] = new JniArgumentValue(height);
                __args[3] = new JniArgumentValue(frameOrientation);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<BarcodeScanningResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (jpeg != null)
                {
                    // Writes the Java array back into jpeg before freeing the local reference;
                    // this is skipped when jpeg was null.
                    JNIEnv.CopyArray(native_jpeg, jpeg);
                    JNIEnv.DeleteLocalRef(native_jpeg);
                }
                GC.KeepAlive(jpeg);
            }
        }

        /// <summary>
        /// Same marshalling as DecodeWithState, but calls the Java detectFromNv21 method.
        /// </summary>
        [Register("detectFromNv21", "([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "")]
        public unsafe BarcodeScanningResult DetectFromNv21(byte[] nv21, int width, int height, int frameOrientation)
        {
            const string __id = "detectFromNv21.([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;";
            IntPtr native_nv21 = JNIEnv.NewArray(nv21);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_nv21);
                __args[1] = new JniArgumentValue(width);
                __args[2] = new JniArgumentValue(height);
                __args[3] = new JniArgumentValue(frameOrientation);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<BarcodeScanningResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (nv21 != null)
                {
                    JNIEnv.CopyArray(native_nv21, nv21);
                    JNIEnv.DeleteLocalRef(native_nv21);
                }
                GC.KeepAlive(nv21);
            }
        }

        /// <summary>
        /// Adds a finder rectangle, passed by handle or as Java null, to the four-argument
        /// DetectFromNv21 call.
        /// </summary>
        [Register("detectFromNv21", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "")]
        public unsafe BarcodeScanningResult DetectFromNv21(byte[] nv21, int width, int height, int frameOrientation, Android.Graphics.Rect finderRect)
        {
            const string __id = "detectFromNv21.([BIIILandroid/graphics/Rect;)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;";
            IntPtr native_nv21 = JNIEnv.NewArray(nv21);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(native_nv21);
                __args[1] = new JniArgumentValue(width);
                __args[2] = new JniArgumentValue(height);
                __args[3] = new JniArgumentValue(frameOrientation);
                __args[4] = new JniArgumentValue(finderRect == null ? IntPtr.Zero : finderRect.Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<BarcodeScanningResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (nv21 != null)
                {
                    JNIEnv.CopyArray(native_nv21, nv21);
                    JNIEnv.DeleteLocalRef(native_nv21);
                }
                GC.KeepAlive(nv21);
                // finderRect's handle was passed to Java, so it is kept reachable until the call
                // is done.
                GC.KeepAlive(finderRect);
            }
        }

        /// <summary>
        /// Copied in and back like the other byte-buffer methods. If img holds 8-bit RGBA, a 640 by
        /// 480 frame is 640*480*4 = 1228800 bytes each way per call.
        /// </summary>
        [Register("detectFromRgba", "([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "")]
        public unsafe BarcodeScanningResult DetectFromRgba(byte[] img, int width, int height, int frameOrientation)
        {
            const string __id = "detectFromRgba.([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;";
            IntPtr native_img = JNIEnv.NewArray(img);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_img);
                __args[1] = new JniArgumentValue(width);
                __args[2] = new JniArgumentValue(height);
                __args[3] = new JniArgumentValue(frameOrientation);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<BarcodeScanningResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (img != null)
                {
                    // Writes the Java array back into img, then frees the local reference; this is
                    // skipped when img was null.
                    JNIEnv.CopyArray(native_img, img);
                    JNIEnv.DeleteLocalRef(native_img);
                }
                GC.KeepAlive(img);
            }
        }

        /// <summary>
        /// Passes the flag as a JNI boolean; this wrapper keeps no copy of the setting.
        /// </summary>
        [Register("enableBarcodeScan", "(Z)V", "")]
        public unsafe void EnableBarcodeScan(bool barcodeScanEnabled)
        {
            const string __id = "enableBarcodeScan.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(barcodeScanEnabled);
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// The flag goes straight to the Java method; this wrapper does not keep it.
        /// </summary>
        [Register("saveCameraPreviewFrame", "(Z)V", "")]
        public unsafe void SaveCameraPreviewFrame(bool saveCameraPreviewFrame)
        {
            const string __id = "saveCameraPreviewFrame.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(saveCameraPreviewFrame);
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Converts the managed list into a local Java List for the call; the finally block deletes
        /// that reference whether or not the call throws.
        /// </summary>
        [Register("setBarcodeFormatsFilter", "(Ljava/util/List;)V", "")]
        public unsafe void SetBarcodeFormatsFilter(IList<BarcodeFormat> barcodeFormats)
        {
            const string __id = "setBarcodeFormatsFilter.(Ljava/util/List;)V";
            IntPtr native_barcodeFormats = JavaList<BarcodeFormat>.ToLocalJniHandle(barcodeFormats);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_barcodeFormats);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_barcodeFormats);
                // Keeps barcodeFormats reachable until the Java list built from it has been used
                // and freed.
                GC.KeepAlive(barcodeFormats);
            }
        }

        /// <summary>
        /// Passes the flag as a JNI boolean to the Java setupHighSensitivityMode; the result is
        /// held only on the Java side.
        /// </summary>
        [Register("setupHighSensitivityMode", "(Z)V", "")]
        public unsafe void SetupHighSensitivityMode(bool highSensitivityModeEnabled)
        {
            const string __id = "setupHighSensitivityMode.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(highSensitivityModeEnabled);
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
        }
    }
}
