/*
 * Exposes a Java activity and its two nested Java classes to managed code by forwarding every
 * member over JNI. Each call packs its arguments into a stack-allocated JniArgumentValue array,
 * invokes the Java method by its name and JNI signature through the type's static `_members`
 * table, and wraps any returned local reference as a managed peer. ExtractResult, ForceClose and
 * NewIntent call Java statics on the activity class. MedicalCertificateRecognizerActivityResult
 * wraps a result holding a code, a ResultWrapper and two flags. ResultContract lets an
 * activity-result launcher build the launch intent from a configuration and parse the returned
 * intent back into a result object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.MC {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/class[@name='MedicalCertificateRecognizerActivity']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/mc/MedicalCertificateRecognizerActivity", DoNotGenerateAcw=true)]
	public sealed class MedicalCertificateRecognizerActivity : global::IO.Lorvovo.Sdk.UI.View.MC.BaseMedicalCertificateRecognizerActivity {
		/// <summary>
		/// Handle of the Java class that `_members` resolves; `new` hides the base class's
		/// `class_ref`, so lookups made for this type use this Java class and not the base
		/// activity's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-type JNI member table tying this managed type to its Java class name; every property
		/// and method below resolves its Java method through it, so the class string must match the
		/// Java class exactly or every lookup fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
		    new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/mc/MedicalCertificateRecognizerActivity", typeof (MedicalCertificateRecognizerActivity));

		/// <summary>
		/// Returns this type's table, so members inherited from the base class and invoked on this
		/// instance resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's Java class to the runtime's peer machinery, which compares it with
		/// the class of the actual instance when deciding how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; the two must name the same type pair.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; `transfer` says whether this wrapper takes over the
		/// reference it was given or leaves it with the caller.
		/// </summary>
		internal MedicalCertificateRecognizerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/class[@name='MedicalCertificateRecognizerActivity']/constructor[@name='MedicalCertificateRecognizerActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MedicalCertificateRecognizerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, and creating
			// a second one would leave one of the two unused.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the no-argument "()V" constructor, keyed on the
				// runtime type.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle must be set before FinishCreateInstance, which runs the Java
				// constructor on `this`; TransferLocalRef means the wrapper takes over the local
				// reference and releases it.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Reads the Java getter through a virtual call, so an override in the Java class is
		/// honoured; a Java null comes back as a zero handle and GetObject then yields null.
		/// </summary>
		protected override unsafe global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition TerminateCondition {
			[Register ("getTerminateCondition", "()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition>(_members.InstanceMethods.InvokeAbstractObjectMethod ("getTerminateCondition.()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/class[@name='MedicalCertificateRecognizerActivity']/method[@name='extractResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']]"
		[Register ("extractResult", "(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/mc/MedicalCertificateRecognizerActivity$Result;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.MC.MedicalCertificateRecognizerActivity.MedicalCertificateRecognizerActivityResult ExtractResult (int resultCode, global::Android.Content.Intent data)
		{
			// A null `data` is passed to Java as a null reference, so the Java extractResult
			// decides how a missing intent is handled.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (resultCode);
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("extractResult.(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/mc/MedicalCertificateRecognizerActivity$Result;", __args);
				// TransferLocalRef lets the new wrapper own the returned local reference, so
				// nothing is left for the caller to release.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.MedicalCertificateRecognizerActivity.MedicalCertificateRecognizerActivityResult> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps `data`'s managed peer reachable until the Java call has returned, so its
				// handle cannot be freed while Java still reads it.
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/class[@name='MedicalCertificateRecognizerActivity']/method[@name='forceClose' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("forceClose", "(Landroid/content/Context;)V", "")]
		public static unsafe void ForceClose (global::Android.Content.Context context)
		{
			// Static call with only the context; a null context is passed to Java as a null
			// reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod ("forceClose.(Landroid/content/Context;)V", __args);
			} finally {
				// Holds the context peer alive across the JNI call for the same reason as in
				// ExtractResult.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/class[@name='MedicalCertificateRecognizerActivity']/method[@name='newIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.lorvovo.sdk.ui.view.mc.configuration.MedicalCertificateRecognizerConfiguration']]"
		[global::System.Obsolete ("deprecated")]
		[Register ("newIntent", "(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfiguration;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent NewIntent (global::Android.Content.Context context, global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfiguration scannerConfiguration)
		{
			// Takes the same two argument types as ResultContract.CreateIntent below and returns a
			// ready-to-launch Intent wrapped as a managed peer.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((scannerConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scannerConfiguration).Handle);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("newIntent.(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfiguration;)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both object arguments are kept alive, since Java reads both handles during the
				// call.
				GC.KeepAlive (context);
				GC.KeepAlive (scannerConfiguration);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/class[@name='MedicalCertificateRecognizerActivity$Result']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/mc/MedicalCertificateRecognizerActivity$Result", DoNotGenerateAcw=true)]
		public sealed class MedicalCertificateRecognizerActivityResult : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.ILorvovoActivityResult {
			/// <summary>
			/// Exposes the second component, the ResultWrapper, typed as Java.Lang.Object; each
			/// read makes a fresh JNI call and wraps a new reference.
			/// </summary>
			public global::Java.Lang.Object Result {
				get { return Component2 (); }
			}

			/// <summary>
			/// Class handle of the nested "$Result" Java class; it is separate from the outer
			/// activity's `class_ref`.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table for the nested Java class, whose JNI name joins outer and inner with
			/// "$"; the members of this class resolve only through it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
			    new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/mc/MedicalCertificateRecognizerActivity$Result", typeof (MedicalCertificateRecognizerActivityResult));

			/// <summary>
			/// Returns the nested class's own table so inherited Java.Lang.Object members resolve
			/// against "$Result".
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Same threshold pair as on the activity, scoped to the nested class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass above.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a result object that already exists in Java, such as one returned by
			/// ExtractResult or Copy.
			/// </summary>
			internal MedicalCertificateRecognizerActivityResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/class[@name='MedicalCertificateRecognizerActivity$Result']/constructor[@name='MedicalCertificateRecognizerActivity.Result' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='io.lorvovo.sdk.ui.result.ResultWrapper'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
			[Register (".ctor", "(ILio/lorvovo/sdk/ui/result/ResultWrapper;ZZ)V", "")]
			public unsafe MedicalCertificateRecognizerActivityResult (int resultCode, global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper result, bool isLicenseInvalid, bool sdkIsNotInitialized) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already bound, as in the activity
				// constructor.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Argument order must match the signature "(I…ResultWrapper;ZZ)V": int code,
					// wrapper object, then the two booleans; swapping the booleans would silently
					// swap the flags.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (resultCode);
					// A null `result` becomes a null Java reference and is passed to the Java
					// constructor as is.
					__args [1] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
					__args [2] = new JniArgumentValue (isLicenseInvalid);
					__args [3] = new JniArgumentValue (sdkIsNotInitialized);
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(ILio/lorvovo/sdk/ui/result/ResultWrapper;ZZ)V", this.GetType (), __args);
					// The handle is bound before FinishCreateInstance runs the Java constructor on
					// this wrapper.
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(ILio/lorvovo/sdk/ui/result/ResultWrapper;ZZ)V", this, __args);
				} finally {
					// Only `result` needs KeepAlive; the other three arguments are value types
					// copied into the argument array.
					GC.KeepAlive (result);
				}
			}

			/// <summary>
			/// Virtual Java call, so the value comes from whatever the Java object's own class
			/// returns for isLicenseInvalid.
			/// </summary>
			public unsafe bool IsLicenseInvalid {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/class[@name='MedicalCertificateRecognizerActivity$Result']/method[@name='isLicenseInvalid' and count(parameter)=0]"
				[Register ("isLicenseInvalid", "()Z", "")]
				get {
					return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isLicenseInvalid.()Z", this, null);
				}
			}

			/// <summary>
			/// Reads the code via a virtual call to getResultCode on the Java object.
			/// </summary>
			public unsafe int ResultCode {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/class[@name='MedicalCertificateRecognizerActivity$Result']/method[@name='getResultCode' and count(parameter)=0]"
				[Register ("getResultCode", "()I", "")]
				get {
					return _members.InstanceMethods.InvokeAbstractInt32Method ("getResultCode.()I", this, null);
				}
			}

			/// <summary>
			/// Virtual call to getResultOk; the value is produced in Java and is not computed from
			/// the other properties here.
			/// </summary>
			public unsafe bool ResultOk {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/class[@name='MedicalCertificateRecognizerActivity$Result']/method[@name='getResultOk' and count(parameter)=0]"
				[Register ("getResultOk", "()Z", "")]
				get {
					return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getResultOk.()Z", this, null);
				}
			}

			/// <summary>
			/// Virtual call to getSdkIsNotInitialized on the Java object.
			/// </summary>
			public unsafe bool SdkIsNotInitialized {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/class[@name='MedicalCertificateRecognizerActivity$Result']/method[@name='getSdkIsNotInitialized' and count(parameter)=0]"
				[Register ("getSdkIsNotInitialized", "()Z", "")]
				get {
					return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getSdkIsNotInitialized.()Z", this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/class[@name='MedicalCertificateRecognizerActivity$Result']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()I", "")]
			public unsafe int Component1 ()
			{
				// Non-virtual call to the Java component1; its int return type matches the first
				// constructor parameter.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component1.()I", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/class[@name='MedicalCertificateRecognizerActivity$Result']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()Lio/lorvovo/sdk/ui/result/ResultWrapper;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper Component2 ()
			{
				// Non-virtual call returning the ResultWrapper, the second constructor parameter;
				// the Result property above reads through this method.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Lio/lorvovo/sdk/ui/result/ResultWrapper;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/class[@name='MedicalCertificateRecognizerActivity$Result']/method[@name='component3' and count(parameter)=0]"
			[Register ("component3", "()Z", "")]
			public unsafe bool Component3 ()
			{
				// Non-virtual call; the boolean matches the third constructor parameter.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component3.()Z", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/class[@name='MedicalCertificateRecognizerActivity$Result']/method[@name='component4' and count(parameter)=0]"
			[Register ("component4", "()Z", "")]
			public unsafe bool Component4 ()
			{
				// Non-virtual call; the boolean matches the fourth constructor parameter.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component4.()Z", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/class[@name='MedicalCertificateRecognizerActivity$Result']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='io.lorvovo.sdk.ui.result.ResultWrapper'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
			[Register ("copy", "(ILio/lorvovo/sdk/ui/result/ResultWrapper;ZZ)Lio/lorvovo/sdk/ui/view/mc/MedicalCertificateRecognizerActivity$Result;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.MC.MedicalCertificateRecognizerActivity.MedicalCertificateRecognizerActivityResult Copy (int resultCode, global::IO.Lorvovo.Sdk.UI.Result.ResultWrapper result, bool isLicenseInvalid, bool sdkIsNotInitialized)
			{
				// Builds a new Java result from four values passed in the constructor's order; the
				// receiver is not changed, and the returned object gets its own wrapper.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (resultCode);
					__args [1] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
					__args [2] = new JniArgumentValue (isLicenseInvalid);
					__args [3] = new JniArgumentValue (sdkIsNotInitialized);
					// The non-virtual call binds to the "$Result" class's own copy method.
					JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(ILio/lorvovo/sdk/ui/result/ResultWrapper;ZZ)Lio/lorvovo/sdk/ui/view/mc/MedicalCertificateRecognizerActivity$Result;", this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.MedicalCertificateRecognizerActivity.MedicalCertificateRecognizerActivityResult> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only the object argument needs to stay reachable across the call.
					GC.KeepAlive (result);
				}
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/class[@name='MedicalCertificateRecognizerActivity$ResultContract']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/mc/MedicalCertificateRecognizerActivity$ResultContract", DoNotGenerateAcw=true)]
		public sealed class ResultContract : global::AndroidX.Activity.Result.Contract.ActivityResultContract {

			/// <summary>
			/// Untyped override required by ActivityResultContract; it casts the Java input to the
			/// configuration type and forwards to the typed overload, so both paths reach the same
			/// Java createIntent.
			/// </summary>
			public override global::Android.Content.Intent CreateIntent (global::Android.Content.Context p0, global::Java.Lang.Object p1)
			{
				return CreateIntent (p0, p1.JavaCast<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfiguration> ());
			}

			/// <summary>
			/// Class handle for the nested "$ResultContract" Java class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table keyed on the "$ResultContract" Java name; the contract's constructor
			/// and methods resolve through it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
			    new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/mc/MedicalCertificateRecognizerActivity$ResultContract", typeof (ResultContract));

			/// <summary>
			/// Returns the contract's own table so base-class members resolve against this Java
			/// class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold class for the contract, used like the others in this file.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with the contract's ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a contract object that already exists in Java.
			/// </summary>
			internal ResultContract (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/class[@name='MedicalCertificateRecognizerActivity$ResultContract']/constructor[@name='MedicalCertificateRecognizerActivity.ResultContract' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ResultContract () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already bound.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Creates the Java contract through its no-argument constructor, then binds
					// the handle before the constructor finishes.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/class[@name='MedicalCertificateRecognizerActivity$ResultContract']/method[@name='createIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.lorvovo.sdk.ui.view.mc.configuration.MedicalCertificateRecognizerConfiguration']]"
			[Register ("createIntent", "(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfiguration;)Landroid/content/Intent;", "")]
			public unsafe global::Android.Content.Intent CreateIntent (global::Android.Content.Context context, global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfiguration input)
			{
				// Typed overload that the untyped CreateIntent reaches; null context or input
				// becomes a null Java reference.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
					// Virtual dispatch reaches the Java class's createIntent for the given
					// configuration.
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("createIntent.(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfiguration;)Landroid/content/Intent;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Both peers stay alive until Java has returned the intent.
					GC.KeepAlive (context);
					GC.KeepAlive (input);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/class[@name='MedicalCertificateRecognizerActivity$ResultContract']/method[@name='parseResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']]"
			[Register ("parseResult", "(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/mc/MedicalCertificateRecognizerActivity$Result;", "")]
			public override unsafe global::Java.Lang.Object ParseResult (int resultCode, global::Android.Content.Intent intent)
			{
				// Java returns a "$Result" object, but it is wrapped as plain Java.Lang.Object to
				// fit the base signature; callers can JavaCast it to
				// MedicalCertificateRecognizerActivityResult.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (resultCode);
					__args [1] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
					// Virtual call to the Java parseResult with the result code and the possibly
					// null intent.
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("parseResult.(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/mc/MedicalCertificateRecognizerActivity$Result;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the intent's peer alive until Java has finished parsing it.
					GC.KeepAlive (intent);
				}
			}
		}

	}
}
