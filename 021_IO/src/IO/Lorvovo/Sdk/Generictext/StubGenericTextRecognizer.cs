/*
 * Wraps a Java text recognizer object so managed code can configure it and run it through JNI.
 * Every property and method routes through the shared _members table, which is bound to the Java
 * class name given in the Register attribute. Each call fills a JniArgumentValue array on the
 * stack and invokes the Java method named by a "name.signature" key. The result is turned back
 * into a managed value or wrapper. Managed arguments become JNI references, stay reachable through
 * GC.KeepAlive until the call returns, and any temporary local references are deleted in finally
 * blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Generictext
{
    /// <summary>
    /// Maps this managed class to the named Java class; with DoNotGenerateAcw no Java callable
    /// wrapper is made for it, so the Java class itself must already exist on the Java side.
    /// </summary>
    [global::Android.Runtime.Register("io/lorvovo/sdk/generictext/StubGenericTextRecognizer", DoNotGenerateAcw=true)]
    public sealed class StubGenericTextRecognizer : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizer
    {
        /// <summary>
        /// Handle of the Java class this wrapper binds to; the same value ThresholdClass returns.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Built once for the type from the Java class name; its InstanceMethods resolve the
        /// "name.signature" strings used by every member below into Java method calls.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/generictext/StubGenericTextRecognizer", typeof (StubGenericTextRecognizer));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected sealed override global::System.IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected sealed override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an already existing Java object handle; transfer says whether this wrapper takes
        /// over the JNI reference, as when GetObject turns a returned Java reference into a managed
        /// object.
        /// </summary>
        internal StubGenericTextRecognizer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe StubGenericTextRecognizer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // The handle can already be set when a Java-side construction has bound a peer first;
            // creating a second Java object here would leave that one orphaned, so return early.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Start and Finish together create the Java object through its "()V" constructor; the
            // handle has to be set between them so the runtime can map the new Java object to this
            // wrapper.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // TransferLocalRef makes this wrapper take ownership of the local reference
            // StartCreateInstance returned.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        public unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Character> AllowedSymbols {
            [global::Android.Runtime.Register ("getAllowedSymbols", "()Ljava/util/Set;", "")]
            get  {
                // The Java set comes back as a local reference that the JavaSet wrapper takes
                // over, so the caller gets an ICollection over the Java set.
                return global::Android.Runtime.JavaSet<global::Java.Lang.Character>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAllowedSymbols.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setAllowedSymbols", "(Ljava/util/Set;)V", "")]
            set  {
                const string __id = "setAllowedSymbols.(Ljava/util/Set;)V";
                // Converts the managed collection into a Java set local reference; the finally
                // block deletes it even when the Java call throws, and KeepAlive keeps value
                // reachable until the call has returned.
                IntPtr native_value = global::Android.Runtime.JavaSet<global::Java.Lang.Character>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        public unsafe bool MatchSubstringForPattern {
            [global::Android.Runtime.Register ("getMatchSubstringForPattern", "()Z", "")]
            get  {
                // The abstract invoke dispatches virtually, so whatever Java implementation the
                // handle refers to answers the call.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getMatchSubstringForPattern.()Z", this, null);
            }
            [global::Android.Runtime.Register ("setMatchSubstringForPattern", "(Z)V", "")]
            set  {
                const string __id = "setMatchSubstringForPattern.(Z)V";
                // Primitive arguments go straight into the stack slot, so unlike the set-valued
                // setters nothing needs deleting afterwards.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }

        public unsafe int MaximumNumberOfAccumulatedFrames {
            [global::Android.Runtime.Register ("getMaximumNumberOfAccumulatedFrames", "()I", "")]
            get  {
                return _members.InstanceMethods.InvokeAbstractInt32Method ("getMaximumNumberOfAccumulatedFrames.()I", this, null);
            }
            [global::Android.Runtime.Register ("setMaximumNumberOfAccumulatedFrames", "(I)V", "")]
            set  {
                // No range is checked here; any int, negative or zero included, is passed to Java
                // unchanged.
                const string __id = "setMaximumNumberOfAccumulatedFrames.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }

        public unsafe int MinimumNumberOfRequiredFramesWithEqualRecognitionResult {
            [global::Android.Runtime.Register ("getMinimumNumberOfRequiredFramesWithEqualRecognitionResult", "()I", "")]
            get  {
                return _members.InstanceMethods.InvokeAbstractInt32Method ("getMinimumNumberOfRequiredFramesWithEqualRecognitionResult.()I", this, null);
            }
            [global::Android.Runtime.Register ("setMinimumNumberOfRequiredFramesWithEqualRecognitionResult", "(I)V", "")]
            set  {
                // As with the other int setters, the value is handed to Java as is; any validation
                // happens on the Java side.
                const string __id = "setMinimumNumberOfRequiredFramesWithEqualRecognitionResult.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }

        public unsafe int OcrResolutionLimit {
            [global::Android.Runtime.Register ("getOcrResolutionLimit", "()I", "")]
            get  {
                // The Java int comes back directly, with no conversion or ownership handling.
                return _members.InstanceMethods.InvokeAbstractInt32Method ("getOcrResolutionLimit.()I", this, null);
            }
            [global::Android.Runtime.Register ("setOcrResolutionLimit", "(I)V", "")]
            set  {
                const string __id = "setOcrResolutionLimit.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }

        public unsafe global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.Entity.Language> SupportedLanguages {
            [global::Android.Runtime.Register ("getSupportedLanguages", "()Ljava/util/Set;", "")]
            get  {
                // Same pattern as AllowedSymbols: the returned local reference is owned by the
                // JavaSet wrapper, here typed with Language elements.
                return global::Android.Runtime.JavaSet<global::IO.Lorvovo.Sdk.Entity.Language>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getSupportedLanguages.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setSupportedLanguages", "(Ljava/util/Set;)V", "")]
            set  {
                const string __id = "setSupportedLanguages.(Ljava/util/Set;)V";
                // The Java set local reference is released in the finally block below, whether or
                // not the call succeeds.
                IntPtr native_value = global::Android.Runtime.JavaSet<global::IO.Lorvovo.Sdk.Entity.Language>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        public unsafe global::IO.Lorvovo.Sdk.Generictext.TextFilterStrategy TextFilterStrategy {
            [global::Android.Runtime.Register ("getTextFilterStrategy", "()Lio/lorvovo/sdk/generictext/TextFilterStrategy;", "")]
            get  {
                // GetObject finds or creates the managed wrapper for the returned Java object and
                // takes ownership of its local reference.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Generictext.TextFilterStrategy> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getTextFilterStrategy.()Lio/lorvovo/sdk/generictext/TextFilterStrategy;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setTextFilterStrategy", "(Lio/lorvovo/sdk/generictext/TextFilterStrategy;)V", "")]
            set  {
                const string __id = "setTextFilterStrategy.(Lio/lorvovo/sdk/generictext/TextFilterStrategy;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is sent as IntPtr.Zero, which Java sees as null; otherwise the
                    // object's existing handle is passed without a new reference, which is why the
                    // finally block only calls KeepAlive.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        [global::Android.Runtime.Register ("cleanRecognitionQueue", "()V", "")]
        public unsafe void CleanRecognitionQueue ()
        {
            const string __id = "cleanRecognitionQueue.()V";
            // The Java method takes no arguments, so no argument array is passed.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        [global::Android.Runtime.Register ("scanNv21", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/sdk/generictext/GenericTextRecognitionResult;", "")]
        public unsafe global::IO.Lorvovo.Sdk.Generictext.GenericTextRecognitionResult ScanNv21 (byte[] nv21, int width, int height, int orientation, global::Android.Graphics.Rect finderRect)
        {
            const string __id = "scanNv21.([BIIILandroid/graphics/Rect;)Lio/lorvovo/sdk/generictext/GenericTextRecognitionResult;";
            // Creates a Java byte array local reference holding the contents of nv21 for the
            // duration of the call.
            IntPtr native_nv21 = global::Android.Runtime.JNIEnv.NewArray (nv21);
            try {
                // Slot order must follow the signature: byte array, width, height, orientation,
                // then the Rect.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_nv21);
                __args [1] = new JniArgumentValue (width);
                __args [2] = new JniArgumentValue (height);
                __args [3] = new JniArgumentValue (orientation);
                // A null finderRect is passed to Java as null.
                __args [4] = new JniArgumentValue (finderRect == null ? IntPtr.Zero : ((global::Java.Lang.Object) finderRect).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // The returned recognition result's local reference is handed to its managed
                // wrapper.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Generictext.GenericTextRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // After the call, CopyArray writes the Java array back into nv21 so any changes
                // made on the Java side show up in the managed array; when nv21 is null there is
                // nothing to copy into or delete.
                if (nv21 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_nv21, nv21);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nv21);
                }
                // Keeps both managed arguments reachable until the Java call and the copy-back
                // have finished.
                global::System.GC.KeepAlive (nv21);
                global::System.GC.KeepAlive (finderRect);
            }
        }

        [global::Android.Runtime.Register ("setCleaner", "(Lio/lorvovo/sdk/generictext/GenericTextRecognizer$CleanRecognitionResultCallback;)V", "")]
        public unsafe void SetCleaner (global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerCleanRecognitionResultCallback callback)
        {
            const string __id = "setCleaner.(Lio/lorvovo/sdk/generictext/GenericTextRecognizer$CleanRecognitionResultCallback;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null callback is passed to Java as null; otherwise its existing peer handle is
                // used, so only KeepAlive is needed afterwards.
                __args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (callback);
            }
        }

        [global::Android.Runtime.Register ("setValidator", "(Ljava/lang/String;Lio/lorvovo/sdk/generictext/GenericTextRecognizer$GenericTextValidationCallback;)V", "")]
        public unsafe void SetValidator (string validator, global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerGenericTextValidationCallback callback)
        {
            const string __id = "setValidator.(Ljava/lang/String;Lio/lorvovo/sdk/generictext/GenericTextRecognizer$GenericTextValidationCallback;)V";
            // Converts validator into a Java string local reference, which the finally block
            // deletes once the call returns or throws.
            IntPtr native_validator = global::Android.Runtime.JNIEnv.NewString (validator);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_validator);
                __args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_validator);
                // Keeps the callback object reachable until the Java call has returned.
                global::System.GC.KeepAlive (callback);
            }
        }
    }
}
