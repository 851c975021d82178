/*
 * Wraps a Java cheque recognizer so managed code can create one and pass it an image in one of
 * four forms, getting back a wrapped Result. Each recognize call follows the same path. Managed
 * arguments become JNI values in a stack buffer. The Java method is invoked by its name and JNI
 * signature through the shared static member table. The returned reference is wrapped as a Result
 * peer. Byte-array inputs are copied into a new Java array before the call and copied back
 * afterwards, so any change the Java side makes to that buffer shows up in the caller's array.
 */
using Android.Runtime;
namespace IO.Lorvovo.Chequescanner {
    [global::Android.Runtime.RegisterAttribute ("io/lorvovo/chequescanner/ChequeRecognizer", DoNotGenerateAcw=true)]
    public sealed class ChequeRecognizer : global::Java.Lang.Object {
        /// <summary>
        /// Per-type lookup table keyed by the Java class path; every constructor and method call in
        /// this class resolves its JNI IDs through it, so the path must match the Java class
        /// exactly.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/chequescanner/ChequeRecognizer", typeof (ChequeRecognizer));

        /// <summary>
        /// JNI class handle of the Java type, taken from the shared table rather than looked up
        /// again.
        /// </summary>
        internal static global::System.IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
        /// binding stands for, both read from the same table.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this peer takes ownership of it
        /// or leaves it to the caller.
        /// </summary>
        internal ChequeRecognizer (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds a new Java object through its constructor that takes one java.lang.String, as the
        /// signature "(Ljava/lang/String;)V" states.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe ChequeRecognizer (string p0)
            : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already attached to this peer, so returning
            // here keeps a second one from being created.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // The managed string becomes a Java string local reference, released in the finally
            // block whether construction succeeds or throws.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            const string __id = "(Ljava/lang/String;)V";
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                // StartCreateInstance creates the Java object for this runtime type, and SetHandle
                // binds it to this peer, which takes over the local reference. The handle has to
                // be set first, because FinishCreateInstance is then given this and completes
                // construction with the same arguments.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.chequescanner']/class[@name='ChequeRecognizer']/method[@name='recognizeCheque' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register ("recognizeCheque", "([BIII)Lio/lorvovo/chequescanner/model/Result;", "")]
        public unsafe global::IO.Lorvovo.Chequescanner.Model.Result RecognizeCheque (byte[] nv21, int width, int height, int orientation) {
            // The id pairs the Java method name with its JNI signature: a byte array and three
            // ints in, a Result out, so the arguments below must keep that order and count.
            const string __id = "recognizeCheque.([BIII)Lio/lorvovo/chequescanner/model/Result;";
            // Copies nv21 into a new Java byte array; width, height and orientation pass through
            // unchanged as ints, with no range checks on this side.
            var native_nv21 = global::Android.Runtime.JNIEnv.NewArray (nv21);
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_nv21);
                __args [1] = new global::Java.Interop.JniArgumentValue (width);
                __args [2] = new global::Java.Interop.JniArgumentValue (height);
                __args [3] = new global::Java.Interop.JniArgumentValue (orientation);
                // A nonvirtual call runs the method as declared on this Java class, against the
                // object behind this peer.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // Wraps the returned local reference as a Result peer that takes ownership of it;
                // a null Java result comes back as null.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs after the return value is built or after an exception: the Java array is
                // copied back into nv21 and then its local reference is freed, and with a null
                // nv21 neither step happens.
                if (nv21 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_nv21, nv21);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nv21);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.chequescanner']/class[@name='ChequeRecognizer']/method[@name='recognizeChequeBGR' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register ("recognizeChequeBGR", "([BIII)Lio/lorvovo/chequescanner/model/Result;", "")]
        public unsafe global::IO.Lorvovo.Chequescanner.Model.Result RecognizeChequeBGR (byte[] bgr, int width, int height, int orientation) {
            // Same flow and signature as RecognizeCheque; only the Java method name differs, so
            // the byte layout is whatever recognizeChequeBGR reads.
            const string __id = "recognizeChequeBGR.([BIII)Lio/lorvovo/chequescanner/model/Result;";
            var native_bgr = global::Android.Runtime.JNIEnv.NewArray (bgr);
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_bgr);
                __args [1] = new global::Java.Interop.JniArgumentValue (width);
                __args [2] = new global::Java.Interop.JniArgumentValue (height);
                __args [3] = new global::Java.Interop.JniArgumentValue (orientation);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Copy-back and release, the same as in RecognizeCheque.
                if (bgr != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_bgr, bgr);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bgr);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.chequescanner']/class[@name='ChequeRecognizer']/method[@name='recognizeChequeBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("recognizeChequeBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/chequescanner/model/Result;", "")]
        public unsafe global::IO.Lorvovo.Chequescanner.Model.Result RecognizeChequeBitmap (global::Android.Graphics.Bitmap image, int orientation) {
            // Takes an android.graphics.Bitmap and an int; no Java array is created here, so there
            // is no finally block to copy back or free anything.
            const string __id = "recognizeChequeBitmap.(Landroid/graphics/Bitmap;I)Lio/lorvovo/chequescanner/model/Result;";
            var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            // A null image goes to Java as a null reference (handle zero); otherwise the Bitmap's
            // existing handle is passed without a new reference.
            __args [0] = new global::Java.Interop.JniArgumentValue ((image == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
            __args [1] = new global::Java.Interop.JniArgumentValue (orientation);
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.chequescanner']/class[@name='ChequeRecognizer']/method[@name='recognizeChequeJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register ("recognizeChequeJPEG", "([BIII)Lio/lorvovo/chequescanner/model/Result;", "")]
        public unsafe global::IO.Lorvovo.Chequescanner.Model.Result RecognizeChequeJPEG (byte[] bgr, int width, int height, int orientation) {
            // Same array handling as RecognizeCheque, sent to the Java method recognizeChequeJPEG
            // with the same byte-array-and-three-ints signature.
            const string __id = "recognizeChequeJPEG.([BIII)Lio/lorvovo/chequescanner/model/Result;";
            var native_bgr = global::Android.Runtime.JNIEnv.NewArray (bgr);
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_bgr);
                __args [1] = new global::Java.Interop.JniArgumentValue (width);
                __args [2] = new global::Java.Interop.JniArgumentValue (height);
                __args [3] = new global::Java.Interop.JniArgumentValue (orientation);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Copies any change the Java side made back into the caller's array, then frees
                // the Java array.
                if (bgr != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_bgr, bgr);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bgr);
                }
            }
        }
    } /* class ChequeRecognizer */
} /* namespace IO.Lorvovo.Chequescanner */
