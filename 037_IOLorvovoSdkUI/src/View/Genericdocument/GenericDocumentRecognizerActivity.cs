/*
 * Lets C# code drive a Java document-recognition activity by forwarding each member over JNI to
 * the Java class, method name and signature it names. The outer activity type offers the static
 * entry points: NewIntent builds a launch Intent from a GenericDocumentRecognizerConfiguration,
 * ExtractResult turns a result code and returned Intent into a
 * GenericDocumentRecognizerActivityResult, and ForceClose takes a Context. ResultContract offers
 * the same launch-and-parse pair in the AndroidX activity-result contract form. Each of the three
 * types keeps its own static _members cache, which resolves Java class and method IDs from the
 * "name.signature" strings. Calls with arguments marshal them into a stackalloc buffer, invoke
 * through _members, wrap any returned reference, and keep managed arguments alive until the call
 * has returned.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument
{
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/genericdocument/GenericDocumentRecognizerActivity", DoNotGenerateAcw=true)]
	public sealed partial class GenericDocumentRecognizerActivity : global::IO.Lorvovo.Sdk.UI.View.Genericdocument.BaseGenericDocumentRecognizerActivity, global::IO.Lorvovo.Sdk.UI.DI.IHasComponent {
    /// <summary>
    /// JNI class handle of the Java activity class, read from the shared _members cache; the `new`
    /// modifier hides the base class's own class_ref.
    /// </summary>
    internal new static nint class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Hands the runtime this type's member cache, so lookups resolve against the activity class
    /// rather than the base class.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }

    /// <summary>
    /// The runtime compares the object's type against ThresholdClass and ThresholdType to decide
    /// whether a call may go straight to the Java method or must dispatch virtually.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    protected override nint ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Used by the runtime to wrap a Java activity that already exists; transfer says whether this
    /// wrapper takes over the given reference.
    /// </summary>
    internal GenericDocumentRecognizerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Caches the Java class and resolved method IDs; every __id string below must match a Java
    /// name and signature exactly, or the lookup fails at run time.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/GenericDocumentRecognizerActivity", typeof (GenericDocumentRecognizerActivity));

    /// <summary>
    /// Creates a new Java activity object and binds this wrapper to it.
    /// </summary>
    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe GenericDocumentRecognizerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A nonzero Handle means the base constructor has already bound this wrapper to a Java
      // object, so creating a second one would orphan it.
      if (Handle != IntPtr.Zero)
        return;
      // Allocates the Java object of the runtime type and returns a local reference to it.
      global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
      // Takes ownership of the local reference, so the wrapper holds the Java object past the
      // current JNI frame.
      SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
      // Runs the Java no-argument constructor only after the handle is set, so the Java object
      // already maps to this wrapper.
      _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentRecognizerActivity']/method[@name='getTerminateCondition' and count(parameter)=0]"
    protected unsafe override global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition TerminateCondition {
      // Dispatched through InvokeAbstractObjectMethod, so the Java override of
      // getTerminateCondition is the one that runs.
      [global::Android.Runtime.Register ("getTerminateCondition", "()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;", "")]
      get {
        const string __id = "getTerminateCondition.()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;";
        try {
          global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
          // Wraps the returned reference as ITerminateCondition and takes ownership of the local
          // reference.
          return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentRecognizerActivity']/method[@name='extractResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']]"
    [global::Android.Runtime.Register ("extractResult", "(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/genericdocument/GenericDocumentRecognizerActivity$Result;", "")]
    public static unsafe global::IO.Lorvovo.Sdk.UI.View.Genericdocument.GenericDocumentRecognizerActivity.GenericDocumentRecognizerActivityResult ExtractResult (int resultCode, global::Android.Content.Intent? data)
    {
      // Static call that passes a result code and the Intent an activity returned, and gets back a
      // Result wrapper.
      const string __id = "extractResult.(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/genericdocument/GenericDocumentRecognizerActivity$Result;";
      try {
        // Two slots, in Java parameter order: the int code, then the Intent handle.
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (resultCode);
        // A null Intent is passed as IntPtr.Zero, which Java receives as null.
        __args [1] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
        global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
        // Wraps the returned Java Result object as GenericDocumentRecognizerActivityResult and
        // takes ownership of its local reference.
        return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.GenericDocumentRecognizerActivity.GenericDocumentRecognizerActivityResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // Keeps the Intent wrapper reachable until the JNI call has finished, so its handle cannot
        // be released mid-call.
        global::System.GC.KeepAlive (data);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentRecognizerActivity']/method[@name='forceClose' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
    [global::Android.Runtime.Register ("forceClose", "(Landroid/content/Context;)V", "")]
    public static unsafe void ForceClose (global::Android.Content.Context? context)
    {
      // Static void call that passes only a Context; a null Context is sent as Java null.
      const string __id = "forceClose.(Landroid/content/Context;)V";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
        _members.StaticMethods.InvokeVoidMethod (__id, __args);
      } finally {
        // Keeps the Context wrapper alive across the JNI call.
        global::System.GC.KeepAlive (context);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentRecognizerActivity']/method[@name='newIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.lorvovo.sdk.ui.view.genericdocument.configuration.GenericDocumentRecognizerConfiguration']]"
    [global::Android.Runtime.Register ("newIntent", "(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/genericdocument/configuration/GenericDocumentRecognizerConfiguration;)Landroid/content/Intent;", "")]
    [global::System.Obsolete ("deprecated")]
    public static unsafe global::Android.Content.Intent NewIntent (global::Android.Content.Context? context, global::IO.Lorvovo.Sdk.UI.View.Genericdocument.Configuration.GenericDocumentRecognizerConfiguration scannerConfiguration)
    {
      // Static call that returns an Intent built from a Context and a recognizer configuration;
      // marked obsolete, and ResultContract.CreateIntent takes the same two parameter types.
      const string __id = "newIntent.(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/genericdocument/configuration/GenericDocumentRecognizerConfiguration;)Landroid/content/Intent;";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
        // The configuration may be null at run time despite its non-nullable type, and then Java
        // receives null.
        __args [1] = new JniArgumentValue (scannerConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object) scannerConfiguration).Handle);
        global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
        // Wraps the returned Java Intent as Android.Content.Intent and owns its local reference.
        return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // Both arguments stay reachable until the JNI call returns.
        global::System.GC.KeepAlive (context);
        global::System.GC.KeepAlive (scannerConfiguration);
      }
    }

    [global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/genericdocument/GenericDocumentRecognizerActivity$Result", DoNotGenerateAcw=true)]
    public sealed partial class GenericDocumentRecognizerActivityResult : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.ILorvovoActivityResult {
      /// <summary>
      /// Class handle of the nested Java Result class, kept separate from the outer activity's
      /// cache.
      /// </summary>
      internal new static nint class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get {
          return _members;
        }
      }

      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
      protected override nint ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
      }

      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }

      /// <summary>
      /// Wraps an existing Java Result object, such as one returned by ExtractResult, Copy or
      /// ParseResult.
      /// </summary>
      internal GenericDocumentRecognizerActivityResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
      {
      }

      /// <summary>
      /// Member cache bound to the nested Java class name written with "$", which is how JNI names
      /// an inner class.
      /// </summary>
      static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/GenericDocumentRecognizerActivity$Result", typeof (GenericDocumentRecognizerActivityResult));

      // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentRecognizerActivity.Result']/method[@name='component1' and count(parameter)=0]"
      [global::Android.Runtime.Register ("component1", "()I", "")]
      public unsafe int Component1 ()
      {
        // Reads an int; Component1 and Component2 match in type the first two constructor
        // parameters.
        const string __id = "component1.()I";
        try {
          // Nonvirtual call to this exact Java method; the class is sealed, so no override can be
          // skipped.
          return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
        } finally {
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentRecognizerActivity.Result']/method[@name='component2' and count(parameter)=0]"
      [global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
      public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper> Component2 ()
      {
        const string __id = "component2.()Ljava/util/List;";
        try {
          // Wraps the returned java.util.List as an IList of ResultWrapper and takes ownership of
          // its local reference.
          return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentRecognizerActivity.Result']/method[@name='component3' and count(parameter)=0]"
      [global::Android.Runtime.Register ("component3", "()Z", "")]
      public unsafe bool Component3 ()
      {
        // Component3 and Component4 each read a boolean, matching in type the third and fourth
        // constructor parameters.
        const string __id = "component3.()Z";
        try {
          return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
        } finally {
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentRecognizerActivity.Result']/method[@name='component4' and count(parameter)=0]"
      [global::Android.Runtime.Register ("component4", "()Z", "")]
      public unsafe bool Component4 ()
      {
        // Same boolean read as Component3, through its own method ID.
        const string __id = "component4.()Z";
        try {
          return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
        } finally {
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentRecognizerActivity.Result']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;io.lorvovo.sdk.ui.result.ResultWrapper&gt;'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
      [global::Android.Runtime.Register ("copy", "(ILjava/util/List;ZZ)Lio/lorvovo/sdk/ui/view/genericdocument/GenericDocumentRecognizerActivity$Result;", "")]
      public unsafe global::IO.Lorvovo.Sdk.UI.View.Genericdocument.GenericDocumentRecognizerActivity.GenericDocumentRecognizerActivityResult Copy (int resultCode, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper>? result, bool isLicenseInvalid, bool sdkIsNotInitialized)
      {
        // Asks the Java object for a new Result built from the four values given, in constructor
        // order.
        const string __id = "copy.(ILjava/util/List;ZZ)Lio/lorvovo/sdk/ui/view/genericdocument/GenericDocumentRecognizerActivity$Result;";
        // Gets a local JNI reference to a Java list holding the managed list's items; it must be
        // released in finally.
        IntPtr native_result = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper>.ToLocalJniHandle (result);
        try {
          JniArgumentValue* __args = stackalloc JniArgumentValue [4];
          __args [0] = new JniArgumentValue (resultCode);
          __args [1] = new JniArgumentValue (native_result);
          __args [2] = new JniArgumentValue (isLicenseInvalid);
          __args [3] = new JniArgumentValue (sdkIsNotInitialized);
          // Slots keep Java order: int code, list, then the two flags.
          global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
          return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.GenericDocumentRecognizerActivity.GenericDocumentRecognizerActivityResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
          // Releases the list's local reference even when the call throws, so failures do not use
          // up the local reference table.
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_result);
          // Keeps the managed list alive until the Java call no longer needs it.
          global::System.GC.KeepAlive (result);
        }
      }

      // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentRecognizerActivity.Result']/constructor[@name='GenericDocumentRecognizerActivity.Result' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;io.lorvovo.sdk.ui.result.ResultWrapper&gt;'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
      [global::Android.Runtime.Register (".ctor", "(ILjava/util/List;ZZ)V", "")]
      public unsafe GenericDocumentRecognizerActivityResult (int resultCode, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper>? result, bool isLicenseInvalid, bool sdkIsNotInitialized) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        // Skips creating a Java object if the base constructor has already bound one.
        if (Handle != IntPtr.Zero)
          return;

        // The list is turned into a local JNI reference before the try, so finally can always
        // delete it.
        IntPtr native_result = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper>.ToLocalJniHandle (result);

        try {
          JniArgumentValue* __args = stackalloc JniArgumentValue [4];
          __args [0] = new JniArgumentValue (resultCode);
          __args [1] = new JniArgumentValue (native_result);
          __args [2] = new JniArgumentValue (isLicenseInvalid);
          __args [3] = new JniArgumentValue (sdkIsNotInitialized);
          // Allocates the Java Result object with the four-argument signature and returns a local
          // reference.
          var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/util/List;ZZ)V", GetType (), __args);
          SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
          // The Java constructor gets the same argument buffer that StartCreateInstance got.
          _members.InstanceMethods.FinishCreateInstance ("(ILjava/util/List;ZZ)V", this, __args);
        } finally {
          // Deletes the temporary list reference; the Java object keeps its own reference if it
          // stored the list.
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_result);
          global::System.GC.KeepAlive (result);
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentRecognizerActivity.Result']/method[@name='getResultCode' and count(parameter)=0]"
      public unsafe int ResultCode {
        [global::Android.Runtime.Register ("getResultCode", "()I", "")]
        get {
          // Read through a virtual Java call, so the value comes from the Java object's
          // getResultCode.
          const string __id = "getResultCode.()I";
          try {
            return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
          } finally {
          }
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentRecognizerActivity.Result']/method[@name='getResultOk' and count(parameter)=0]"
      public unsafe bool ResultOk {
        [global::Android.Runtime.Register ("getResultOk", "()Z", "")]
        get {
          // The boolean comes from Java's getResultOk; this C# code does not compute it from
          // ResultCode.
          const string __id = "getResultOk.()Z";
          try {
            return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
          } finally {
          }
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentRecognizerActivity.Result']/method[@name='isLicenseInvalid' and count(parameter)=0]"
      public unsafe bool IsLicenseInvalid {
        [global::Android.Runtime.Register ("isLicenseInvalid", "()Z", "")]
        get {
          // Virtual Java getter isLicenseInvalid, returned as a boolean.
          const string __id = "isLicenseInvalid.()Z";
          try {
            return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
          } finally {
          }
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentRecognizerActivity.Result']/method[@name='getSdkIsNotInitialized' and count(parameter)=0]"
      public unsafe bool SdkIsNotInitialized {
        [global::Android.Runtime.Register ("getSdkIsNotInitialized", "()Z", "")]
        get {
          // Virtual Java getter getSdkIsNotInitialized, returned as a boolean.
          const string __id = "getSdkIsNotInitialized.()Z";
          try {
            return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
          } finally {
          }
        }
      }
    }

    [global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/genericdocument/GenericDocumentRecognizerActivity$ResultContract", DoNotGenerateAcw=true)]
    public sealed partial class ResultContract : global::AndroidX.Activity.Result.Contract.ActivityResultContract {
      /// <summary>
      /// Class handle of the nested Java contract class, resolved through this type's own cache.
      /// </summary>
      internal new static nint class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get {
          return _members;
        }
      }

      /// <summary>
      /// Lets the runtime tell this sealed contract apart from its ActivityResultContract base when
      /// choosing dispatch.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
      protected override nint ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
      }

      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }

      /// <summary>
      /// Wraps an existing Java contract object handed to managed code.
      /// </summary>
      internal ResultContract (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
      {
      }

      /// <summary>
      /// Member cache for the Java contract class; its method IDs are separate from those of the
      /// activity and Result classes.
      /// </summary>
      static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/GenericDocumentRecognizerActivity$ResultContract", typeof (ResultContract));

      // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentRecognizerActivity.ResultContract']/method[@name='createIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.lorvovo.sdk.ui.view.genericdocument.configuration.GenericDocumentRecognizerConfiguration']]"
      [global::Android.Runtime.Register ("createIntent", "(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/genericdocument/configuration/GenericDocumentRecognizerConfiguration;)Landroid/content/Intent;", "")]
      public unsafe global::Android.Content.Intent CreateIntent (global::Android.Content.Context context, global::IO.Lorvovo.Sdk.UI.View.Genericdocument.Configuration.GenericDocumentRecognizerConfiguration input)
      {
        // Builds the launch Intent from a Context and a configuration, through the Java contract's
        // virtual createIntent.
        const string __id = "createIntent.(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/genericdocument/configuration/GenericDocumentRecognizerConfiguration;)Landroid/content/Intent;";
        try {
          JniArgumentValue* __args = stackalloc JniArgumentValue [2];
          // Null arguments become Java null.
          __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
          __args [1] = new JniArgumentValue (input == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
          global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
          return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
          // Both wrappers are kept alive until the Java method returns.
          global::System.GC.KeepAlive (context);
          global::System.GC.KeepAlive (input);
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentRecognizerActivity.ResultContract']/constructor[@name='GenericDocumentRecognizerActivity.ResultContract' and count(parameter)=0]"
      [global::Android.Runtime.Register (".ctor", "()V", "")]
      public unsafe ResultContract () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        // Same bind-once guard as the other public constructors: an existing handle is left in
        // place.
        if (Handle != IntPtr.Zero)
          return;
        global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
        // The wrapper takes ownership of the new Java contract's local reference.
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        // Calls the Java no-argument constructor once the handle mapping exists.
        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/class[@name='GenericDocumentRecognizerActivity.ResultContract']/method[@name='parseResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']]"
      [global::Android.Runtime.Register ("parseResult", "(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/genericdocument/GenericDocumentRecognizerActivity$Result;", "")]
      public unsafe override global::Java.Lang.Object? ParseResult (int resultCode, global::Android.Content.Intent? intent)
      {
        // The Java method returns a Result, but this override has to return Java.Lang.Object, so
        // callers cast the value to GenericDocumentRecognizerActivityResult.
        const string __id = "parseResult.(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/genericdocument/GenericDocumentRecognizerActivity$Result;";
        try {
          JniArgumentValue* __args = stackalloc JniArgumentValue [2];
          __args [0] = new JniArgumentValue (resultCode);
          // A null Intent, for example when no data came back, is passed through as Java null.
          __args [1] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
          global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
          // Wraps the reference as a plain Java.Lang.Object, matching the override's declared
          // return type.
          return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
          // Only the Intent needs keeping alive; the result code is a plain int.
          global::System.GC.KeepAlive (intent);
        }
      }
    }
	}
}
