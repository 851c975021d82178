/*
 * Binds the Java class of a second workflow step for managed code in the same way as the barcode
 * step: each member forwards over JNI through the static _members table, and arguments are turned
 * into JNI references for the call. Its constructor and Copy take two strings, a list of page
 * aspect ratios, a bool and a validation handler. The strings and the list become local references
 * freed in a finally block, while the bool goes across as a plain value. Getters wrap each
 * returned reference in a managed object that takes over its ownership.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDisabilityCertificateWorkflowStep']"
namespace IO.Lorvovo.Sdk.UI.Entity.Workflow
{
    /// <summary>
    /// Obsolete makes every use of this class raise a compiler warning; the class still binds and
    /// works at run time.
    /// </summary>
    [global::System.Obsolete("This class is obsoleted in this android platform")]
    [global::Android.Runtime.RegisterAttribute("io/lorvovo/sdk/ui/entity/workflow/ScanDisabilityCertificateWorkflowStep", DoNotGenerateAcw = true)]
    public sealed class ScanDisabilityCertificateWorkflowStep : global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep
    {


        /// <summary>
        /// Reads the static CREATOR field anew on each access and wraps it; the result is null when
        /// the Java field is null.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("CREATOR")]
        public static global::Android.OS.IParcelableCreator? Creator {
            get {
                const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // The wrapper takes over the local reference from the field read, so nothing frees
                // it here.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI class handle, equal to ThresholdClass, for assembly-internal code that needs the
        /// class rather than an instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDisabilityCertificateWorkflowStep']"
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Hands inherited code this class's member table, so its lookups hit this Java class.
            get { return _members;
            }
        }

        /// <summary>
        /// Both threshold members report the Java class and managed type this wrapper was bound
        /// for.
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
        /// Wraps an existing Java object; transfer decides whether javaReference is taken over or
        /// only borrowed.
        /// </summary>
        internal ScanDisabilityCertificateWorkflowStep(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDisabilityCertificateWorkflowStep']/constructor[@name='ScanDisabilityCertificateWorkflowStep' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe ScanDisabilityCertificateWorkflowStep() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Stops when a Java peer is already attached, so no second Java object is made for
            // this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // The Java object is created, bound to this wrapper through SetHandle, and only then
            // finished by FinishCreateInstance, all with the no-argument signature.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDisabilityCertificateWorkflowStep']/constructor[@name='ScanDisabilityCertificateWorkflowStep' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;io.lorvovo.sdk.core.contourdetector.PageAspectRatio&gt;'] and parameter[4][@type='boolean'] and parameter[5][@type='io.lorvovo.sdk.ui.entity.workflow.WorkflowStep.WorkflowStepValidationHandler']]"
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ZLio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)V", "")]
        public unsafe ScanDisabilityCertificateWorkflowStep(string? title, string? message, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>? requiredAspectRatios, bool wantsCapturedPage, global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler? workflowStepValidation) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Title, message and the aspect-ratio list become local references owned here; null
            // arguments become IntPtr.Zero and reach Java as null.
            IntPtr native_title = global::Android.Runtime.JNIEnv.NewString (title);
            IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
            IntPtr native_requiredAspectRatios = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>.ToLocalJniHandle (requiredAspectRatios);
            try {
                // The slots follow the JNI signature order: title, message, list, bool, handler.
                var __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_title);
                __args [1] = new JniArgumentValue (native_message);
                __args [2] = new JniArgumentValue (native_requiredAspectRatios);
                // The bool is passed by value to fit the Z in the signature, so unlike the
                // reference arguments it needs no cleanup and no KeepAlive.
                __args [3] = new JniArgumentValue (wantsCapturedPage);
                // A non-null handler passes the handle its wrapper already holds, so no local
                // reference is made for it.
                __args [4] = new JniArgumentValue ((workflowStepValidation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflowStepValidation).Handle);
                // This signature has to match the RegisterAttribute on the constructor exactly, or
                // the Java constructor lookup fails.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ZLio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ZLio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)V", this, __args);
            } finally {
                // The finally block frees the three local references even if the Java constructor
                // throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requiredAspectRatios);
                // Only the list and the handler are kept alive: the strings have no wrapper whose
                // collection could release a handle, and the bool is a value.
                global::System.GC.KeepAlive (requiredAspectRatios);
                global::System.GC.KeepAlive (workflowStepValidation);
            }
        }

        /// <summary>
        /// Per-class member table keyed by the Java class name; every JNI call in this class
        /// resolves through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/entity/workflow/ScanDisabilityCertificateWorkflowStep", typeof (global::IO.Lorvovo.Sdk.UI.Entity.Workflow.ScanDisabilityCertificateWorkflowStep));

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDisabilityCertificateWorkflowStep']/method[@name='component1' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("component1", "()Ljava/lang/String;", "")]
        public unsafe string? Component1()
        {
            // Each component method makes one nonvirtual, argument-less Java call on this exact
            // class and converts the result by its return type.
            const string __id = "component1.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // The Java string becomes a managed string and its local reference is freed; a Java
            // null gives null.
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDisabilityCertificateWorkflowStep']/method[@name='component2' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("component2", "()Ljava/lang/String;", "")]
        public unsafe string? Component2()
        {
            const string __id = "component2.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDisabilityCertificateWorkflowStep']/method[@name='component3' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("component3", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>? Component3()
        {
            const string __id = "component3.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // JavaList.FromJniHandle wraps the returned list and takes over its reference; the
            // result is null when Java returns null.
            return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDisabilityCertificateWorkflowStep']/method[@name='component4' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("component4", "()Z", "")]
        public unsafe bool Component4()
        {
            const string __id = "component4.()Z";
            // Component4 returns a Java boolean, so the value comes back directly with no
            // reference to wrap or free, unlike the other components.
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDisabilityCertificateWorkflowStep']/method[@name='component5' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("component5", "()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;", "")]
        public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler? Component5()
        {
            const string __id = "component5.()Lio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // The returned handler is wrapped as the interface type; a Java null gives null.
            return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDisabilityCertificateWorkflowStep']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;io.lorvovo.sdk.core.contourdetector.PageAspectRatio&gt;'] and parameter[4][@type='boolean'] and parameter[5][@type='io.lorvovo.sdk.ui.entity.workflow.WorkflowStep.WorkflowStepValidationHandler']]"
        [global::Android.Runtime.RegisterAttribute("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ZLio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)Lio/lorvovo/sdk/ui/entity/workflow/ScanDisabilityCertificateWorkflowStep;", "")]
        public unsafe global::IO.Lorvovo.Sdk.UI.Entity.Workflow.ScanDisabilityCertificateWorkflowStep? Copy(string? title, string? message, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>? requiredAspectRatios, bool wantsCapturedPage, global::IO.Lorvovo.Sdk.UI.Entity.Workflow.WorkflowStep.IWorkflowStepValidationHandler? workflowStepValidation)
        {
            // Copy marshals its arguments as the five-argument constructor does, but invokes Java
            // copy on this instance and returns the wrapped result; this instance stays bound to
            // its own Java object.
            const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ZLio/lorvovo/sdk/ui/entity/workflow/WorkflowStep$WorkflowStepValidationHandler;)Lio/lorvovo/sdk/ui/entity/workflow/ScanDisabilityCertificateWorkflowStep;";
            IntPtr native_title = global::Android.Runtime.JNIEnv.NewString (title);
            IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
            IntPtr native_requiredAspectRatios = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>.ToLocalJniHandle (requiredAspectRatios);
            try {
                var __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_title);
                __args [1] = new JniArgumentValue (native_message);
                __args [2] = new JniArgumentValue (native_requiredAspectRatios);
                // wantsCapturedPage is passed as a plain JNI boolean value.
                __args [3] = new JniArgumentValue (wantsCapturedPage);
                __args [4] = new JniArgumentValue ((workflowStepValidation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflowStepValidation).Handle);
            // The call happens inside the try block, so the local references are freed even if
            // Java copy throws.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // The result's local reference goes to the new wrapper; a null from Java gives
                // null.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Entity.Workflow.ScanDisabilityCertificateWorkflowStep>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees only the references this method made; the handler handle belongs to its
                // wrapper.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requiredAspectRatios);
                global::System.GC.KeepAlive (requiredAspectRatios);
                global::System.GC.KeepAlive (workflowStepValidation);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDisabilityCertificateWorkflowStep']/method[@name='describeContents' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("describeContents", "()I", "")]
        public unsafe override int DescribeContents()
        {
            const string __id = "describeContents.()I";
            // A virtual call, so the Java object's own describeContents runs and its int returns
            // as is.
            return _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.entity.workflow']/class[@name='ScanDisabilityCertificateWorkflowStep']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
        [global::Android.Runtime.RegisterAttribute("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public unsafe override void WriteToParcel(global::Android.OS.Parcel? parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            // Forwards the parcel and flags to Java writeToParcel by a virtual call; the parcel
            // handle is borrowed, so only KeepAlive is needed afterwards.
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
                __args [1] = new JniArgumentValue ((int) flags);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps the parcel's wrapper from being collected while Java writes into it.
                global::System.GC.KeepAlive (parcel);
            }
        }

    }
}
