/*
 * Binds a Java configuration class for a multiple-objects detector screen, plus two nested Java
 * classes: a minimum/maximum aspect-ratio pair and a Parcelable creator. Each member forwards to
 * its Java counterpart through the class's static _members table. That table resolves methods from
 * the JNI name and signature held in each __id constant. Managed arguments become JNI values (raw
 * handles for objects, temporary Java strings for text), the Java call runs, and any Java result
 * is wrapped back into a managed peer. The setters keep no managed state, so every value set lives
 * only in the Java object.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;


namespace IO.Lorvovo.Sdk.UI.View.Multiple_objects.Configuration;

// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']"
[global::Android.Runtime.Register("io/lorvovo/sdk/ui/view/multiple_objects/configuration/MultipleObjectsDetectorConfiguration", DoNotGenerateAcw=true)]
public sealed class MultipleObjectsDetectorConfiguration : global::Java.Lang.Object, global::Android.OS.IParcelable
{
    /// <summary>
    /// Member table for the Java class at this JNI path. It uses slashes, not dots, and must match
    /// the Java class exactly, or resolving the class fails on first use. Being static, it is
    /// shared by all instances, and every call in this class goes through it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/multiple_objects/configuration/MultipleObjectsDetectorConfiguration", typeof (MultipleObjectsDetectorConfiguration));

    /// <summary>
    /// Raw JNI handle of the bound Java class, read from the same member table that the instance
    /// calls use.
    /// </summary>
    internal static IntPtr class_ref {
        get {
            // The handle comes from the peer type held by _members, so it always names the same
            // Java class that the instance methods call into.
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    /// <summary>
    /// Gives the base Java.Lang.Object this class's own member table, so calls made at base level
    /// resolve against this Java class rather than java.lang.Object.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        // Returns the shared static table; no per-instance table exists.
        get { return _members; }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType tell the Java.Lang.Object runtime which Java class and
    /// managed type this wrapper binds. Both come from _members, so they cannot disagree with the
    /// class used for calls.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
        // ManagedPeerType is the typeof(MultipleObjectsDetectorConfiguration) passed to the table
        // above.
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps a Java object that already exists, as when the runtime turns a returned Java reference
    /// into this type. The transfer value says whether the wrapper takes over the given reference
    /// or only borrows it.
    /// </summary>
    internal MultipleObjectsDetectorConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/constructor[@name='MultipleObjectsDetectorConfiguration' and count(parameter)=0]"
    [Register (".ctor", "()V", "")]
    public unsafe MultipleObjectsDetectorConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // JNI signature of the no-argument Java constructor. It must match the Java declaration,
        // or construction fails at run time.
        const string __id = "()V";

        // The base call leaves Handle at zero. A non-zero value here means the handle was already
        // set before this body ran, and the early return keeps the wrapper bound to that Java
        // object instead of creating a second one.
        if (Handle != IntPtr.Zero)
            return;

        try {
            // StartCreateInstance obtains a new Java object for the runtime type from GetType().
            // SetHandle then adopts it, and FinishCreateInstance completes construction against
            // that handle. The three calls must stay in this order, because the last one needs the
            // handle that the second one sets.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // TransferLocalRef makes the wrapper the owner of the local reference returned by
            // creation, so nothing else may delete that reference.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        } finally {
        }
    }

    /// <summary>
    /// Each read makes a fresh Java call to getCameraConfiguration. Nothing is cached on the
    /// managed side, so avoid treating this like a cheap field inside loops.
    /// </summary>
    public unsafe IDictionary<string, global::Java.IO.ISerializable> CameraConfiguration {
        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='getCameraConfiguration' and count(parameter)=0]"
        [Register ("getCameraConfiguration", "()Ljava/util/Map;", "")]
        get {
            const string __id = "getCameraConfiguration.()Ljava/util/Map;";
            // Non-virtual call with no arguments, so the args pointer is null.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // TransferLocalRef hands the returned local reference to the dictionary wrapper, so it
            // is not leaked. The ! only silences the nullable warning and adds no null check.
            return global::Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='describeContents' and count(parameter)=0]"
    [Register ("describeContents", "()I", "")]
    public unsafe int DescribeContents ()
    {
        // Signature ()I: no arguments, Java int result.
        const string __id = "describeContents.()I";
        // Goes through the abstract (virtual) dispatch path because describeContents is a
        // Parcelable interface method. The int returned is the Parcelable contents bitmask.
        return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setAspectRatioRange' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.multiple_objects.configuration.MultipleObjectsDetectorConfiguration.AspectRatioRange']]"
    [Register ("setAspectRatioRange", "(Lio/lorvovo/sdk/ui/view/multiple_objects/configuration/MultipleObjectsDetectorConfiguration$AspectRatioRange;)V", "")]
    public unsafe void SetAspectRatioRange (IO.Lorvovo.Sdk.UI.View.Multiple_objects.Configuration.MultipleObjectsDetectorConfiguration.AspectRatioRange? aspectRatioRange)
    {
        // The nested class appears with a $ in its JNI name. This string must match the Java
        // method exactly, including that separator.
        const string __id = "setAspectRatioRange.(Lio/lorvovo/sdk/ui/view/multiple_objects/configuration/MultipleObjectsDetectorConfiguration$AspectRatioRange;)V";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null range becomes IntPtr.Zero, so Java receives null, and what follows is up to
            // the Java method. Otherwise only the wrapper's raw handle is passed.
            __args [0] = new JniArgumentValue (aspectRatioRange == null ? IntPtr.Zero : ((global::Java.Lang.Object) aspectRatioRange).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        } finally {
            // Only a raw handle crosses into Java, so KeepAlive holds the managed wrapper until
            // the call returns. Without it, the collector could finalize the wrapper and release
            // its Java reference mid-call.
            GC.KeepAlive (aspectRatioRange);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setBatchButtonHidden' and count(parameter)=1 and parameter[1][@type='boolean']]"
    [Register ("setBatchButtonHidden", "(Z)V", "")]
    public unsafe void SetBatchButtonHidden (bool batchButtonHidden)
    {
        const string __id = "setBatchButtonHidden.(Z)V";
        // stackalloc keeps the one-slot argument block on the stack, so the call allocates nothing
        // on the managed heap. The pointer must not escape this method.
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // The bool is marshalled as a JNI boolean to match the Z in the signature. The signature
        // letter and the JniArgumentValue overload must agree, or Java reads the wrong type.
        __args [0] = new JniArgumentValue (batchButtonHidden);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setBatchButtonTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [Register ("setBatchButtonTitle", "(Ljava/lang/String;)V", "")]
    public unsafe void SetBatchButtonTitle (string? batchButtonTitle)
    {
        const string __id = "setBatchButtonTitle.(Ljava/lang/String;)V";
        // Creates a Java string holding the text's characters as a JNI local reference. It belongs
        // to this method and is freed in the finally block below.
        IntPtr native_batchButtonTitle = JNIEnv.NewString (batchButtonTitle);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The argument is the Java string's handle, not the managed string.
            __args [0] = new JniArgumentValue (native_batchButtonTitle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        } finally {
            // Deleted in finally so the local reference is released even if the Java call throws.
            // JNI local references are limited per frame, so leaking one per call could exhaust
            // them in a loop.
            JNIEnv.DeleteLocalRef (native_batchButtonTitle);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setBatchModeEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
    [Register ("setBatchModeEnabled", "(Z)V", "")]
    public unsafe void SetBatchModeEnabled (bool batchModeEnabled)
    {
        // A separate Java setter from SetBatchButtonHidden. Nothing on the managed side links the
        // two values, so each must be set on its own.
        const string __id = "setBatchModeEnabled.(Z)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (batchModeEnabled);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setBottomBarBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
    [Register ("setBottomBarBackgroundColor", "(I)V", "")]
    public unsafe void SetBottomBarBackgroundColor (int bottomBarBackgroundColor)
    {
        // The int goes to Java unchanged as a signed 32-bit value matching I. A value with its top
        // bit set, such as 0xFF202020, must be written unchecked((int)0xFF202020) in C#, which
        // gives -14671840.
        const string __id = "setBottomBarBackgroundColor.(I)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (bottomBarBackgroundColor);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setBottomBarButtonsColor' and count(parameter)=1 and parameter[1][@type='int']]"
    [Register ("setBottomBarButtonsColor", "(I)V", "")]
    public unsafe void SetBottomBarButtonsColor (int bottomBarButtonsColor)
    {
        // Passed unchanged like the other int setters. No range check is made here, so any int
        // reaches Java.
        const string __id = "setBottomBarButtonsColor.(I)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (bottomBarButtonsColor);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setCameraBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
    [Register ("setCameraBackgroundColor", "(I)V", "")]
    public unsafe void SetCameraBackgroundColor (int cameraBackgroundColor)
    {
        // Same int passing as the bar colour setters; any meaning of the bits is decided by the
        // Java method.
        const string __id = "setCameraBackgroundColor.(I)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (cameraBackgroundColor);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setCameraPreviewMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraPreviewMode']]"
    [Register ("setCameraPreviewMode", "(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V", "")]
    public unsafe void SetCameraPreviewMode (global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode? cameraPreviewMode)
    {
        const string __id = "setCameraPreviewMode.(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The camera preview mode is passed as an object handle, not an int, because the
            // parameter is a Java object wrapper. Null becomes IntPtr.Zero.
            __args [0] = new JniArgumentValue (cameraPreviewMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPreviewMode).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        } finally {
            // Keeps the argument's wrapper alive until the Java call has returned, as in
            // SetAspectRatioRange.
            GC.KeepAlive (cameraPreviewMode);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setCancelButtonTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [Register ("setCancelButtonTitle", "(Ljava/lang/String;)V", "")]
    public unsafe void SetCancelButtonTitle (string? cancelButtonTitle)
    {
        const string __id = "setCancelButtonTitle.(Ljava/lang/String;)V";
        // Each string setter builds and frees its own Java string, and none of them keep a
        // reference to the managed string.
        IntPtr native_cancelButtonTitle = JNIEnv.NewString (cancelButtonTitle);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_cancelButtonTitle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        } finally {
            // Released whether or not the call succeeded; after this line the Java side holds its
            // own reference if it kept the string.
            JNIEnv.DeleteLocalRef (native_cancelButtonTitle);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setEnableCameraButtonTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [Register ("setEnableCameraButtonTitle", "(Ljava/lang/String;)V", "")]
    public unsafe void SetEnableCameraButtonTitle (string? enableCameraButtonTitle)
    {
        const string __id = "setEnableCameraButtonTitle.(Ljava/lang/String;)V";
        // A new Java string is made per call, so repeated calls with the same text each create and
        // free one.
        IntPtr native_enableCameraButtonTitle = JNIEnv.NewString (enableCameraButtonTitle);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_enableCameraButtonTitle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        } finally {
            // Same release-in-finally rule as the other string setters.
            JNIEnv.DeleteLocalRef (native_enableCameraButtonTitle);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setEnableCameraExplanationText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [Register ("setEnableCameraExplanationText", "(Ljava/lang/String;)V", "")]
    public unsafe void SetEnableCameraExplanationText (string? enableCameraExplanationText)
    {
        const string __id = "setEnableCameraExplanationText.(Ljava/lang/String;)V";
        // The text is sent as given; any length limits or formatting are the Java method's
        // concern.
        IntPtr native_enableCameraExplanationText = JNIEnv.NewString (enableCameraExplanationText);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_enableCameraExplanationText);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        } finally {
            // Freed here so that a thrown Java exception does not leak the local reference.
            JNIEnv.DeleteLocalRef (native_enableCameraExplanationText);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setFlashButtonHidden' and count(parameter)=1 and parameter[1][@type='boolean']]"
    [Register ("setFlashButtonHidden", "(Z)V", "")]
    public unsafe void SetFlashButtonHidden (bool flashButtonHidden)
    {
        // Boolean flag passed as Z. It is independent on this side from SetFlashEnabled and
        // SetFlashButtonTitle.
        const string __id = "setFlashButtonHidden.(Z)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (flashButtonHidden);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setFlashButtonTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [Register ("setFlashButtonTitle", "(Ljava/lang/String;)V", "")]
    public unsafe void SetFlashButtonTitle (string? flashButtonTitle)
    {
        const string __id = "setFlashButtonTitle.(Ljava/lang/String;)V";
        // Same string handling as the other title setters.
        IntPtr native_flashButtonTitle = JNIEnv.NewString (flashButtonTitle);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_flashButtonTitle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        } finally {
            JNIEnv.DeleteLocalRef (native_flashButtonTitle);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setFlashEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
    [Register ("setFlashEnabled", "(Z)V", "")]
    public unsafe void SetFlashEnabled (bool flashEnabled)
    {
        // A separate Java setter from SetFlashButtonHidden; setting one does not change the other
        // from the managed side.
        const string __id = "setFlashEnabled.(Z)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (flashEnabled);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setMaxNumberOfPages' and count(parameter)=1 and parameter[1][@type='int']]"
    [Register ("setMaxNumberOfPages", "(I)V", "")]
    public unsafe void SetMaxNumberOfPages (int maxNumberOfPages)
    {
        // No bounds are checked here. Zero, negative numbers or int.MaxValue reach Java as given,
        // so any limit is up to the Java setter.
        const string __id = "setMaxNumberOfPages.(I)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (maxNumberOfPages);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setOrientationLockMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.configuration.CameraOrientationMode']]"
    [Register ("setOrientationLockMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "")]
    public unsafe void SetOrientationLockMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode? cameraOrientationMode)
    {
        const string __id = "setOrientationLockMode.(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The orientation mode is a Java object wrapper. Its handle is passed, and null
            // becomes IntPtr.Zero.
            __args [0] = new JniArgumentValue (cameraOrientationMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOrientationMode).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        } finally {
            // Holds the wrapper until the Java call is finished, since only its handle was passed.
            GC.KeepAlive (cameraOrientationMode);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setPageCounterButtonTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [Register ("setPageCounterButtonTitle", "(Ljava/lang/String;)V", "")]
    public unsafe void SetPageCounterButtonTitle (string? pageCounterButtonTitle)
    {
        const string __id = "setPageCounterButtonTitle.(Ljava/lang/String;)V";
        // Converted to a Java string for this call only and deleted below.
        IntPtr native_pageCounterButtonTitle = JNIEnv.NewString (pageCounterButtonTitle);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_pageCounterButtonTitle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        } finally {
            // Releases the temporary Java string even when the call throws.
            JNIEnv.DeleteLocalRef (native_pageCounterButtonTitle);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setShutterButtonInnerColor' and count(parameter)=1 and parameter[1][@type='int']]"
    [Register ("setShutterButtonInnerColor", "(I)V", "")]
    public unsafe void SetShutterButtonInnerColor (int shutterButtonInnerColor)
    {
        // Two separate colour setters exist for the shutter button. Each passes its int unchanged
        // as I.
        const string __id = "setShutterButtonInnerColor.(I)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (shutterButtonInnerColor);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setShutterButtonOuterColor' and count(parameter)=1 and parameter[1][@type='int']]"
    [Register ("setShutterButtonOuterColor", "(I)V", "")]
    public unsafe void SetShutterButtonOuterColor (int shutterButtonOuterColor)
    {
        // Companion of SetShutterButtonInnerColor. Setting one leaves the other as Java last had
        // it.
        const string __id = "setShutterButtonOuterColor.(I)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (shutterButtonOuterColor);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setShutterSoundEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
    [Register ("setShutterSoundEnabled", "(Z)V", "")]
    public unsafe void SetShutterSoundEnabled (bool shutterSoundEnabled)
    {
        // Boolean passed as Z; no managed state records it.
        const string __id = "setShutterSoundEnabled.(Z)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (shutterSoundEnabled);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setTopBarBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
    [Register ("setTopBarBackgroundColor", "(I)V", "")]
    public unsafe void SetTopBarBackgroundColor (int topBarBackgroundColor)
    {
        // Unchecked conversion is needed for colour literals above int.MaxValue, as described for
        // SetBottomBarBackgroundColor.
        const string __id = "setTopBarBackgroundColor.(I)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (topBarBackgroundColor);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setTopBarButtonsActiveColor' and count(parameter)=1 and parameter[1][@type='int']]"
    [Register ("setTopBarButtonsActiveColor", "(I)V", "")]
    public unsafe void SetTopBarButtonsActiveColor (int topBarButtonsActiveColor)
    {
        // Active and inactive top bar colours are set by two different Java methods.
        const string __id = "setTopBarButtonsActiveColor.(I)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (topBarButtonsActiveColor);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setTopBarButtonsInactiveColor' and count(parameter)=1 and parameter[1][@type='int']]"
    [Register ("setTopBarButtonsInactiveColor", "(I)V", "")]
    public unsafe void SetTopBarButtonsInactiveColor (int topBarButtonsInactiveColor)
    {
        // Counterpart of SetTopBarButtonsActiveColor; passed as a raw int.
        const string __id = "setTopBarButtonsInactiveColor.(I)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (topBarButtonsInactiveColor);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='setUseButtonsAllCaps' and count(parameter)=1 and parameter[1][@type='boolean']]"
    [Register ("setUseButtonsAllCaps", "(Z)V", "")]
    public unsafe void SetUseButtonsAllCaps (bool allCaps)
    {
        // Only the value crosses JNI; the parameter name allCaps plays no part in the call.
        const string __id = "setUseButtonsAllCaps.(Z)V";
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (allCaps);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
    [Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
    public unsafe void WriteToParcel (global::Android.OS.Parcel? parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
    {
        // Signature (Landroid/os/Parcel;I)V: a Parcel object followed by an int.
        const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
        try {
            // Two argument slots in Java parameter order: the Parcel handle first, then the flags.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
            // The flags enum is cast to its int value because JNI only sees I. For example,
            // ParcelableWriteFlags.ReturnValue goes across as 1.
            __args [1] = new JniArgumentValue ((int) flags);
            // Abstract dispatch, because writeToParcel is a Parcelable interface method. A null
            // parcel reaches Java as null.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        } finally {
            // Keeps the Parcel wrapper alive until Java has finished writing into it.
            GC.KeepAlive (parcel);
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration.AspectRatioRange']"
    [Register ("io/lorvovo/sdk/ui/view/multiple_objects/configuration/MultipleObjectsDetectorConfiguration$AspectRatioRange", DoNotGenerateAcw=true)]
    public sealed class AspectRatioRange : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        /// <summary>
        /// Separate member table for the nested Java class. The $ in the path is how JNI names a
        /// nested class, so this string must keep it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/multiple_objects/configuration/MultipleObjectsDetectorConfiguration$AspectRatioRange", typeof (AspectRatioRange));

        /// <summary>
        /// JNI handle of the nested Java class, not of the outer configuration class.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points the base class at the nested class's own table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Both threshold values come from this nested table, keeping them in step with the
            // class used for calls.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a range that already exists in Java, as when Copy returns one.
        /// </summary>
        internal AspectRatioRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration.AspectRatioRange']/constructor[@name='MultipleObjectsDetectorConfiguration.AspectRatioRange' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
        [Register (".ctor", "(FF)V", "")]
        public unsafe AspectRatioRange (float minimumAspectRatio, float maximumAspectRatio) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // (FF)V: two floats, minimum first and maximum second. Swapping the arguments at a
            // call site compiles fine but passes them to Java reversed.
            const string __id = "(FF)V";

            // Skips creation when the handle is already set, as in the outer constructor.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Slot order must match the Java constructor's parameter order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (minimumAspectRatio);
                __args [1] = new JniArgumentValue (maximumAspectRatio);
                // Both StartCreateInstance and FinishCreateInstance receive the same argument
                // block, and the handle is set between them.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Read from the Java object on each access. The type has no setters here, so a different
        /// range is made with Copy or a new instance.
        /// </summary>
        public unsafe float MaximumAspectRatio {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration.AspectRatioRange']/method[@name='getMaximumAspectRatio' and count(parameter)=0]"
            [Register ("getMaximumAspectRatio", "()F", "")]
            get {
                const string __id = "getMaximumAspectRatio.()F";
                // Signature ()F: the Java float comes back as a C# float without conversion.
                return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
            }
        }

        /// <summary>
        /// No check on this side that minimum is at most maximum. A range built as (2f, 1f) is
        /// passed to Java as is.
        /// </summary>
        public unsafe float MinimumAspectRatio {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration.AspectRatioRange']/method[@name='getMinimumAspectRatio' and count(parameter)=0]"
            [Register ("getMinimumAspectRatio", "()F", "")]
            get {
                const string __id = "getMinimumAspectRatio.()F";
                return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration.AspectRatioRange']/method[@name='component1' and count(parameter)=0]"
        [Register ("component1", "()F", "")]
        public unsafe float Component1 ()
        {
            // Calls Java component1 directly. The managed side does not tie it to either named
            // property.
            const string __id = "component1.()F";
            return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration.AspectRatioRange']/method[@name='component2' and count(parameter)=0]"
        [Register ("component2", "()F", "")]
        public unsafe float Component2 ()
        {
            // Calls Java component2 directly, with no managed mapping to either property.
            const string __id = "component2.()F";
            return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration.AspectRatioRange']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
        [Register ("copy", "(FF)Lio/lorvovo/sdk/ui/view/multiple_objects/configuration/MultipleObjectsDetectorConfiguration$AspectRatioRange;", "")]
        public unsafe IO.Lorvovo.Sdk.UI.View.Multiple_objects.Configuration.MultipleObjectsDetectorConfiguration.AspectRatioRange Copy (float minimumAspectRatio, float maximumAspectRatio)
        {
            // Both values must be given; there are no default arguments on this side. The result
            // is whatever range object the Java method returns.
            const string __id = "copy.(FF)Lio/lorvovo/sdk/ui/view/multiple_objects/configuration/MultipleObjectsDetectorConfiguration$AspectRatioRange;";
            // Two float slots, minimum then maximum, matching (FF) in the signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (minimumAspectRatio);
            __args [1] = new JniArgumentValue (maximumAspectRatio);
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
            // GetObject adopts the returned local reference and yields a managed wrapper of this
            // type. The ! adds no null check.
            return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Multiple_objects.Configuration.MultipleObjectsDetectorConfiguration.AspectRatioRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration.Creator']"
    [Register ("io/lorvovo/sdk/ui/view/multiple_objects/configuration/MultipleObjectsDetectorConfiguration$Creator", DoNotGenerateAcw=true)]
    public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator
    {
        /// <summary>
        /// Member table for the nested Creator class, again using $ for the nesting.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/multiple_objects/configuration/MultipleObjectsDetectorConfiguration$Creator", typeof (Creator));

        /// <summary>
        /// JNI handle of the Creator class.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points the base class at the Creator's member table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Threshold class and type both come from the Creator's table.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java creator object.
        /// </summary>
        internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration.Creator']/constructor[@name='MultipleObjectsDetectorConfiguration.Creator' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // No-argument Java constructor of the creator.
            const string __id = "()V";

            // Keeps an already set handle instead of creating another Java object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Same three-step creation as the outer constructor; the order must be kept.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration.Creator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
        [Register ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
        public unsafe global::Java.Lang.Object? CreateFromParcel (global::Android.OS.Parcel? @in)
        {
            // Signature returns java.lang.Object, so the managed result is typed loosely too.
            const string __id = "createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null parcel becomes IntPtr.Zero and reaches Java as null.
                __args [0] = new JniArgumentValue (@in == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // The result is typed as Java.Lang.Object and may be null. Callers must cast it to
                // reach the configuration type.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the Parcel wrapper alive until the Java read has returned.
                GC.KeepAlive (@in);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects.configuration']/class[@name='MultipleObjectsDetectorConfiguration.Creator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("newArray", "(I)[Ljava/lang/Object;", "")]
        public unsafe global::Java.Lang.Object?[]? NewArray (int size)
        {
            const string __id = "newArray.(I)[Ljava/lang/Object;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The requested length goes to Java unchanged; no check is made here on negative
            // sizes.
            __args [0] = new JniArgumentValue (size);
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
            // GetArray turns the returned Java array into a managed array with Java.Lang.Object as
            // element type and takes over the local reference. The cast only fixes the static
            // type.
            return (global::Java.Lang.Object?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
        }

    }

}
