/*
 * Declares the managed side of the Java ViewModel nested in ITextDataCameraView. It has four
 * StateFlow properties (CameraOpened, CurrentStep, Flash and StopNewFrames), the text recognizer
 * exposed as Scanner, and three actions: a scanned frame, a cancel tap and a flash tap. The
 * invoker wraps a Java implementation and forwards each member through the shared JniPeerMembers,
 * naming methods with a "name.signature" string rather than caching method IDs. Values returned
 * from Java arrive as local references, and ownership passes to the new managed wrapper. In the
 * other direction, static n_ methods let Java call a managed implementation and convert managed
 * results into fresh local references.
 */
using IO.Lorvovo.Sdk.Camera;
using IO.Lorvovo.Sdk.Generictext;
using IO.Lorvovo.Sdk.UI.View.Base;
using IO.Lorvovo.Sdk.UI.View.Base.Configuration;
using IO.Lorvovo.Sdk.UI.View.Generictext.Entity;

using Java.Interop;

using Kotlin.Jvm.Internal;

using AndroidX.Lifecycle;
using Android.Content;
using Android.Hardware;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using System;
using IO.Lorvovo.Sdk.UI.View.Generictext;
using Xamarin.KotlinX.Coroutines.Flow;

namespace IO.Lorvovo.Sdk.UI.View.Generictext
{
  // Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataCameraView.ViewModel']"
  [Register ("io/lorvovo/sdk/ui/view/generictext/ITextDataCameraView$ViewModel", "", "IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker")]
  public partial interface ITextDataCameraViewViewModel : IJavaObject {

