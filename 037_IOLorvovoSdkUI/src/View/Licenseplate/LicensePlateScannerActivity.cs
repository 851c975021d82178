/*
 * Exposes a Java license-plate scanner activity, its activity-result contract and its result
 * record to C#. Each forwarding member calls the Java method named in its Register attribute
 * through JNI. Each of the three classes keeps one static JniPeerMembers table that resolves its
 * Java class and caches method lookups by name and JNI signature. The types line up as a flow:
 * ResultContract.CreateIntent or the deprecated NewIntent builds a launch Intent from a
 * configuration. After the activity returns, ParseResult or ExtractResult turns the code and
 * Intent into a LicensePlateScannerActivityResult, whose getters read the outcome.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Licenseplate {
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/licenseplate/LicensePlateScannerActivity", DoNotGenerateAcw=true)]
	public sealed partial class LicensePlateScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Licenseplate.BaseLicensePlateScannerActivity, global::IO.Lorvovo.Sdk.UI.DI.IHasComponent {

		/// <summary>
		/// Java class handle for this type, read from the shared peer table. It hides the base
		/// class's class_ref, so code in this class resolves its own Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this class's member table, so inherited
		/// invocations resolve against this Java class rather than the base's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// binds. The base compares them with the runtime type to tell a plain wrapper from a
		/// managed subclass when dispatching.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object when a reference of this class is surfaced to C#. The
		/// transfer argument says whether this wrapper takes over that reference.
		/// </summary>
		internal LicensePlateScannerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LicensePlateScannerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound when this body runs, the Java object exists, and
			// creating a second one would leave it orphaned, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split in two. StartCreateInstance makes the Java object for the actual
			// runtime type (GetType allows managed subclasses), and SetHandle binds it to this
			// peer and takes over the local reference. FinishCreateInstance then completes
			// construction with the no-argument Java constructor.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Static table for the Java class, resolved by the JNI class name given here. Static
		/// initialization finishes before any constructor body runs, so every member above can rely
		/// on it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/licenseplate/LicensePlateScannerActivity", typeof (LicensePlateScannerActivity));


		/// <summary>
		/// Reads the Java getter through virtual dispatch, so an override in a Java subclass is
		/// what runs. The returned local reference is wrapped as ITerminateCondition, and a zero
		/// handle yields null.
		/// </summary>
		[global::Android.Runtime.Register ("getTerminateCondition", "()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;", "")]
		protected override unsafe global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition TerminateCondition {
			get {
				const string __id = "getTerminateCondition.()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Static helper that turns an activity's result code and data Intent into a typed result
		/// object in one Java call. A null data is sent as Java null.
		/// </summary>
		[global::Android.Runtime.Register ("extractResult", "(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/licenseplate/LicensePlateScannerActivity$Result;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.Licenseplate.LicensePlateScannerActivity.LicensePlateScannerActivityResult ExtractResult (int resultCode, global::Android.Content.Intent data)
		{
			const string __id = "extractResult.(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/licenseplate/LicensePlateScannerActivity$Result;";
			try {
				// Argument buffer on the stack with one slot per Java parameter, in signature
				// order: the int result code, then the Intent handle.
				var __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue (resultCode);
				__a [1] = new global::Java.Interop.JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.LicensePlateScannerActivity.LicensePlateScannerActivityResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed Intent reachable until the JNI call returns. Otherwise a
				// collection mid-call could release the Java reference whose raw handle was just
				// passed.
				global::System.GC.KeepAlive (data);
			}
		}


		/// <summary>
		/// Static call taking any Context, with null sent as Java null. It returns nothing, so its
		/// whole effect happens on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("forceClose", "(Landroid/content/Context;)V", "")]
		public static unsafe void ForceClose (global::Android.Content.Context context)
		{
			const string __id = "forceClose.(Landroid/content/Context;)V";
			try {
				var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				__a [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __a);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}


		/// <summary>
		/// Deprecated way to build the launch Intent from a Context and scanner configuration.
		/// ResultContract.CreateIntent takes the same two argument types.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("newIntent", "(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfiguration;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent NewIntent (global::Android.Content.Context context, global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfiguration scannerConfiguration)
		{
			const string __id = "newIntent.(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfiguration;)Landroid/content/Intent;";
			try {
				var __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__a [1] = new global::Java.Interop.JniArgumentValue ((scannerConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scannerConfiguration).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both managed arguments stay reachable for the whole call, since only their raw
				// handles went into the buffer.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (scannerConfiguration);
			}
		}
		
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/licenseplate/LicensePlateScannerActivity$ResultContract", DoNotGenerateAcw=true)]
		public sealed partial class ResultContract : global::AndroidX.Activity.Result.Contract.ActivityResultContract {

			/// <summary>
			/// The nested contract keeps its own class handle and peer table, separate from the
			/// outer activity's, because it binds the distinct Java class $ResultContract.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal ResultContract (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe ResultContract () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guarded two-step creation as the activity: return if already bound,
				// otherwise create, bind, then complete with the no-argument Java constructor.
				if (Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/licenseplate/LicensePlateScannerActivity$ResultContract", typeof (ResultContract));


			/// <summary>
			/// Builds the launch Intent for an activity-result launcher. Dispatch is virtual, so a
			/// Java override runs. Context and input each go as a handle or Java null, and the
			/// returned Intent wrapper owns the local reference.
			/// </summary>
			[global::Android.Runtime.Register ("createIntent", "(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfiguration;)Landroid/content/Intent;", "")]
			public unsafe global::Android.Content.Intent CreateIntent (global::Android.Content.Context context, global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfiguration input)
			{
				const string __id = "createIntent.(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfiguration;)Landroid/content/Intent;";
				try {
					var __a = stackalloc global::Java.Interop.JniArgumentValue [2];
					__a [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__a [1] = new global::Java.Interop.JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (context);
					global::System.GC.KeepAlive (input);
				}
			}

			/// <summary>
			/// Converts the returned code and Intent into a result. The Java method returns the
			/// $Result class, but the override must match the base signature and is typed
			/// Java.Lang.Object. To reach the typed getters, the value must be converted, for
			/// example with JavaCast, or the static ExtractResult used instead.
			/// </summary>
			[global::Android.Runtime.Register ("parseResult", "(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/licenseplate/LicensePlateScannerActivity$Result;", "")]
			public override unsafe global::Java.Lang.Object ParseResult (int resultCode, global::Android.Content.Intent intent)
			{
				const string __id = "parseResult.(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/licenseplate/LicensePlateScannerActivity$Result;";
				try {
					var __a = stackalloc global::Java.Interop.JniArgumentValue [2];
					__a [0] = new global::Java.Interop.JniArgumentValue (resultCode);
					__a [1] = new global::Java.Interop.JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only intent needs keeping alive; resultCode is a plain int copied into the
					// buffer.
					global::System.GC.KeepAlive (intent);
				}
			}

		}
		
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/licenseplate/LicensePlateScannerActivity$Result", DoNotGenerateAcw=true)]
		public sealed partial class LicensePlateScannerActivityResult : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.ILorvovoActivityResult {

			/// <summary>
			/// Class handle for the result record, a Java object holding a code, a scanner result
			/// and two flags, with its own peer table.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java $Result reference that comes back from calls such as ExtractResult or
			/// Copy.
			/// </summary>
			internal LicensePlateScannerActivityResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Peer table for the $Result class, which every member below resolves against.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/licenseplate/LicensePlateScannerActivity$Result", typeof (LicensePlateScannerActivityResult));
			/// <summary>
			/// Builds a new Java result record, with arguments in JNI signature order (I, object,
			/// Z, Z): the int code, the scanner result or Java null, then the two booleans.
			/// Swapping the two bool arguments would compile and silently swap the flags.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(ILio/lorvovo/sdk/ui/view/licenseplate/entity/LicensePlateScannerResult;ZZ)V", "")]
			public unsafe LicensePlateScannerActivityResult (int resultCode, global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Entity.LicensePlateScannerResult result, bool isLicenseInvalid, bool sdkIsNotInitialized) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __a = stackalloc global::Java.Interop.JniArgumentValue [4];
					__a [0] = new global::Java.Interop.JniArgumentValue (resultCode);
					__a [1] = new global::Java.Interop.JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
					__a [2] = new global::Java.Interop.JniArgumentValue (isLicenseInvalid);
					__a [3] = new global::Java.Interop.JniArgumentValue (sdkIsNotInitialized);
					global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(ILio/lorvovo/sdk/ui/view/licenseplate/entity/LicensePlateScannerResult;ZZ)V", GetType (), __a);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(ILio/lorvovo/sdk/ui/view/licenseplate/entity/LicensePlateScannerResult;ZZ)V", this, __a);
				} finally {
					// Only result is a managed reference whose handle went into the buffer, so it
					// alone is kept alive; the int and the bools were copied by value.
					global::System.GC.KeepAlive (result);
				}
			}


			/// <summary>
			/// Flag getters read the Java object on every access through virtual dispatch, and no
			/// value is cached in C#.
			/// </summary>
			[global::Android.Runtime.Register ("isLicenseInvalid", "()Z", "")]
			public unsafe bool IsLicenseInvalid {
				get {
					const string __id = "isLicenseInvalid.()Z";
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Typed as Java.Lang.Object even though the Java getter returns a
			/// LicensePlateScannerResult. Component2 returns a value of that exact type directly.
			/// </summary>
			[global::Android.Runtime.Register ("getResult", "()Lio/lorvovo/sdk/ui/view/licenseplate/entity/LicensePlateScannerResult;", "")]
			public unsafe global::Java.Lang.Object Result {
				get {
					const string __id = "getResult.()Lio/lorvovo/sdk/ui/view/licenseplate/entity/LicensePlateScannerResult;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The int code read back from Java. ResultOk is a separate Java getter, and how the
			/// two relate is decided on the Java side.
			/// </summary>
			[global::Android.Runtime.Register ("getResultCode", "()I", "")]
			public unsafe int ResultCode {
				get {
					const string __id = "getResultCode.()I";
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

			[global::Android.Runtime.Register ("getResultOk", "()Z", "")]
			public unsafe bool ResultOk {
				get {
					const string __id = "getResultOk.()Z";
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				}
			}

			[global::Android.Runtime.Register ("getSdkIsNotInitialized", "()Z", "")]
			public unsafe bool SdkIsNotInitialized {
				get {
					const string __id = "getSdkIsNotInitialized.()Z";
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				}
			}


			/// <summary>
			/// Component1 to Component4 match the constructor parameters by type and order (int,
			/// scanner result, bool, bool). They use nonvirtual calls, so exactly this class's Java
			/// implementation runs, never a subclass override.
			/// </summary>
			[global::Android.Runtime.Register ("component1", "()I", "")]
			public unsafe int Component1 ()
			{
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component1.()I", this, null);
			}


			[global::Android.Runtime.Register ("component2", "()Lio/lorvovo/sdk/ui/view/licenseplate/entity/LicensePlateScannerResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Entity.LicensePlateScannerResult Component2 ()
			{
				const string __id = "component2.()Lio/lorvovo/sdk/ui/view/licenseplate/entity/LicensePlateScannerResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Entity.LicensePlateScannerResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}


			[global::Android.Runtime.Register ("component3", "()Z", "")]
			public unsafe bool Component3 ()
			{
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component3.()Z", this, null);
			}


			[global::Android.Runtime.Register ("component4", "()Z", "")]
			public unsafe bool Component4 ()
			{
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component4.()Z", this, null);
			}


			/// <summary>
			/// Returns a record built on the Java side from the four arguments, given in the same
			/// order as the constructor, using nonvirtual dispatch like the component methods. The
			/// returned local reference is owned by the new wrapper.
			/// </summary>
			[global::Android.Runtime.Register ("copy", "(ILio/lorvovo/sdk/ui/view/licenseplate/entity/LicensePlateScannerResult;ZZ)Lio/lorvovo/sdk/ui/view/licenseplate/LicensePlateScannerActivity$Result;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Licenseplate.LicensePlateScannerActivity.LicensePlateScannerActivityResult Copy (int resultCode, global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Entity.LicensePlateScannerResult result, bool isLicenseInvalid, bool sdkIsNotInitialized)
			{
				const string __id = "copy.(ILio/lorvovo/sdk/ui/view/licenseplate/entity/LicensePlateScannerResult;ZZ)Lio/lorvovo/sdk/ui/view/licenseplate/LicensePlateScannerActivity$Result;";
				try {
					var __a = stackalloc global::Java.Interop.JniArgumentValue [4];
					__a [0] = new global::Java.Interop.JniArgumentValue (resultCode);
					__a [1] = new global::Java.Interop.JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
					__a [2] = new global::Java.Interop.JniArgumentValue (isLicenseInvalid);
					__a [3] = new global::Java.Interop.JniArgumentValue (sdkIsNotInitialized);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __a);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.LicensePlateScannerActivity.LicensePlateScannerActivityResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// As in the constructor, only the scanner result needs to outlive the call.
					global::System.GC.KeepAlive (result);
				}
			}

		}
	}
}
