/*
 * Exposes a sealed scanner activity and two nested types to managed code.
 * DocumentScannerActivityResult holds a result code, a list of Page objects and two boolean flags,
 * all read back from its Java object. ResultContract builds a launch Intent from a context and a
 * DocumentScannerConfiguration, and turns a returned code and Intent back into a result object.
 * The static members ExtractResult, ForceClose and NewIntent call Java statics with no instance.
 * Each member converts its arguments to JNI values, invokes the Java method through the owning
 * type's own _members table, and wraps any returned local reference as a managed peer.
 */
using System;
using Android.Runtime;
using IO.Lorvovo.Sdk.Persistence;
using Java.Interop;
using Java.Lang;

namespace IO.Lorvovo.Sdk.UI.View.Camera;

// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']"
[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/camera/DocumentScannerActivity", DoNotGenerateAcw=true)]
public sealed partial class DocumentScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Camera.BaseDocumentScannerActivity, global::IO.Lorvovo.Sdk.UI.DI.IHasComponent {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/nested-class[@name='Result']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/camera/DocumentScannerActivity$Result", DoNotGenerateAcw=true)]
	public sealed partial class DocumentScannerActivityResult : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.ILorvovoActivityResult {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/nested-class[@name='Result']/method[@name='getResult' and count(parameter)=0]"
		public unsafe Java.Lang.Object? Result {
			// Each read calls Java getResult. The returned java.util.List handle is wrapped as a
			// JavaList<Page>, which then owns the local reference, and is exposed as
			// Java.Lang.Object.
			[global::Android.Runtime.Register ("getResult", "()Ljava/util/List;", "")]
			get {
				return (global::Java.Lang.Object) global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getResult.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page>? GetJavaResult ()
		{
			// Calls Result again, which makes a fresh JNI call, and narrows it with "as". The
			// answer is null when Result is null or is not a JavaList<Page>.
			return this.Result as global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>;
		}


		/// <summary>
		/// JNI class reference for the nested Result class. It hides the base class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the Result class's own member table so calls resolve against
			// DocumentScannerActivity$Result.
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Class handle the runtime uses, together with ThresholdType, to choose the JNI
			// dispatch style.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java Result object that already exists. This is the path used when Java hands an
		/// instance back.
		/// </summary>
		internal DocumentScannerActivityResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/nested-class[@name='Result']/constructor[@name='DocumentScannerActivity.Result' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;io.lorvovo.sdk.persistence.Page&gt;'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/util/List;ZZ)V", "")]
		public unsafe DocumentScannerActivityResult (int resultCode, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> result, bool isLicenseInvalid, bool sdkIsNotInitialized) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a Java list reference before the call. That reference
			// is released in the finally block whether or not construction succeeds.
			IntPtr native_result = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.ToLocalJniHandle (result);
			try {
				// The four slots must follow the "(ILjava/util/List;ZZ)V" signature: int code,
				// list, license flag, not-initialized flag. Swapping the two booleans would not be
				// caught, because both are Z.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (resultCode);
				__args [1] = new JniArgumentValue (native_result);
				__args [2] = new JniArgumentValue (isLicenseInvalid);
				__args [3] = new JniArgumentValue (sdkIsNotInitialized);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/util/List;ZZ)V", this.GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor with
				// the same arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/util/List;ZZ)V", this, __args);
			} finally {
				// Frees the temporary local reference made for the list. Local references are
				// limited, so leaving it would leak one per constructed result.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_result);
				// Only Java-backed lists need to stay reachable, since only their handle could
				// have been what was passed.
				if (result is global::Android.Runtime.IJavaObject) global::System.GC.KeepAlive (result);
			}
		}

#pragma warning disable 1591
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/nested-class[@name='Result']/method[@name='isLicenseInvalid' and count(parameter)=0]"
		public unsafe global::System.Boolean IsLicenseInvalid {
			[global::Android.Runtime.Register ("isLicenseInvalid", "()Z", "")]
			get {
				const string __id = "isLicenseInvalid.()Z";
			try {
				// Every read is a JNI call using an abstract-method lookup. Nothing is cached on
				// the managed side.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			} finally {
			}
			}
		}
#pragma warning restore 1591

#pragma warning disable 1591
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/nested-class[@name='Result']/method[@name='getResultCode' and count(parameter)=0]"
		public unsafe global::System.Int32 ResultCode {
			[global::Android.Runtime.Register ("getResultCode", "()I", "")]
			get {
				const string __id = "getResultCode.()I";
			try {
				// Reads the stored result code from Java on each access.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			} finally {
			}
			}
		}
#pragma warning restore 1591

#pragma warning disable 1591
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/nested-class[@name='Result']/method[@name='getResultOk' and count(parameter)=0]"
		public unsafe global::System.Boolean ResultOk {
			[global::Android.Runtime.Register ("getResultOk", "()Z", "")]
			get {
				const string __id = "getResultOk.()Z";
			try {
				// Reads getResultOk from Java. The code here does not show how it relates to
				// ResultCode.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			} finally {
			}
			}
		}
#pragma warning restore 1591

#pragma warning disable 1591
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/nested-class[@name='Result']/method[@name='getSdkIsNotInitialized' and count(parameter)=0]"
		public unsafe global::System.Boolean SdkIsNotInitialized {
			[global::Android.Runtime.Register ("getSdkIsNotInitialized", "()Z", "")]
			get {
				const string __id = "getSdkIsNotInitialized.()Z";
			try {
				// Reads getSdkIsNotInitialized from Java on each access.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			} finally {
			}
			}
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/nested-class[@name='Result']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()I", "")]
		public unsafe global::System.Int32 Component1 ()
		{
			const string __id = "component1.()I";

			try {
				// Nonvirtual call to component1. Its int return type matches the first constructor
				// parameter.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/nested-class[@name='Result']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> Component2 ()
		{
			const string __id = "component2.()Ljava/util/List;";

			try {
				// Returns a JavaList<Page> that wraps, and owns, the local reference to the list
				// that component2 returns.
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/nested-class[@name='Result']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Z", "")]
		public unsafe global::System.Boolean Component3 ()
		{
			const string __id = "component3.()Z";

			try {
				// Nonvirtual call to component3, one of the two boolean components.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/nested-class[@name='Result']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Z", "")]
		public unsafe global::System.Boolean Component4 ()
		{
			const string __id = "component4.()Z";

			try {
				// Nonvirtual call to component4. It is boolean, like component3, so the two can
				// only be told apart by which Java method is called.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/nested-class[@name='Result']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;io.lorvovo.sdk.persistence.Page&gt;'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("copy", "(ILjava/util/List;ZZ)Lio/lorvovo/sdk/ui/view/camera/DocumentScannerActivity$Result;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Camera.DocumentScannerActivity.DocumentScannerActivityResult? Copy (int resultCode, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> result, bool isLicenseInvalid, bool sdkIsNotInitialized)
		{
			// Copy marshals its arguments exactly as the constructor does, but calls the Java copy
			// method on this instance and gets back a separate Result object.
			IntPtr native_result = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.ToLocalJniHandle (result);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (resultCode);
				__args [1] = new JniArgumentValue (native_result);
				__args [2] = new JniArgumentValue (isLicenseInvalid);
				__args [3] = new JniArgumentValue (sdkIsNotInitialized);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(ILjava/util/List;ZZ)Lio/lorvovo/sdk/ui/view/camera/DocumentScannerActivity$Result;", this, __args);
				// The returned Result local reference is handed to a new managed peer, or to an
				// existing one. A null return yields null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.DocumentScannerActivity.DocumentScannerActivityResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary list reference even if copy throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_result);
				if (result is global::Android.Runtime.IJavaObject) global::System.GC.KeepAlive (result);
			}
		}

		/// <summary>
		/// Member table for the nested DocumentScannerActivity$Result Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/camera/DocumentScannerActivity$Result", typeof (DocumentScannerActivityResult));
	}
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/nested-class[@name='ResultContract']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/camera/DocumentScannerActivity$ResultContract", DoNotGenerateAcw=true)]
	public sealed partial class ResultContract : global::AndroidX.Activity.Result.Contract.ActivityResultContract {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/nested-class[@name='ResultContract']/constructor[@name='DocumentScannerActivity.ResultContract' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ResultContract () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creates the Java contract object through its no-argument constructor unless a handle
			// is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/nested-class[@name='ResultContract']/method[@name='createIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.lorvovo.sdk.ui.view.camera.configuration.DocumentScannerConfiguration']]"
		[global::Android.Runtime.Register ("createIntent", "(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/camera/configuration/DocumentScannerConfiguration;)Landroid/content/Intent;", "")]
		public unsafe global::Android.Content.Intent? CreateIntent (global::Android.Content.Context? context, global::IO.Lorvovo.Sdk.UI.View.Camera.Configuration.DocumentScannerConfiguration? input)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null context or configuration becomes IntPtr.Zero. The Java createIntent decides
				// how to handle a null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
			// Uses an abstract-method lookup, so the Java implementation on the contract's runtime
			// class runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createIntent.(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/camera/configuration/DocumentScannerConfiguration;)Landroid/content/Intent;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both arguments reachable until the JNI call has finished with their
				// handles.
				if (context != null)
					global::System.GC.KeepAlive (context);
				if (input != null)
					global::System.GC.KeepAlive (input);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/nested-class[@name='ResultContract']/method[@name='parseResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("parseResult", "(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/camera/DocumentScannerActivity$Result;", "")]
		public unsafe override global::Java.Lang.Object? ParseResult (int resultCode, global::Android.Content.Intent? intent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (resultCode);
				// The result code is passed through unchanged. A null intent becomes IntPtr.Zero.
				__args [1] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("parseResult.(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/camera/DocumentScannerActivity$Result;", this, __args);
				// The value is wrapped with GetObject<Java.Lang.Object>, so its static type is
				// Java.Lang.Object even though the Java method returns a Result.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (intent != null)
					global::System.GC.KeepAlive (intent);
			}
		}

		/// <summary>
		/// JNI class reference for the nested ResultContract class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the contract's own member table.
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Class handle the runtime uses to choose the dispatch style for the contract.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java contract object. The transfer argument sets ownership of the
		/// reference.
		/// </summary>
		internal ResultContract (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table keyed to DocumentScannerActivity$ResultContract.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/camera/DocumentScannerActivity$ResultContract", typeof (ResultContract));
	}


#pragma warning disable 1591
	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/method[@name='closeSnapping' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.camera.DocumentScannerNavigationEvent.CloseSnapping']]"
	[global::Android.Runtime.Register ("closeSnapping", "(Lio/lorvovo/sdk/ui/view/camera/DocumentScannerNavigationEvent$CloseSnapping;)V", "")]
	public override unsafe void CloseSnapping (global::IO.Lorvovo.Sdk.UI.View.Camera.DocumentScannerNavigationEvent.CloseSnapping? closeSnapping)
	{
		// Implements the abstract base method by forwarding to the Java closeSnapping. The empty
		// handler name in Register means no further managed callback is added at this level.
		const string __id = "closeSnapping.(Lio/lorvovo/sdk/ui/view/camera/DocumentScannerNavigationEvent$CloseSnapping;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null event becomes IntPtr.Zero, matching how the base callback passes a possibly
			// null event.
			__args [0] = new JniArgumentValue ((closeSnapping == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeSnapping).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			if (closeSnapping != null)
				global::System.GC.KeepAlive (closeSnapping);
		}
	}
#pragma warning restore 1591

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/method[@name='extractResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']]"
	[global::Android.Runtime.Register ("extractResult", "(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/camera/DocumentScannerActivity$Result;", "")]
	public static unsafe global::IO.Lorvovo.Sdk.UI.View.Camera.DocumentScannerActivity.DocumentScannerActivityResult? ExtractResult (int resultCode, global::Android.Content.Intent? data)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (resultCode);
			__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			// Static JNI call with no instance. The code and intent are passed as received, and a
			// null intent is sent as IntPtr.Zero.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("extractResult.(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/camera/DocumentScannerActivity$Result;", __args);
			// A null result from Java comes back as IntPtr.Zero and is returned as null.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Camera.DocumentScannerActivity.DocumentScannerActivityResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			if (data != null)
				global::System.GC.KeepAlive (data);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/method[@name='forceClose' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
	[global::Android.Runtime.Register ("forceClose", "(Landroid/content/Context;Z)V", "")]
	public static unsafe void ForceClose (global::Android.Content.Context? context, bool keepResult)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (keepResult);
			// Static call that passes the context handle and the keepResult flag to Java
			// forceClose. Nothing is returned.
			_members.StaticMethods.InvokeVoidMethod ("forceClose.(Landroid/content/Context;Z)V", __args);
		} finally {
			if (context != null)
				global::System.GC.KeepAlive (context);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/method[@name='newIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.lorvovo.sdk.ui.view.camera.configuration.DocumentScannerConfiguration']]"
	[global::Android.Runtime.Register ("newIntent", "(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/camera/configuration/DocumentScannerConfiguration;)Landroid/content/Intent;", "")]
	[global::System.Obsolete ("deprecated")]
	public static unsafe global::Android.Content.Intent? NewIntent (global::Android.Content.Context? context, global::IO.Lorvovo.Sdk.UI.View.Camera.Configuration.DocumentScannerConfiguration? documentScannerConfiguration)
	{
		// Static form of the same (context, configuration) to Intent call that
		// ResultContract.CreateIntent makes on an instance.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((documentScannerConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentScannerConfiguration).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("newIntent.(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/camera/configuration/DocumentScannerConfiguration;)Landroid/content/Intent;", __args);
			// Wraps the returned Intent local reference. A null reference gives null.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			if (context != null)
				global::System.GC.KeepAlive (context);
			if (documentScannerConfiguration != null)
				global::System.GC.KeepAlive (documentScannerConfiguration);
		}
	}

	/// <summary>
	/// Member table for the outer activity class. The static methods, the constructor and the
	/// overrides all go through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/camera/DocumentScannerActivity", typeof (DocumentScannerActivity));
	internal static new global::System.IntPtr class_ref {
		get {
			// JNI class reference for the outer activity. It hides the one on
			// BaseDocumentScannerActivity.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.camera']/class[@name='DocumentScannerActivity']/method[@name='&lt;init&gt;' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe DocumentScannerActivity () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips Java creation when the peer was already bound, for instance when it was activated
		// from an existing Java object.
		if (Handle != IntPtr.Zero)
			return;

		try {
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java "()V" constructor only after SetHandle has bound the new object to
			// this peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returns the outer activity's member table so inherited calls resolve against this Java
		// class.
		get { return _members; }
	}
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.IntPtr ThresholdClass {
		// Class handle the runtime compares against when choosing the JNI dispatch for this sealed
		// type.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		// Managed type paired with ThresholdClass for the dispatch decision.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java activity. The transfer argument sets ownership of javaReference.
	/// </summary>
	internal DocumentScannerActivity (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
