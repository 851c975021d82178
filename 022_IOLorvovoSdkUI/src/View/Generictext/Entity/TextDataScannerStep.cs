/*
 * Wraps a Java class of the same name so managed code can create, read and copy its instances
 * through JNI. One shared JniPeerMembers table carries every call, keyed by a "name.signature"
 * string. The constructor and Copy turn 13 managed arguments into JNI values in the exact order of
 * the Java signature. Both delete the temporary local references they create and keep the argument
 * wrappers alive until the call returns. Each getter and componentN method makes one nonvirtual
 * call and turns the returned reference or primitive into a managed value.
 */
using Android.Runtime;
using Java.Interop;
using Java.Util;
using System;

namespace IO.Lorvovo.Sdk.UI.View.Generictext.Entity
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']"
    [global::Android.Runtime.Register("io/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStep", DoNotGenerateAcw=true)]
    public sealed class TextDataScannerStep : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle taken from the shared peer table, for code that needs the raw jclass.
        /// Every read goes through _members, so this handle and all method lookups refer to the
        /// same Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
		
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Hands the base Java.Lang.Object the table for this class, so base-class calls
            // resolve against this Java type and not a parent's.
            get { return _members; }
        }

        /// <summary>
        /// Single table shared by all instances, tying the JNI class name to this managed type.
        /// Every member below finds its Java method here with a "name.signature" key, so a key must
        /// match the Java method's exact name and descriptor or the lookup fails at run time.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStep", typeof (TextDataScannerStep));

        /// <summary>
        /// Wraps a Java instance that already exists without running any Java constructor; the
        /// transfer flag says whether the wrapper takes over the incoming reference. GetObject in
        /// Copy can produce instances through this path.
        /// </summary>
        internal TextDataScannerStep (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Java class that, together with ThresholdType, tells the base class which type this
            // wrapper binds directly. The class is sealed, so every member here calls the
            // Invoke-Nonvirtual variants against this class.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Managed type paired with ThresholdClass; read from the same table, so the two always
            // describe one binding.
            get { return _members.ManagedPeerType; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/field[@name='DEFAULT_FINDER_HEIGHT']"
        [Register ("DEFAULT_FINDER_HEIGHT")]
        public const float DefaultFinderHeight = -1F;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/field[@name='SIGNIFICANT_DELAY_DEFAULT']"
        [Register ("SIGNIFICANT_DELAY_DEFAULT")]
        public const long SignificantDelayDefault = -1L;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/constructor[@name='TextDataScannerStep' and count(parameter)=13 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean'] and parameter[6][@type='io.lorvovo.sdk.generictext.GenericTextRecognizer.GenericTextValidationCallback'] and parameter[7][@type='io.lorvovo.sdk.generictext.GenericTextRecognizer.CleanRecognitionResultCallback'] and parameter[8][@type='float'] and parameter[9][@type='io.lorvovo.sdk.ui.camera.FinderAspectRatio'] and parameter[10][@type='float'] and parameter[11][@type='java.util.Set'] and parameter[12][@type='io.lorvovo.sdk.generictext.TextFilterStrategy'] and parameter[13][@type='long']]"
        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLio/lorvovo/sdk/generictext/GenericTextRecognizer$GenericTextValidationCallback;Lio/lorvovo/sdk/generictext/GenericTextRecognizer$CleanRecognitionResultCallback;FLio/lorvovo/sdk/ui/camera/FinderAspectRatio;FLjava/util/Set;Lio/lorvovo/sdk/generictext/TextFilterStrategy;J)V", "")]
        public unsafe TextDataScannerStep (string? stepTag, string? title, string? guidanceText, string? pattern, bool shouldMatchSubstring, global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerGenericTextValidationCallback? validationCallback, global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerCleanRecognitionResultCallback? cleanRecognitionResultCallback, float preferredZoom, global::IO.Lorvovo.Sdk.UI.Camera.FinderAspectRatio? aspectRatio, float unzoomedFinderHeight, global::System.Collections.Generic.ICollection<global::Java.Lang.Character>? allowedSymbols, global::IO.Lorvovo.Sdk.Generictext.TextFilterStrategy? textFilterStrategy, long significantShakeDelay)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java instance is already attached to this object, so no
            // second Java object is built and the arguments are ignored.
            if (Handle != IntPtr.Zero)
                return;

            // Each string becomes a JNI local reference owned by this method; all four are deleted
            // in the finally block whether or not construction succeeds.
            IntPtr native_stepTag = JNIEnv.NewString (stepTag);
            IntPtr native_title = JNIEnv.NewString (title);
            IntPtr native_guidanceText = JNIEnv.NewString (guidanceText);
            IntPtr native_pattern = JNIEnv.NewString (pattern);
            // The managed collection is turned into a java.util.Set local reference, matching the
            // Ljava/util/Set; slot in the signature, and is released in finally like the strings.
            IntPtr native_allowedSymbols = JavaSet<Java.Lang.Character>.ToLocalJniHandle (allowedSymbols);
            try {
                // Thirteen slots on the stack, one per Java parameter; slot n holds parameter n+1.
                // Reordering them, or changing a type without changing the descriptor, would pass
                // values of the wrong kind to the Java constructor.
                JniArgumentValue* __args = stackalloc JniArgumentValue [13];
                __args [0] = new JniArgumentValue (native_stepTag);
                __args [1] = new JniArgumentValue (native_title);
                __args [2] = new JniArgumentValue (native_guidanceText);
                __args [3] = new JniArgumentValue (native_pattern);
                // Primitives (bool, float, long) go by value and create no reference to release.
                __args [4] = new JniArgumentValue (shouldMatchSubstring);
                // A null callback becomes a Java null. A non-null one is cast to Java.Lang.Object
                // so its Java peer handle can be passed, which works only for objects that have
                // such a peer. The same rule covers slots 6, 8 and 11.
                __args [5] = new JniArgumentValue ((validationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)validationCallback).Handle);
                __args [6] = new JniArgumentValue ((cleanRecognitionResultCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cleanRecognitionResultCallback).Handle);
                __args [7] = new JniArgumentValue (preferredZoom);
                __args [8] = new JniArgumentValue ((aspectRatio == null) ? IntPtr.Zero : ((global::Java.Lang.Object)aspectRatio).Handle);
                __args [9] = new JniArgumentValue (unzoomedFinderHeight);
                __args [10] = new JniArgumentValue (native_allowedSymbols);
                __args [11] = new JniArgumentValue ((textFilterStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object)textFilterStrategy).Handle);
                __args [12] = new JniArgumentValue (significantShakeDelay);
                // Creates the Java object for this.GetType() with the descriptor above. The
                // descriptor string must match the Register attribute and the one given to
                // FinishCreateInstance.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLio/lorvovo/sdk/generictext/GenericTextRecognizer$GenericTextValidationCallback;Lio/lorvovo/sdk/generictext/GenericTextRecognizer$CleanRecognitionResultCallback;FLio/lorvovo/sdk/ui/camera/FinderAspectRatio;FLjava/util/Set;Lio/lorvovo/sdk/generictext/TextFilterStrategy;J)V", this.GetType (), __args);
                // Takes over the returned local reference as this wrapper's handle. It is set
                // between Start and Finish so the managed peer is attached before the creation
                // sequence completes.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes the two-step creation with the same descriptor and arguments; it has
                // to run after SetHandle, while the argument references are still alive.
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLio/lorvovo/sdk/generictext/GenericTextRecognizer$GenericTextValidationCallback;Lio/lorvovo/sdk/generictext/GenericTextRecognizer$CleanRecognitionResultCallback;FLio/lorvovo/sdk/ui/camera/FinderAspectRatio;FLjava/util/Set;Lio/lorvovo/sdk/generictext/TextFilterStrategy;J)V", this, __args);
            } finally {
            // Local references are limited per JNI frame, so each temporary is released here on
            // both the success and the exception path.
            JNIEnv.DeleteLocalRef (native_stepTag);
            JNIEnv.DeleteLocalRef (native_title);
            JNIEnv.DeleteLocalRef (native_guidanceText);
            JNIEnv.DeleteLocalRef (native_pattern);
            JNIEnv.DeleteLocalRef (native_allowedSymbols);
            // The raw handles in __args do not keep their managed wrappers reachable. KeepAlive
            // holds each wrapper until this point, so a finalizer cannot release a Java reference
            // while the constructor still uses it. The strings need no such call because their
            // references were created here.
            global::System.GC.KeepAlive (validationCallback);
            global::System.GC.KeepAlive (cleanRecognitionResultCallback);
            global::System.GC.KeepAlive (aspectRatio);
            global::System.GC.KeepAlive (allowedSymbols);
            global::System.GC.KeepAlive (textFilterStrategy);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='getAllowedSymbols' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Character> AllowedSymbols {
            [Register ("getAllowedSymbols", "()Ljava/util/Set;", "")]
            get {
                // Calls getAllowedSymbols without virtual dispatch and wraps the returned Set
                // handle as a collection of Character. TransferLocalRef hands the local reference
                // to the wrapper, so nothing is left to delete here.
                return global::Android.Runtime.JavaSet<Java.Lang.Character>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAllowedSymbols.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='getAspectRatio' and count(parameter)=0]"
        public unsafe global::IO.Lorvovo.Sdk.UI.Camera.FinderAspectRatio AspectRatio {
            [Register ("getAspectRatio", "()Lio/lorvovo/sdk/ui/camera/FinderAspectRatio;", "")]
            get {
                // GetObject returns the managed wrapper for the returned Java object and takes
                // over the local reference; a Java null gives null.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Camera.FinderAspectRatio> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAspectRatio.()Lio/lorvovo/sdk/ui/camera/FinderAspectRatio;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='getCleanRecognitionResultCallback' and count(parameter)=0]"
        public unsafe global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerCleanRecognitionResultCallback CleanRecognitionResultCallback {
            [Register ("getCleanRecognitionResultCallback", "()Lio/lorvovo/sdk/generictext/GenericTextRecognizer$CleanRecognitionResultCallback;", "")]
            get {
                // Same pattern as AspectRatio, typed to the clean-result callback interface. The
                // result is whatever object the Java side holds, which is null if the constructor
                // received null.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerCleanRecognitionResultCallback> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCleanRecognitionResultCallback.()Lio/lorvovo/sdk/generictext/GenericTextRecognizer$CleanRecognitionResultCallback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='getGuidanceText' and count(parameter)=0]"
        public unsafe string GuidanceText {
            [Register ("getGuidanceText", "()Ljava/lang/String;", "")]
            get {
                // JNIEnv.GetString copies the Java string into a managed string and releases the
                // local reference; a Java null gives null even though the property type is not
                // marked nullable.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getGuidanceText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='getPattern' and count(parameter)=0]"
        public unsafe string Pattern {
            [Register ("getPattern", "()Ljava/lang/String;", "")]
            get {
                // Same conversion as GuidanceText, for the fourth string passed at construction or
                // in Copy.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPattern.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='getPreferredZoom' and count(parameter)=0]"
        public unsafe float PreferredZoom {
            [Register ("getPreferredZoom", "()F", "")]
            get {
                // A float comes back by value, so no reference handling is needed.
                return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getPreferredZoom.()F", this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='getShouldMatchSubstring' and count(parameter)=0]"
        public unsafe bool ShouldMatchSubstring {
            [Register ("getShouldMatchSubstring", "()Z", "")]
            get {
                // Boolean result read directly from the Java getter; there is no reference to
                // release.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShouldMatchSubstring.()Z", this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='getSignificantShakeDelay' and count(parameter)=0]"
        public unsafe long SignificantShakeDelay {
            [Register ("getSignificantShakeDelay", "()J", "")]
            get {
                // A Java long maps straight to a C# long through the J descriptor.
                return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getSignificantShakeDelay.()J", this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='getStepTag' and count(parameter)=0]"
        public unsafe string StepTag {
            [Register ("getStepTag", "()Ljava/lang/String;", "")]
            get {
                // String getter; same ownership rule as GuidanceText, and a Java null comes back
                // as null.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStepTag.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='getTextFilterStrategy' and count(parameter)=0]"
        public unsafe global::IO.Lorvovo.Sdk.Generictext.TextFilterStrategy TextFilterStrategy {
            [Register ("getTextFilterStrategy", "()Lio/lorvovo/sdk/generictext/TextFilterStrategy;", "")]
            get {
                // Object getter; GetObject takes over the local reference and returns null when
                // Java returns null.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Generictext.TextFilterStrategy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextFilterStrategy.()Lio/lorvovo/sdk/generictext/TextFilterStrategy;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='getTitle' and count(parameter)=0]"
        public unsafe string Title {
            [Register ("getTitle", "()Ljava/lang/String;", "")]
            get {
                // String getter for the second constructor argument, converted and released as in
                // GuidanceText.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='getUnzoomedFinderHeight' and count(parameter)=0]"
        public unsafe float UnzoomedFinderHeight {
            [Register ("getUnzoomedFinderHeight", "()F", "")]
            get {
                // Float getter; the value passes through unchanged.
                return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getUnzoomedFinderHeight.()F", this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='getValidationCallback' and count(parameter)=0]"
        public unsafe global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerGenericTextValidationCallback ValidationCallback {
            [Register ("getValidationCallback", "()Lio/lorvovo/sdk/generictext/GenericTextRecognizer$GenericTextValidationCallback;", "")]
            get {
                // Returns the validation callback as its interface type; TransferLocalRef leaves
                // no reference for the caller to free.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerGenericTextValidationCallback> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getValidationCallback.()Lio/lorvovo/sdk/generictext/GenericTextRecognizer$GenericTextValidationCallback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='component1' and count(parameter)=0]"
        [Register ("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1 ()
        {
            // Positional accessor: its String return type matches constructor parameter 1, and the
            // N of each componentN follows the constructor's parameter order.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='component10' and count(parameter)=0]"
        [Register ("component10", "()F", "")]
        public unsafe float Component10 ()
        {
            // Tenth positional accessor; its F return type matches constructor parameter 10.
            return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("component10.()F", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='component11' and count(parameter)=0]"
        [Register ("component11", "()Ljava/util/Set;", "")]
        public unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Character> Component11 ()
        {
            // Eleventh positional accessor; it wraps the returned Set the same way AllowedSymbols
            // does.
            return global::Android.Runtime.JavaSet<Java.Lang.Character>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component11.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='component12' and count(parameter)=0]"
        [Register ("component12", "()Lio/lorvovo/sdk/generictext/TextFilterStrategy;", "")]
        public unsafe global::IO.Lorvovo.Sdk.Generictext.TextFilterStrategy Component12 ()
        {
            // Twelfth positional accessor; its return type matches parameter 12, and the local
            // reference is handed to GetObject.
            return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Generictext.TextFilterStrategy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component12.()Lio/lorvovo/sdk/generictext/TextFilterStrategy;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='component13' and count(parameter)=0]"
        [Register ("component13", "()J", "")]
        public unsafe long Component13 ()
        {
            // Thirteenth positional accessor; its J return type matches the last constructor
            // parameter.
            return _members.InstanceMethods.InvokeNonvirtualInt64Method ("component13.()J", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='component2' and count(parameter)=0]"
        [Register ("component2", "()Ljava/lang/String;", "")]
        public unsafe string Component2 ()
        {
            // Second positional accessor; its String result is converted and released as in the
            // named string getters.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='component3' and count(parameter)=0]"
        [Register ("component3", "()Ljava/lang/String;", "")]
        public unsafe string Component3 ()
        {
            // Third positional accessor, with String return type like parameter 3.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='component4' and count(parameter)=0]"
        [Register ("component4", "()Ljava/lang/String;", "")]
        public unsafe string Component4 ()
        {
            // Fourth positional accessor, with String return type like parameter 4.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='component5' and count(parameter)=0]"
        [Register ("component5", "()Z", "")]
        public unsafe bool Component5 ()
        {
            // Fifth positional accessor; its Z return type matches the boolean at parameter 5.
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component5.()Z", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='component6' and count(parameter)=0]"
        [Register ("component6", "()Lio/lorvovo/sdk/generictext/GenericTextRecognizer$GenericTextValidationCallback;", "")]
        public unsafe global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerGenericTextValidationCallback Component6 ()
        {
            // Sixth positional accessor, typed like the validation callback at parameter 6.
            return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerGenericTextValidationCallback> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component6.()Lio/lorvovo/sdk/generictext/GenericTextRecognizer$GenericTextValidationCallback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='component7' and count(parameter)=0]"
        [Register ("component7", "()Lio/lorvovo/sdk/generictext/GenericTextRecognizer$CleanRecognitionResultCallback;", "")]
        public unsafe global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerCleanRecognitionResultCallback Component7 ()
        {
            // Seventh positional accessor, typed like the clean-result callback at parameter 7.
            return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerCleanRecognitionResultCallback> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component7.()Lio/lorvovo/sdk/generictext/GenericTextRecognizer$CleanRecognitionResultCallback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='component8' and count(parameter)=0]"
        [Register ("component8", "()F", "")]
        public unsafe float Component8 ()
        {
            // Eighth positional accessor; its F return type matches parameter 8.
            return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("component8.()F", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='component9' and count(parameter)=0]"
        [Register ("component9", "()Lio/lorvovo/sdk/ui/camera/FinderAspectRatio;", "")]
        public unsafe global::IO.Lorvovo.Sdk.UI.Camera.FinderAspectRatio Component9 ()
        {
            // Ninth positional accessor, typed like the aspect ratio at parameter 9.
            return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Camera.FinderAspectRatio> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component9.()Lio/lorvovo/sdk/ui/camera/FinderAspectRatio;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.entity']/class[@name='TextDataScannerStep']/method[@name='copy' and count(parameter)=13 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean'] and parameter[6][@type='io.lorvovo.sdk.generictext.GenericTextRecognizer.GenericTextValidationCallback'] and parameter[7][@type='io.lorvovo.sdk.generictext.GenericTextRecognizer.CleanRecognitionResultCallback'] and parameter[8][@type='float'] and parameter[9][@type='io.lorvovo.sdk.ui.camera.FinderAspectRatio'] and parameter[10][@type='float'] and parameter[11][@type='java.util.Set'] and parameter[12][@type='io.lorvovo.sdk.generictext.TextFilterStrategy'] and parameter[13][@type='long']]"
        [Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLio/lorvovo/sdk/generictext/GenericTextRecognizer$GenericTextValidationCallback;Lio/lorvovo/sdk/generictext/GenericTextRecognizer$CleanRecognitionResultCallback;FLio/lorvovo/sdk/ui/camera/FinderAspectRatio;FLjava/util/Set;Lio/lorvovo/sdk/generictext/TextFilterStrategy;J)Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStep;", "")]
        public unsafe global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerStep Copy (string? stepTag, string? title, string? guidanceText, string? pattern, bool shouldMatchSubstring, global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerGenericTextValidationCallback? validationCallback, global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizerCleanRecognitionResultCallback? cleanRecognitionResultCallback, float preferredZoom, global::IO.Lorvovo.Sdk.UI.Camera.FinderAspectRatio? aspectRatio, float unzoomedFinderHeight, global::System.Collections.Generic.ICollection<global::Java.Lang.Character>? allowedSymbols, global::IO.Lorvovo.Sdk.Generictext.TextFilterStrategy? textFilterStrategy, long significantShakeDelay)
        {
            // Copy marshals its arguments exactly as the constructor does. Every one of the 13
            // values is passed as given, and none is filled in from this instance on the managed
            // side.
            IntPtr native_stepTag = JNIEnv.NewString (stepTag);
            IntPtr native_title = JNIEnv.NewString (title);
            IntPtr native_guidanceText = JNIEnv.NewString (guidanceText);
            IntPtr native_pattern = JNIEnv.NewString (pattern);
            // The set handle is a local reference owned here and deleted in finally.
            IntPtr native_allowedSymbols = JavaSet<Java.Lang.Character>.ToLocalJniHandle (allowedSymbols);
            try {
                // The slot order must follow the copy descriptor, which lists the same 13 types as
                // the constructor's.
                JniArgumentValue* __args = stackalloc JniArgumentValue [13];
                __args [0] = new JniArgumentValue (native_stepTag);
                __args [1] = new JniArgumentValue (native_title);
                __args [2] = new JniArgumentValue (native_guidanceText);
                __args [3] = new JniArgumentValue (native_pattern);
                __args [4] = new JniArgumentValue (shouldMatchSubstring);
                __args [5] = new JniArgumentValue ((validationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)validationCallback).Handle);
                __args [6] = new JniArgumentValue ((cleanRecognitionResultCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cleanRecognitionResultCallback).Handle);
                __args [7] = new JniArgumentValue (preferredZoom);
                __args [8] = new JniArgumentValue ((aspectRatio == null) ? IntPtr.Zero : ((global::Java.Lang.Object)aspectRatio).Handle);
                __args [9] = new JniArgumentValue (unzoomedFinderHeight);
                __args [10] = new JniArgumentValue (native_allowedSymbols);
                __args [11] = new JniArgumentValue ((textFilterStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object)textFilterStrategy).Handle);
                __args [12] = new JniArgumentValue (significantShakeDelay);
                // Calls copy on this Java instance without virtual dispatch. The descriptor ends
                // in the class type, so the Java side returns a TextDataScannerStep reference.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLio/lorvovo/sdk/generictext/GenericTextRecognizer$GenericTextValidationCallback;Lio/lorvovo/sdk/generictext/GenericTextRecognizer$CleanRecognitionResultCallback;FLio/lorvovo/sdk/ui/camera/FinderAspectRatio;FLjava/util/Set;Lio/lorvovo/sdk/generictext/TextFilterStrategy;J)Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStep;", this, __args);
                // Wraps the returned reference as a managed TextDataScannerStep and takes over the
                // local reference; a Java null gives null. The return runs before finally, so the
                // temporaries are still valid during the call.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerStep> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the temporary string and set references after the return value has been
                // wrapped, or after an exception.
                JNIEnv.DeleteLocalRef (native_stepTag);
                JNIEnv.DeleteLocalRef (native_title);
                JNIEnv.DeleteLocalRef (native_guidanceText);
                JNIEnv.DeleteLocalRef (native_pattern);
                JNIEnv.DeleteLocalRef (native_allowedSymbols);
                // Keeps the managed argument wrappers reachable until the Java call has finished
                // with their raw handles, as in the constructor.
                global::System.GC.KeepAlive (validationCallback);
                global::System.GC.KeepAlive (cleanRecognitionResultCallback);
                global::System.GC.KeepAlive (aspectRatio);
                global::System.GC.KeepAlive (allowedSymbols);
                global::System.GC.KeepAlive (textFilterStrategy);
            }
        }
    }
}
