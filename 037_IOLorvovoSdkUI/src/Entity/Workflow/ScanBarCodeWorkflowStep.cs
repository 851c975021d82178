/*
 * Binds a Java workflow-step class for managed code: each instance holds a handle to a Java peer,
 * and every member forwards over JNI through the static _members table, which resolves Java fields
 * and methods by a name-plus-signature key. The constructors and Copy turn the strings and the
 * barcode-format list into JNI local references and pass them with the handles of the other
 * arguments. They free those references in a finally block, while GC.KeepAlive holds the managed
 * arguments until the call ends. Getters wrap each returned local reference in a managed object,
 * which takes over its ownership.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanBarCodeWorkflowStep']"
namespace IO.Lorvovo.Sdk.UI.Entity.Workflow
{
    /// <summary>
    /// RegisterAttribute ties this type to the named Java class; DoNotGenerateAcw = true means no
    /// Java-callable wrapper is produced for it, so the managed type binds to the Java class that
    /// already exists instead of defining a new one.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("io/lorvovo/sdk/ui/entity/workflow/ScanBarCodeWorkflowStep", DoNotGenerateAcw = true)]
    public sealed class ScanBarCodeWorkflowStep : global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep
    {


        /// <summary>
        /// Exposes the Java class's static CREATOR field, the Parcelable.Creator Android uses to
        /// rebuild instances from a Parcel; each read makes a fresh JNI field lookup and returns a
        /// new wrapper, or null when the field holds null.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("CREATOR")]
        public static global::Android.OS.IParcelableCreator? Creator {
            get {
                // The key is the field name, a dot, then its JNI type descriptor; a mismatch with
                // the Java field makes the lookup fail at run time.
                const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // TransferLocalRef hands the local reference from the field read to the wrapper,
                // which releases it, so it must not be deleted here as well.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI handle of the Java class, the same value ThresholdClass returns, for code in
        /// this assembly that needs the class itself rather than an instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanBarCodeWorkflowStep']"
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returns the shared table so inherited members resolve their calls against this Java
            // class.
            get { return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the Java class and managed type this wrapper was
        /// bound for, both read from _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, as when a Java call returns one; transfer says
        /// whether the wrapper takes ownership of javaReference or only borrows it.
        /// </summary>
        internal ScanBarCodeWorkflowStep(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanBarCodeWorkflowStep']/constructor[@name='ScanBarCodeWorkflowStep' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe ScanBarCodeWorkflowStep() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer is already attached, so creating another would
            // leave two Java objects for one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // Start gives the reference to the new Java object, SetHandle binds it to this wrapper
            // and takes over that reference, and only then does FinishCreateInstance complete
            // construction with the same no-argument signature.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanBarCodeWorkflowStep']/constructor[@name='ScanBarCodeWorkflowStep' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;io.lorvovo.sdk.barcode.entity.BarcodeFormat&gt;'] and parameter[4][@type='io.lorvovo.sdk.ui.entity.workflow.FinderViewSize'] and parameter[5][@type='io.lorvovo.sdk.ui.entity.workflow.WorkflowStep.WorkflowStepValidationHandler']]"
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Lio/lorvovo/sdk/ui/entity/workflow/FinderViewSize;Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)V", "")]
        public unsafe ScanBarCodeWorkflowStep(string? title, string? message, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat>? acceptedCodeTypes, global::IO.Lorvovo.Sdk.UI.Entity.Workflow.FinderViewSize? finderViewSize, global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler? workflowStepValidation) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The strings and the list become JNI local references owned by this constructor; a
            // null argument gives IntPtr.Zero, which reaches Java as null, and each of these is
            // freed in the finally block.
            IntPtr native_title = global::Android.Runtime.JNIEnv.NewString (title);
            IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
            IntPtr native_acceptedCodeTypes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat>.ToLocalJniHandle (acceptedCodeTypes);
            try {
                // The five slots follow the order of the JNI signature below: title, message,
                // list, finder size, validation handler; swapping them would pass values to the
                // wrong Java parameters.
                var __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_title);
                __args [1] = new JniArgumentValue (native_message);
                __args [2] = new JniArgumentValue (native_acceptedCodeTypes);
                // Object arguments pass the handle their wrapper already owns, with no new
                // reference, so they need no DeleteLocalRef; null passes a Java null.
                __args [3] = new JniArgumentValue ((finderViewSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) finderViewSize).Handle);
                __args [4] = new JniArgumentValue ((workflowStepValidation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflowStepValidation).Handle);
                // The signature string must match the one in the RegisterAttribute above character
                // for character, or the Java constructor is not found.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Lio/lorvovo/sdk/ui/entity/workflow/FinderViewSize;Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Lio/lorvovo/sdk/ui/entity/workflow/FinderViewSize;Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)V", this, __args);
            } finally {
                // Runs even when the Java constructor throws, so the three local references never
                // leak out of this call.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_acceptedCodeTypes);
                // Keeps the wrappers reachable until here, so none is collected and its Java
                // handle released while Java still uses it.
                global::System.GC.KeepAlive (acceptedCodeTypes);
                global::System.GC.KeepAlive (finderViewSize);
                global::System.GC.KeepAlive (workflowStepValidation);
            }
        }

        /// <summary>
        /// One table per class, keyed by the Java class name and this managed type; every member
        /// here resolves fields and methods through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/entity/workflow/ScanBarCodeWorkflowStep", typeof (global::IO.Lorvovo.Sdk.UI.Entity.Workflow.ScanBarCodeWorkflowStep));

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanBarCodeWorkflowStep']/method[@name='getAcceptedCodeTypes' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat>? AcceptedCodeTypes {
            [global::Android.Runtime.RegisterAttribute("getAcceptedCodeTypes", "()Ljava/util/List;", "")]
            get {
                const string __id = "getAcceptedCodeTypes.()Ljava/util/List;";
                // A nonvirtual call runs the Java getter of this exact class, with no override
                // lookup; each read crosses JNI and builds a new list wrapper.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // FromJniHandle wraps the returned Java list and takes over its local reference; a
                // null Java list gives null.
                return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanBarCodeWorkflowStep']/method[@name='getFinderViewSize' and count(parameter)=0]"
        public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.FinderViewSize? FinderViewSize {
            [global::Android.Runtime.RegisterAttribute("getFinderViewSize", "()Lio/lorvovo/sdk/ui/entity/workflow/FinderViewSize;", "")]
            get {
                const string __id = "getFinderViewSize.()Lio/lorvovo/sdk/ui/entity/workflow/FinderViewSize;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // GetObject wraps the returned Java object and takes over its reference; a Java
                // null gives null.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.FinderViewSize>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanBarCodeWorkflowStep']/method[@name='component1' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("component1", "()Ljava/lang/String;", "")]
        public unsafe string? Component1()
        {
            // Component1 through Component5 each make one argument-less nonvirtual call and
            // convert the result by its type: strings through GetString, lists through JavaList,
            // other objects through GetObject.
            const string __id = "component1.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // GetString turns the Java string into a managed string and, with TransferLocalRef,
            // frees the local reference; a Java null gives null.
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanBarCodeWorkflowStep']/method[@name='component2' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("component2", "()Ljava/lang/String;", "")]
        public unsafe string? Component2()
        {
            const string __id = "component2.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanBarCodeWorkflowStep']/method[@name='component3' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("component3", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat>? Component3()
        {
            const string __id = "component3.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // Same Java-to-managed list conversion as the AcceptedCodeTypes getter.
            return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanBarCodeWorkflowStep']/method[@name='component4' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("component4", "()Lio/lorvovo/sdk/ui/entity/workflow/FinderViewSize;", "")]
        public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.FinderViewSize? Component4()
        {
            const string __id = "component4.()Lio/lorvovo/sdk/ui/entity/workflow/FinderViewSize;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.FinderViewSize>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanBarCodeWorkflowStep']/method[@name='component5' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("component5", "()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;", "")]
        public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler? Component5()
        {
            const string __id = "component5.()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanBarCodeWorkflowStep']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;io.lorvovo.sdk.barcode.entity.BarcodeFormat&gt;'] and parameter[4][@type='io.lorvovo.sdk.ui.entity.workflow.FinderViewSize'] and parameter[5][@type='io.lorvovo.sdk.ui.entity.workflow.WorkflowStep.WorkflowStepValidationHandler']]"
        [global::Android.Runtime.RegisterAttribute("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Lio/lorvovo/sdk/ui/entity/workflow/FinderViewSize;Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)Lio/lorvovo/sdk/ui/entity/workflow/ScanBarCodeWorkflowStep;", "")]
        public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.ScanBarCodeWorkflowStep? Copy(string? title, string? message, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat>? acceptedCodeTypes, global::IO.Lorvovo.Sdk.UI.Entity.Workflow.FinderViewSize? finderViewSize, global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler? workflowStepValidation)
        {
            // Copy marshals its five arguments exactly as the five-argument constructor does, but
            // calls Java copy on this instance and returns the wrapped Java result; this instance
            // is not rebound to another Java object.
            const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Lio/lorvovo/sdk/ui/entity/workflow/FinderViewSize;Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)Lio/lorvovo/sdk/ui/entity/workflow/ScanBarCodeWorkflowStep;";
            IntPtr native_title = global::Android.Runtime.JNIEnv.NewString (title);
            IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
            IntPtr native_acceptedCodeTypes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat>.ToLocalJniHandle (acceptedCodeTypes);
            try {
                var __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_title);
                __args [1] = new JniArgumentValue (native_message);
                __args [2] = new JniArgumentValue (native_acceptedCodeTypes);
                __args [3] = new JniArgumentValue ((finderViewSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) finderViewSize).Handle);
                __args [4] = new JniArgumentValue ((workflowStepValidation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflowStepValidation).Handle);
            // The call runs before the finally block frees the argument references, so Java sees
            // them all still valid.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // The returned reference is handed to the wrapper with TransferLocalRef; a null
                // result from Java gives null.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.ScanBarCodeWorkflowStep>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_acceptedCodeTypes);
                global::System.GC.KeepAlive (acceptedCodeTypes);
                global::System.GC.KeepAlive (finderViewSize);
                global::System.GC.KeepAlive (workflowStepValidation);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanBarCodeWorkflowStep']/method[@name='describeContents' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("describeContents", "()I", "")]
        public unsafe override int DescribeContents()
        {
            const string __id = "describeContents.()I";
            // InvokeAbstractInt32Method makes a virtual call, so the Java object's own
            // describeContents runs and its int comes back unchanged.
            return _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanBarCodeWorkflowStep']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
        [global::Android.Runtime.RegisterAttribute("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public unsafe override void WriteToParcel(global::Android.OS.Parcel? parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            // Passes the parcel handle and the flags to Java writeToParcel through a virtual call;
            // the parcel stays owned by the caller, so only KeepAlive is needed, not a reference
            // deletion.
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
                __args [1] = new JniArgumentValue ((int) flags);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (parcel);
            }
        }

    }
}
