/*
 * Exposes a Java scanner activity class to C# through JNI. Each member forwards to a Java method,
 * looked up by its name and signature string in a per-class peer-member table, after turning
 * managed wrappers into raw handles. Returned references are wrapped back into managed objects.
 * The outer type offers static helpers: one builds a launch Intent, one decodes a result from a
 * result code and Intent, and one passes a Context to forceClose. The nested ResultContract
 * packages the same launch-and-parse pair as an AndroidX activity-result contract.
 * MRZScannerActivityResult wraps the Java result object, which holds a code, a recognition payload
 * and two flags. Null reference arguments reach Java as null handles, and each call keeps its
 * reference arguments alive until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Mrz {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZScannerActivity']"
		[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/ui/view/mrz/MRZScannerActivity", DoNotGenerateAcw=true)]
	public sealed partial class MRZScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Mrz.BaseMRZScannerActivity, global::IO.Lorvovo.Sdk.UI.DI.IHasComponent {

		/// <summary>
		/// Hides the base class's class_ref with the JNI class handle of this type's own Java
		/// class, read from the _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's table, so inherited calls resolve against
		/// this Java class and not the base one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the same Java class handle as class_ref, taken from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is MRZScannerActivity because the
		/// field initializer passes typeof(MRZScannerActivity).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
	
		/// <summary>
		/// Wraps an already existing Java instance from its raw reference instead of creating a new
		/// one; transfer tells the base constructor who owns that reference afterwards.
		/// </summary>
		internal MRZScannerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		/// <summary>
		/// Per-class table for the Java class named by this JNI path; every instance and static
		/// call in the outer type finds its Java method through it, using the name-plus-signature
		/// strings passed in.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/mrz/MRZScannerActivity", typeof (MRZScannerActivity));


		/// <summary>
		/// Passes a zero handle to the base, so no Java object is bound yet; the body then creates
		/// one.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe MRZScannerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object is already bound to this peer, so the
			// constructor stops without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance returns a local reference to the new Java object for the runtime
			// type, and SetHandle makes this peer own it. FinishCreateInstance then completes the
			// no-argument constructor with the peer attached. The finish step comes last because
			// it needs the handle that SetHandle sets.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZScannerActivity']/method[@name='getTerminateCondition' and count(parameter)=0]"
		protected override unsafe global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition TerminateCondition {
			[global::Android.Runtime.Register ("getTerminateCondition", "()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;", "")]
			get {
				// Calls getTerminateCondition virtually, so a Java override runs, and wraps the
				// returned local reference as an ITerminateCondition, taking ownership of it; a
				// null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getTerminateCondition.()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZScannerActivity']/method[@name='extractResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("extractResult", "(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/mrz/MRZScannerActivity$Result;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.Mrz.MRZScannerActivity.MRZScannerActivityResult ExtractResult (int resultCode, global::Android.Content.Intent data)
		{
			try {
				 // Packs the arguments into a stack-allocated JNI array in Java parameter order:
				 // the int code first, then the Intent handle, or a zero handle when data is null.
				 JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (resultCode);
				__args [1] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				// Calls the static Java extractResult and wraps the returned reference as the
				// nested result type, with this wrapper taking over the local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("extractResult.(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/mrz/MRZScannerActivity$Result;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.MRZScannerActivity.MRZScannerActivityResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps data reachable until Java has returned, so its Java reference is not
				// released while the raw handle taken from it is still in use.
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZScannerActivity']/method[@name='forceClose' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("forceClose", "(Landroid/content/Context;)V", "")]
		public static unsafe void ForceClose (global::Android.Content.Context context)
		{
			try {
				 JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Static void call, so nothing is wrapped or returned; the single argument is the
				// Context handle.
				_members.StaticMethods.InvokeVoidMethod ("forceClose.(Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZScannerActivity']/method[@name='newIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.lorvovo.sdk.ui.view.mrz.configuration.MRZScannerConfiguration']]"
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("newIntent", "(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfiguration;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent NewIntent (global::Android.Content.Context context, global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfiguration scannerConfiguration)
		{
			// Builds the launch Intent from a Context and a scanner configuration.
			// ResultContract.CreateIntent takes the same two argument types and returns an Intent
			// through an instance call instead.
			try {
				 JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (scannerConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object) scannerConfiguration).Handle);
				// Both handles are passed in Java parameter order, Context first; either may be
				// zero when its argument is null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newIntent.(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfiguration;)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments are kept alive past the JNI call, because only their raw handles
				// were placed in the argument array.
				GC.KeepAlive (context);
				GC.KeepAlive (scannerConfiguration);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/ui/view/mrz/MRZScannerActivity$ResultContract", DoNotGenerateAcw=true)]
		public sealed partial class ResultContract : global::AndroidX.Activity.Result.Contract.ActivityResultContract {
			/// <summary>
			/// Same class_ref pattern as the outer type, but resolved against the nested Java class
			/// through ResultContract's own table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}
		
			internal ResultContract (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		
			/// <summary>
			/// Table keyed by the nested Java class name with the $ separator; ResultContract's
			/// calls go through it and not through the outer table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/mrz/MRZScannerActivity$ResultContract", typeof (ResultContract));


			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe ResultContract () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the activity constructor: a handle that is already bound means no
				// new Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// Same three ordered steps as the outer constructor: start, take ownership with
				// SetHandle, then finish with the peer attached.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZScannerActivity.ResultContract']/method[@name='createIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.lorvovo.sdk.ui.view.mrz.configuration.MRZScannerConfiguration']]"
			[global::Android.Runtime.Register ("createIntent", "(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfiguration;)Landroid/content/Intent;", "")]
			public unsafe global::Android.Content.Intent CreateIntent (global::Android.Content.Context context, global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfiguration input)
			{
				// Creates the Intent that launches the scanner for the given configuration; a null
				// input is passed to Java as null.
				try {
					 JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue (input == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
					// Virtual invocation, so the Java class's own createIntent implementation
					// decides what the Intent contains.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createIntent.(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfiguration;)Landroid/content/Intent;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (context);
					GC.KeepAlive (input);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZScannerActivity.ResultContract']/method[@name='parseResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']]"
			[global::Android.Runtime.Register ("parseResult", "(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/mrz/MRZScannerActivity$Result;", "")]
			public override unsafe global::Java.Lang.Object ParseResult (int resultCode, global::Android.Content.Intent intent)
			{
				// Overrides the base contract's parse step. Java's method returns a Result, but
				// the override must keep the base return type, so callers convert the returned
				// Java.Lang.Object themselves.
				try {
					 JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (resultCode);
					__args [1] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("parseResult.(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/mrz/MRZScannerActivity$Result;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only intent is kept alive, since resultCode is an int value and holds no
					// Java reference.
					GC.KeepAlive (intent);
				}
			}

		}

		[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/ui/view/mrz/MRZScannerActivity$Result", DoNotGenerateAcw=true)]
		public sealed partial class MRZScannerActivityResult : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.ILorvovoActivityResult {
			/// <summary>
			/// Wraps the Java Result class; class_ref resolves through this nested type's own
			/// table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}
		
			internal MRZScannerActivityResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		
			/// <summary>
			/// Table for the nested Java Result class, used by the constructor, the property
			/// getters, componentN and copy.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/mrz/MRZScannerActivity$Result", typeof (MRZScannerActivityResult));


			/// <summary>
			/// Creates a Java Result from a code, a recognition payload and two flags. The same
			/// four-argument signature string is used in both the start and finish steps so they
			/// target one constructor.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "(ILio/lorvovo/mrzscanner/model/MRZRecognitionResult;ZZ)V", "")]
			public unsafe MRZScannerActivityResult (int resultCode, global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult result, bool isLicenseInvalid, bool sdkIsNotInitialized) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When a Java object is already bound, the four arguments are ignored and no Java
				// constructor runs.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Arguments are packed in Java order: int code, payload handle (zero when
					// result is null), then the two booleans.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (resultCode);
					__args [1] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
					__args [2] = new JniArgumentValue (isLicenseInvalid);
					__args [3] = new JniArgumentValue (sdkIsNotInitialized);
					JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(ILio/lorvovo/mrzscanner/model/MRZRecognitionResult;ZZ)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(ILio/lorvovo/mrzscanner/model/MRZRecognitionResult;ZZ)V", this, __args);
				} finally {
					// Keeps result alive until construction finishes, because only its raw handle
					// went into the argument array.
					GC.KeepAlive (result);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZScannerActivity.Result']/method[@name='isLicenseInvalid' and count(parameter)=0]"
			public unsafe bool IsLicenseInvalid {
				[global::Android.Runtime.Register ("isLicenseInvalid", "()Z", "")]
				get {
					// Read by a virtual call to isLicenseInvalid on the Java object; nothing is
					// cached on the managed side, so each access crosses JNI again.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isLicenseInvalid.()Z", this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZScannerActivity.Result']/method[@name='getResult' and count(parameter)=0]"
			public unsafe global::Java.Lang.Object Result {
				[global::Android.Runtime.Register ("getResult", "()Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "")]
				get {
					// Returns the payload typed only as Java.Lang.Object, although Java declares
					// an MRZRecognitionResult; Component2 returns the typed wrapper for the same
					// Java getter's type.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getResult.()Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZScannerActivity.Result']/method[@name='getResultCode' and count(parameter)=0]"
			public unsafe int ResultCode {
				[global::Android.Runtime.Register ("getResultCode", "()I", "")]
				get {
					// Virtual call to getResultCode; each read crosses JNI.
					return _members.InstanceMethods.InvokeAbstractInt32Method ("getResultCode.()I", this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZScannerActivity.Result']/method[@name='getResultOk' and count(parameter)=0]"
			public unsafe bool ResultOk {
				[global::Android.Runtime.Register ("getResultOk", "()Z", "")]
				get {
					// Read from Java's getResultOk; how this flag relates to ResultCode is decided
					// by the Java class.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getResultOk.()Z", this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZScannerActivity.Result']/method[@name='getSdkIsNotInitialized' and count(parameter)=0]"
			public unsafe bool SdkIsNotInitialized {
				[global::Android.Runtime.Register ("getSdkIsNotInitialized", "()Z", "")]
				get {
					// Virtual call to getSdkIsNotInitialized; like the other getters, it is not
					// cached.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getSdkIsNotInitialized.()Z", this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZScannerActivity.Result']/method[@name='component1' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component1", "()I", "")]
			public unsafe int Component1 ()
			{
				// The componentN methods are called nonvirtually, so exactly the Java Result
				// class's own implementation runs. By signature, component1 returns an int.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component1.()I", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZScannerActivity.Result']/method[@name='component2' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component2", "()Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "")]
			public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult Component2 ()
			{
				// Unlike the Result property, this wraps the payload as the typed
				// MRZRecognitionResult, taking ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZScannerActivity.Result']/method[@name='component3' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component3", "()Z", "")]
			public unsafe bool Component3 ()
			{
				// Returns one of the two boolean components; which flag it holds is defined in the
				// Java class.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component3.()Z", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZScannerActivity.Result']/method[@name='component4' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component4", "()Z", "")]
			public unsafe bool Component4 ()
			{
				// Returns the other boolean component, read through the same nonvirtual path as
				// component3.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component4.()Z", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MRZScannerActivity.Result']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='io.lorvovo.mrzscanner.model.MRZRecognitionResult'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
			[global::Android.Runtime.Register ("copy", "(ILio/lorvovo/mrzscanner/model/MRZRecognitionResult;ZZ)Lio/lorvovo/sdk/ui/view/mrz/MRZScannerActivity$Result;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Mrz.MRZScannerActivity.MRZScannerActivityResult Copy (int resultCode, global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult result, bool isLicenseInvalid, bool sdkIsNotInitialized)
			{
				// Asks Java for a Result built from the four given values through a nonvirtual
				// copy call on this instance, and wraps the returned object as a new managed peer.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (resultCode);
					__args [1] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
					__args [2] = new JniArgumentValue (isLicenseInvalid);
					__args [3] = new JniArgumentValue (sdkIsNotInitialized);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(ILio/lorvovo/mrzscanner/model/MRZRecognitionResult;ZZ)Lio/lorvovo/sdk/ui/view/mrz/MRZScannerActivity$Result;", this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.MRZScannerActivity.MRZScannerActivityResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps result alive until copy returns; the other three arguments are values
					// and hold no Java reference.
					GC.KeepAlive (result);
				}
			}

		}
	}
}