    /// <summary>
    /// Backed by Java getCameraOpened. The managed IStateFlow type carries no element type, so code
    /// that collects it must cast the values it receives.
    /// </summary>
    Xamarin.KotlinX.Coroutines.Flow.IStateFlow? CameraOpened {
      // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataCameraView.ViewModel']/method[@name='getCameraOpened' and count(parameter)=0]"
      [Register ("getCameraOpened", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker, Lorvovo.GTR.UI")]
      get;
    }


    /// <summary>
    /// Backed by Java getCurrentStep; it is an untyped StateFlow, like the other flow properties.
    /// </summary>
    Xamarin.KotlinX.Coroutines.Flow.IStateFlow? CurrentStep {
      // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataCameraView.ViewModel']/method[@name='getCurrentStep' and count(parameter)=0]"
      [Register ("getCurrentStep", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetCurrentStepHandler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker, Lorvovo.GTR.UI")]
      get;
    }


    /// <summary>
    /// Backed by Java getFlash, an untyped StateFlow.
    /// </summary>
    Xamarin.KotlinX.Coroutines.Flow.IStateFlow? Flash {
      // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataCameraView.ViewModel']/method[@name='getFlash' and count(parameter)=0]"
      [Register ("getFlash", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetFlashHandler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker, Lorvovo.GTR.UI")]
      get;
    }


    /// <summary>
    /// The recognizer instance that Java getScanner returns, wrapped as IGenericTextRecognizer.
    /// </summary>
    global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizer? Scanner {
      // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataCameraView.ViewModel']/method[@name='getScanner' and count(parameter)=0]"
      [Register ("getScanner", "()Lio/lorvovo/sdk/generictext/GenericTextRecognizer;", "GetGetScannerHandler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker, Lorvovo.GTR.UI")]
      get;
    }


    /// <summary>
    /// Backed by Java getStopNewFrames, an untyped StateFlow.
    /// </summary>
    Xamarin.KotlinX.Coroutines.Flow.IStateFlow? StopNewFrames {
      // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataCameraView.ViewModel']/method[@name='getStopNewFrames' and count(parameter)=0]"
      [Register ("getStopNewFrames", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetStopNewFramesHandler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker, Lorvovo.GTR.UI")]
      get;
    }


    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataCameraView.ViewModel']/method[@name='genericTextScanned' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandlerResult']]"
    [Register ("genericTextScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "GetGenericTextScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker, Lorvovo.GTR.UI")]
    void GenericTextScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result);

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataCameraView.ViewModel']/method[@name='onCancelClicked' and count(parameter)=0]"
    [Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker, Lorvovo.GTR.UI")]
    void OnCancelClicked ();

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataCameraView.ViewModel']/method[@name='onFlashClicked' and count(parameter)=0]"
    [Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker, Lorvovo.GTR.UI")]
    void OnFlashClicked ();
  }

  [global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/generictext/ITextDataCameraView$ViewModel", DoNotGenerateAcw=true)]
  internal unsafe partial class ITextDataCameraViewViewModelInvoker : global::Java.Lang.Object, ITextDataCameraViewViewModel 
  {
    /// <summary>
    /// Peer metadata for the nested Java interface. The $ in its name is how JNI spells a nested
    /// type, and every forwarded call below resolves against it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/generictext/ITextDataCameraView$ViewModel", typeof (ITextDataCameraViewViewModelInvoker));

    /// <summary>
    /// Global reference to the runtime class of the wrapped object. Only ThresholdClass reads it,
    /// because the calls here go through _members instead of method IDs.
    /// </summary>
    IntPtr class_ref;

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      // Returns the shared static peer metadata.
      get { return _members; }
    }

    protected override IntPtr ThresholdClass {
      // Gives the base class the class reference taken in the constructor.
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps an existing Java implementation; transfer states whether this wrapper takes over the
    /// incoming reference.
    /// </summary>
    public ITextDataCameraViewViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
    {
      // The local class reference from GetObjectClass is promoted to a global reference so it
      // outlives the current JNI frame, and the local reference is then deleted.
      IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
      class_ref = JNIEnv.NewGlobalRef (local_ref);
      JNIEnv.DeleteLocalRef (local_ref);
    }

    /// <summary>
    /// Frees the class reference once and zeroes the field, so a repeated Dispose does not delete
    /// it a second time.
    /// </summary>
    protected override void Dispose (bool disposing)
    {
      if (this.class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef (this.class_ref);
      this.class_ref = IntPtr.Zero;
      base.Dispose (disposing);
    }

    public IStateFlow? CameraOpened {
      get {
        // The id string combines the Java method name and its JNI signature, and _members resolves
        // it on the Java interface.
        const string __id = "getCameraOpened.()Lkotlinx/coroutines/flow/StateFlow;";
        try {
          // InvokeAbstractObjectMethod dispatches virtually, so the wrapped object's own
          // getCameraOpened runs; no arguments means null is passed instead of a buffer.
          var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
          // TransferLocalRef hands the returned local reference to the new wrapper, which then
          // frees it. A Java null comes back as null.
          return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    /// <summary>
    /// Sends one frame result to Java genericTextScanned. A null result is sent as a zero handle,
    /// which is Java null.
    /// </summary>
    public unsafe void GenericTextScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result)
    {
      const string __id = "genericTextScanned.(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
      try {
        _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
      } finally {
        // Keeps the managed result wrapper reachable until the Java call returns, so a garbage
        // collection during the call cannot release its handle.
        global::System.GC.KeepAlive (result);
      }
    }

    public IStateFlow? CurrentStep {
      get {
        // Resolved on the Java interface in the same way as getCameraOpened.
        const string __id = "getCurrentStep.()Lkotlinx/coroutines/flow/StateFlow;";
        try {
          var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
          // The wrapper owns the returned local reference; a null result stays null.
          return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    public IStateFlow? Flash {
      get {
        // Names Java getFlash with its JNI signature.
        const string __id = "getFlash.()Lkotlinx/coroutines/flow/StateFlow;";
        try {
          var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
          // Wraps the returned StateFlow and takes ownership of its local reference.
          return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    public IGenericTextRecognizer? Scanner {
      get {
        // The declared Java return type is GenericTextRecognizer, which is wrapped as the managed
        // IGenericTextRecognizer interface.
        const string __id = "getScanner.()Lio/lorvovo/sdk/generictext/GenericTextRecognizer;";
        try {
          var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
          // TransferLocalRef passes ownership of the recognizer reference to the returned wrapper.
          return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Generictext.IGenericTextRecognizer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    public IStateFlow? StopNewFrames {
      get {
        // Names Java getStopNewFrames with its JNI signature.
        const string __id = "getStopNewFrames.()Lkotlinx/coroutines/flow/StateFlow;";
        try {
          var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
          // Wraps the returned StateFlow and takes ownership of its local reference.
          return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    public void OnCancelClicked ()
    {
      // A no-argument void method, so the call passes null instead of an argument buffer.
      const string __id = "onCancelClicked.()V";
      try {
        _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
      } finally {
      }
    }

    public void OnFlashClicked ()
    {
      // Same no-argument call shape as OnCancelClicked, for onFlashClicked.
      const string __id = "onFlashClicked.()V";
      try {
        _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
      } finally {
      }
    }

    /// <summary>
    /// Cached delegate for the Java-to-managed getCameraOpened callback. It is built once and kept
    /// static so it stays reachable while registered.
    /// </summary>
    static Delegate? cb_getCameraOpened;
    /// <summary>
    /// Found through the handler name in the Register attribute of CameraOpened.
    /// </summary>
    static Delegate GetGetCameraOpenedHandler ()
    {
      if (cb_getCameraOpened == null)
        cb_getCameraOpened = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraOpened);
      return cb_getCameraOpened;
    }

    /// <summary>
    /// Runs when Java reads getCameraOpened on this peer. It reads the managed property, and
    /// ToLocalJniHandle returns a new local reference for Java, or zero for null.
    /// </summary>
    static IntPtr n_GetCameraOpened (IntPtr jnienv, IntPtr native__this)
    {
      global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return JNIEnv.ToLocalJniHandle (__this.CameraOpened);
    }

    /// <summary>
    /// Cached delegate for the genericTextScanned callback, built on the first request.
    /// </summary>
    static Delegate? cb_genericTextScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
    static Delegate GetGenericTextScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler ()
    {
      if (cb_genericTextScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
        cb_genericTextScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GenericTextScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_);
      return cb_genericTextScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
    }

    /// <summary>
    /// Java-to-managed entry for genericTextScanned. It resolves the peer and the result without
    /// taking ownership of their references; a zero result handle arrives as null.
    /// </summary>
    static void n_GenericTextScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
    {
      global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult> (native_result, JniHandleOwnership.DoNotTransfer)!;
      __this.GenericTextScanned (result);
    }

    /// <summary>
    /// Cached delegate for the getCurrentStep callback.
    /// </summary>
    static Delegate? cb_getCurrentStep;
    static Delegate GetGetCurrentStepHandler ()
    {
      if (cb_getCurrentStep == null)
        cb_getCurrentStep = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentStep);
      return cb_getCurrentStep;
    }

    /// <summary>
    /// Returns CurrentStep to Java as a fresh local reference.
    /// </summary>
    static IntPtr n_GetCurrentStep (IntPtr jnienv, IntPtr native__this)
    {
      global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return JNIEnv.ToLocalJniHandle (__this.CurrentStep);
    }

    /// <summary>
    /// Cached delegate for the getFlash callback.
    /// </summary>
    static Delegate? cb_getFlash;
    static Delegate GetGetFlashHandler ()
    {
      if (cb_getFlash == null)
        cb_getFlash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFlash);
      return cb_getFlash;
    }

    /// <summary>
    /// Returns Flash to Java as a fresh local reference.
    /// </summary>
    static IntPtr n_GetFlash (IntPtr jnienv, IntPtr native__this)
    {
      global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return JNIEnv.ToLocalJniHandle (__this.Flash);
    }

    /// <summary>
    /// Cached delegate for the getScanner callback.
    /// </summary>
    static Delegate? cb_getScanner;
    static Delegate GetGetScannerHandler ()
    {
      if (cb_getScanner == null)
        cb_getScanner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScanner);
      return cb_getScanner;
    }

    /// <summary>
    /// Returns Scanner to Java as a fresh local reference, or zero when it is null.
    /// </summary>
    static IntPtr n_GetScanner (IntPtr jnienv, IntPtr native__this)
    {
      global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return JNIEnv.ToLocalJniHandle (__this.Scanner);
    }

    /// <summary>
    /// Cached delegate for the getStopNewFrames callback.
    /// </summary>
    static Delegate? cb_getStopNewFrames;
    static Delegate GetGetStopNewFramesHandler ()
    {
      if (cb_getStopNewFrames == null)
        cb_getStopNewFrames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStopNewFrames);
      return cb_getStopNewFrames;
    }

    /// <summary>
    /// Returns StopNewFrames to Java as a fresh local reference.
    /// </summary>
    static IntPtr n_GetStopNewFrames (IntPtr jnienv, IntPtr native__this)
    {
      global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return JNIEnv.ToLocalJniHandle (__this.StopNewFrames);
    }

    /// <summary>
    /// Cached delegate for the onCancelClicked callback, which takes no arguments and returns
    /// nothing.
    /// </summary>
    static Delegate? cb_onCancelClicked;
    static Delegate GetOnCancelClickedHandler ()
    {
      if (cb_onCancelClicked == null)
        cb_onCancelClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancelClicked);
      return cb_onCancelClicked;
    }

    /// <summary>
    /// Resolves the managed peer from native__this and forwards the cancel tap.
    /// </summary>
    static void n_OnCancelClicked (IntPtr jnienv, IntPtr native__this)
    {
      global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      __this.OnCancelClicked ();
    }

    /// <summary>
    /// Cached delegate for the onFlashClicked callback.
    /// </summary>
    static Delegate? cb_onFlashClicked;
    static Delegate GetOnFlashClickedHandler ()
    {
      if (cb_onFlashClicked == null)
        cb_onFlashClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFlashClicked);
      return cb_onFlashClicked;
    }

    /// <summary>
    /// Resolves the managed peer from native__this and forwards the flash tap.
    /// </summary>
    static void n_OnFlashClicked (IntPtr jnienv, IntPtr native__this)
    {
      global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModelInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      __this.OnFlashClicked ();
    }

  }
}
