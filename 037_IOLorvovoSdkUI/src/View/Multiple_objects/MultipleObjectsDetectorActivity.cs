/*
 * Exposes a Java activity that detects several objects in the camera view to managed code through
 * JNI, together with its activity-result contract and its result type. Each of the three types
 * holds a static JniPeerMembers table bound to one Java class name. Every member forwards to that
 * table with a "name.signature" key, turning managed arguments into JNI handles and wrapping
 * returned references in managed peers. NewIntent and ResultContract.CreateIntent produce the
 * launch Intent. ExtractResult, ParseActivityResult and ParseResult turn a returned result code
 * and Intent into either a result object or a page list. Arguments passed as raw handles are kept
 * reachable until each call returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Multiple_objects {
	/// <summary>
	/// <para>The Mulitple Objects Detector Activity, including functionality for detecting Mulitple Objects within the camera view.
	/// </para>
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorActivity", DoNotGenerateAcw=true)]
	public sealed partial class MultipleObjectsDetectorActivity : global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.BaseMultipleObjectsDetectorActivity, global::IO.Lorvovo.Sdk.UI.DI.IHasComponent {

		/// <summary>
		/// Gives the JNI class handle of the Java activity class, read from _members; the new
		/// modifier hides the base binding's class_ref, so each level reports its own class.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Replaces the base peer table with this class's own, so code that asks the instance for
		/// its peer members gets the table bound to this Java class name.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member in non-exported base class")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Member in non-exported base class")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle to the Java.Lang.Object runtime, which pairs it
		/// with ThresholdType to identify the class this binding wraps.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member in non-exported base class")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Member in non-exported base class")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members.JniPeerType.PeerReference.Handle; } }

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same peer table so the two always
		/// describe the same class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member in non-exported base class")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Member in non-exported base class")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members.ManagedPeerType; } }

		/// <summary>
		/// Wraps an existing Java object reference instead of creating a new one; transfer tells
		/// the wrapper whether it takes over that reference, and this is the path used when a
		/// Java-created instance is surfaced as a managed object.
		/// </summary>
		internal MultipleObjectsDetectorActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorActivity']/constructor[@name='MultipleObjectsDetectorActivity' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Application code kept together with framework code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Application code kept together with framework code.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MultipleObjectsDetectorActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java object, creating another would leave
			// two Java instances behind one wrapper, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for the runtime type using the
			// no-argument descriptor "()V"; because the class is sealed, GetType() is always this
			// class.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle has to be attached before FinishCreateInstance, because that call runs
			// the Java constructor with this wrapper as the target; TransferLocalRef lets the
			// wrapper take over the local reference.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object; with no arguments the argument
			// pointer is null.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Each read makes a virtual call to the Java getter and wraps whatever it returns, so
		/// every access yields a fresh wrapper; a null Java result comes back as null.
		/// </summary>
		protected override unsafe global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition TerminateCondition {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member in non-exported base class")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Member in non-exported base class")]
			[global::Android.Runtime.Register ("getTerminateCondition", "()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;", "")] get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getTerminateCondition.()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorActivity']/method[@name='extractResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Application code kept together with framework code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Application code kept together with framework code.")]
		[global::Android.Runtime.Register ("extractResult", "(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorActivity$Result;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.MultipleObjectsDetectorActivity.MultipleObjectsDetectorActivityResult? ExtractResult (int resultCode, global::Android.Content.Intent data)
		{

			// Method key in "name.signature" form, which must match the Java method name and JNI
			// descriptor exactly or the lookup in _members fails at run time; the descriptor's
			// return type is the nested Java class Result, surfaced here as
			// MultipleObjectsDetectorActivityResult.
			const string __id = "extractResult.(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorActivity$Result;";
			try {
				// stackalloc keeps the two JNI arguments on the stack for the length of the call,
				// so no heap allocation or pinning is needed.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (resultCode);
				// A null Intent is passed as a null Java reference (IntPtr.Zero); no managed check
				// rejects it, and the Java method decides how to treat it.
				__args [1] = new global::Java.Interop.JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				// Static call: no instance is involved, and the method id is resolved by __id on
				// the class held in _members.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject takes over the returned local reference through TransferLocalRef, so
				// no separate delete is needed; a null Java result yields null, which matches the
				// nullable return type.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.MultipleObjectsDetectorActivity.MultipleObjectsDetectorActivityResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle of data went to JNI, so KeepAlive keeps the managed wrapper
				// reachable until the call has returned; otherwise it could be collected and its
				// Java reference released during the call.
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorActivity']/method[@name='forceClose' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Application code kept together with framework code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Application code kept together with framework code.")]
		[global::Android.Runtime.Register ("forceClose", "(Landroid/content/Context;)V", "")]
		public static unsafe void ForceClose (global::Android.Content.Context context)
		{

			// Static void call that takes only a context; whatever it does to a running detector
			// activity happens on the Java side.
			const string __id = "forceClose.(Landroid/content/Context;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context is passed on as a null Java reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Same reachability guard as in ExtractResult, here for the context.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorActivity']/method[@name='newIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.lorvovo.sdk.ui.view.multiple_objects.configuration.MultipleObjectsDetectorConfiguration']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Application code kept together with framework code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Application code kept together with framework code.")]
		[global::Android.Runtime.Register ("newIntent", "(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/multiple_objects/configuration/MultipleObjectsDetectorConfiguration;)Landroid/content/Intent;", "")]
		[global::System.Obsolete ("deprecated")]
		public static unsafe global::Android.Content.Intent NewIntent (global::Android.Content.Context context, global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.Configuration.MultipleObjectsDetectorConfiguration? multipleObjectsDetectorConfiguration)
		{

			// Marked obsolete; ResultContract.CreateIntent below calls a Java method with the same
			// parameter and return types, but as an instance method on a contract rather than a
			// static one.
			const string __id = "newIntent.(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/multiple_objects/configuration/MultipleObjectsDetectorConfiguration;)Landroid/content/Intent;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The configuration is nullable here, unlike the input of CreateIntent; null
				// becomes IntPtr.Zero.
				__args [1] = new global::Java.Interop.JniArgumentValue ((multipleObjectsDetectorConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) multipleObjectsDetectorConfiguration).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments crossed as raw handles, so both are kept reachable through the
				// call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (multipleObjectsDetectorConfiguration);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorActivity']/method[@name='parseActivityResult' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Application code kept together with framework code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Application code kept together with framework code.")]
		[global::Android.Runtime.Register ("parseActivityResult", "(Landroid/content/Intent;)Ljava/util/List;", "")]
		[global::System.Obsolete ("deprecated")]
		public static unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page>? ParseActivityResult (global::Android.Content.Intent? data)
		{

			// Obsolete parser that takes only the Intent, without a result code, and returns the
			// pages directly instead of a result object carrying status flags.
			const string __id = "parseActivityResult.(Landroid/content/Intent;)Ljava/util/List;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// FromJniHandle wraps the returned java.util.List as a JavaList of Page and takes
				// over the local reference; a null Java list becomes null.
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Peer table for the Java activity class. Every member above resolves its Java method ids
		/// here through the "name.signature" keys, and class_ref, ThresholdClass and ThresholdType
		/// read from it, so the JNI class name and the typeof argument must name the same class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorActivity", typeof (MultipleObjectsDetectorActivity));

		/// <summary>
		/// <para>ResultContract used for activity launching and result parsing for the Multiple Objects Detector Activity with the ActivityResultContract interface and  androidx.activity.result.ActivityResultLauncher.
		/// </para>
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorActivity$ResultContract", DoNotGenerateAcw=true)]
		public sealed partial class ResultContract : global::AndroidX.Activity.Result.Contract.ActivityResultContract {

			/// <summary>
			/// Inside this nested class the name _members refers to the contract's own static
			/// field, which hides the outer one, so the handle returned here is that of the nested
			/// Java class ResultContract.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the contract's peer table, not the activity's.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member in non-exported base class")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Member in non-exported base class")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members; }
			}

			/// <summary>
			/// Class handle reported to the runtime for the contract, from the nested peer table.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member in non-exported base class")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Member in non-exported base class")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; } }

			/// <summary>
			/// Managed type matching ThresholdClass for the contract.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member in non-exported base class")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Member in non-exported base class")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; } }

			/// <summary>
			/// Wrapping constructor used when Java hands over an existing contract object.
			/// </summary>
			internal ResultContract (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorActivity.ResultContract']/constructor[@name='MultipleObjectsDetectorActivity.ResultContract' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Application code kept together with framework code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Application code kept together with framework code.")]
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe ResultContract () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the activity constructor: if a Java object is already attached, no
				// second one is created.
				if (Handle != IntPtr.Zero)
					return;

				// Allocate, attach the handle, then run the Java no-argument constructor; the
				// order matters for the same reason as in the activity constructor.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorActivity.ResultContract']/method[@name='createIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.lorvovo.sdk.ui.view.multiple_objects.configuration.MultipleObjectsDetectorConfiguration']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Application code kept together with framework code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Application code kept together with framework code.")]
			[global::Android.Runtime.Register ("createIntent", "(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/multiple_objects/configuration/MultipleObjectsDetectorConfiguration;)Landroid/content/Intent;", "")]
			public unsafe global::Android.Content.Intent? CreateIntent (global::Android.Content.Context context, global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.Configuration.MultipleObjectsDetectorConfiguration input)
			{

				// Not an override: the input is typed as the configuration class, and the key
				// names the Java method whose descriptor takes that configuration type.
				const string __id = "createIntent.(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/multiple_objects/configuration/MultipleObjectsDetectorConfiguration;)Landroid/content/Intent;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
					// InvokeAbstractObjectMethod dispatches virtually on this, so a Java
					// subclass's createIntent would run; compare the nonvirtual calls used by the
					// result's component methods.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The Intent is wrapped with ownership of the local reference; a null Java
					// result becomes null.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (context);
					global::System.GC.KeepAlive (input);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorActivity.ResultContract']/method[@name='parseResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Application code kept together with framework code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Application code kept together with framework code.")]
			[global::Android.Runtime.Register ("parseResult", "(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorActivity$Result;", "")]
			public override unsafe global::Java.Lang.Object? ParseResult (int resultCode, global::Android.Content.Intent intent)
			{

				// Overrides the contract's ParseResult with the return typed as Java.Lang.Object,
				// even though the descriptor says the Java method returns the nested Result class.
				const string __id = "parseResult.(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorActivity$Result;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (resultCode);
					__args [1] = new global::Java.Interop.JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The result is wrapped as a plain Java.Lang.Object; to reach the result
					// members a caller converts it to MultipleObjectsDetectorActivityResult, for
					// example with JavaCast.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only the Intent needs KeepAlive; resultCode is passed by value.
					global::System.GC.KeepAlive (intent);
				}
			}

			/// <summary>
			/// Peer table for the nested contract class; the "$" in the name is the JNI form of a
			/// nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorActivity$ResultContract", typeof (MultipleObjectsDetectorActivity.ResultContract));
		}

		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorActivity$Result", DoNotGenerateAcw=true)]
		public sealed partial class MultipleObjectsDetectorActivityResult : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.ILorvovoActivityResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorActivity.Result']/method[@name='getResult' and count(parameter)=0]"
			public unsafe global::Java.Lang.Object? Result {
				// Reads the page list through a virtual getResult call and returns it as a
				// JavaList of Page upcast to Java.Lang.Object; every read makes a new JNI call and
				// a new wrapper, and a null Java list gives null.
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Application code kept together with framework code.")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Application code kept together with framework code.")]
				[global::Android.Runtime.Register ("getResult", "()Ljava/util/List;", "")] get {
					return (global::Java.Lang.Object?)global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getResult.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Recovers the typed list from Result with an as-cast, so it returns null both when
			/// Java returned no list and when the value is not a JavaList of Page; each call
			/// repeats the JNI call behind Result.
			/// </summary>
			public global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>? GetJavaResult ()
			{
				return Result as global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>;
			}
			/// <summary>
			/// Class handle of the nested Java Result class, taken from this type's own _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Peer table override for the result type.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member in non-exported base class")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Member in non-exported base class")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members; }
			}

			/// <summary>
			/// Class handle reported to the runtime for the result type.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member in non-exported base class")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Member in non-exported base class")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; } }

			/// <summary>
			/// Managed type matching ThresholdClass for the result type.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member in non-exported base class")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Member in non-exported base class")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; } }

			/// <summary>
			/// Wrapping constructor; GetObject in ExtractResult, ParseResult and Copy reaches
			/// result objects through this path.
			/// </summary>
			internal MultipleObjectsDetectorActivityResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorActivity.Result']/constructor[@name='MultipleObjectsDetectorActivity.Result' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;io.lorvovo.sdk.persistence.Page&gt;'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Application code kept together with framework code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Application code kept together with framework code.")]
			[global::Android.Runtime.Register (".ctor", "(ILjava/util/List;ZZ)V", "")]
			public unsafe MultipleObjectsDetectorActivityResult (int resultCode, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> result, bool isLicenseInvalid, bool sdkIsNotInitialized) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The guard comes before the list conversion, so no local reference for the list
				// is made when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// ToLocalJniHandle turns the managed page list into a local reference to a Java
				// list that the constructor can accept; this method owns that reference and
				// deletes it in finally.
				IntPtr native_result = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.ToLocalJniHandle (result);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
					__args [0] = new global::Java.Interop.JniArgumentValue (resultCode);
					// The list goes in as its raw handle, and the two booleans follow in the order
					// of the "(ILjava/util/List;ZZ)V" descriptor, so reordering these slots would
					// swap isLicenseInvalid and sdkIsNotInitialized on the Java side.
					__args [1] = new global::Java.Interop.JniArgumentValue (native_result);
					__args [2] = new global::Java.Interop.JniArgumentValue (isLicenseInvalid);
					__args [3] = new global::Java.Interop.JniArgumentValue (sdkIsNotInitialized);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(ILjava/util/List;ZZ)V", GetType (), __args);
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance receives the same argument block, so native_result must
					// stay valid until this call; deleting it earlier would hand the Java
					// constructor a dead reference.
					_members.InstanceMethods.FinishCreateInstance ("(ILjava/util/List;ZZ)V", this, __args);
				} finally {
					// Deletes only this method's local reference to the list; KeepAlive then keeps
					// the managed list reachable until the conversion and construction are over.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_result);
					global::System.GC.KeepAlive (result);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorActivity.Result']/method[@name='isLicenseInvalid' and count(parameter)=0]"
			public unsafe bool IsLicenseInvalid {
				// Each read makes a virtual JNI call to the Java getter; nothing is cached on the
				// managed side, so repeated reads cost one call each.
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Application code kept together with framework code.")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Application code kept together with framework code.")]
				[global::Android.Runtime.Register ("isLicenseInvalid", "()Z", "")] get {
					return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isLicenseInvalid.()Z", this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorActivity.Result']/method[@name='getResultCode' and count(parameter)=0]"
			public unsafe int ResultCode {
				// The int comes straight from the Java getter with descriptor ()I; no managed code
				// checks or maps it.
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Application code kept together with framework code.")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Application code kept together with framework code.")]
				[global::Android.Runtime.Register ("getResultCode", "()I", "")] get {
					return _members.InstanceMethods.InvokeAbstractInt32Method ("getResultCode.()I", this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorActivity.Result']/method[@name='getResultOk' and count(parameter)=0]"
			public unsafe bool ResultOk {
				// No managed logic compares ResultCode here; the boolean is whatever the Java
				// getter computes.
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Application code kept together with framework code.")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Application code kept together with framework code.")]
				[global::Android.Runtime.Register ("getResultOk", "()Z", "")] get {
					return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getResultOk.()Z", this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorActivity.Result']/method[@name='getSdkIsNotInitialized' and count(parameter)=0]"
			public unsafe bool SdkIsNotInitialized {
				// Another uncached virtual getter call, returning the boolean the Java side
				// reports.
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Application code kept together with framework code.")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Application code kept together with framework code.")]
				[global::Android.Runtime.Register ("getSdkIsNotInitialized", "()Z", "")] get {
					return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getSdkIsNotInitialized.()Z", this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorActivity.Result']/method[@name='component1' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Application code kept together with framework code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Application code kept together with framework code.")]
			[global::Android.Runtime.Register ("component1", "()I", "")]
			public unsafe int Component1 ()
			{
				// Nonvirtual call, so the Result class's own component1 runs even if a Java
				// subclass overrides it; the four component methods return types in the
				// constructor's parameter order: int, list, boolean, boolean.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component1.()I", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorActivity.Result']/method[@name='component2' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Application code kept together with framework code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Application code kept together with framework code.")]
			[global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> Component2 ()
			{
				// Same list wrapping as Result, but typed as an IList of Page and declared
				// non-nullable.
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorActivity.Result']/method[@name='component3' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Application code kept together with framework code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Application code kept together with framework code.")]
			[global::Android.Runtime.Register ("component3", "()Z", "")]
			public unsafe bool Component3 ()
			{
				// Third positional value, a boolean, also read through a nonvirtual call.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component3.()Z", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorActivity.Result']/method[@name='component4' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Application code kept together with framework code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Application code kept together with framework code.")]
			[global::Android.Runtime.Register ("component4", "()Z", "")]
			public unsafe bool Component4 ()
			{
				// Fourth positional value, the last boolean in the constructor order.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component4.()Z", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorActivity.Result']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;io.lorvovo.sdk.persistence.Page&gt;'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Application code kept together with framework code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Application code kept together with framework code.")]
			[global::Android.Runtime.Register ("copy", "(ILjava/util/List;ZZ)Lio/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorActivity$Result;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.MultipleObjectsDetectorActivity.MultipleObjectsDetectorActivityResult Copy (int resultCode, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> result, bool isLicenseInvalid, bool sdkIsNotInitialized)
			{
				// Builds a new Java Result from the given values through a nonvirtual copy call;
				// the list is converted to a local Java reference as in the constructor and
				// deleted in finally once the call has returned.
				IntPtr native_result = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.ToLocalJniHandle (result);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
					__args [0] = new global::Java.Interop.JniArgumentValue (resultCode);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_result);
					__args [2] = new global::Java.Interop.JniArgumentValue (isLicenseInvalid);
					__args [3] = new global::Java.Interop.JniArgumentValue (sdkIsNotInitialized);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(ILjava/util/List;ZZ)Lio/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorActivity$Result;", this, __args);
					// Wraps the Java object that copy returns and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.MultipleObjectsDetectorActivity.MultipleObjectsDetectorActivityResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_result);
					global::System.GC.KeepAlive (result);
				}
			}

			/// <summary>
			/// Peer table for the nested Java Result class; the managed name differs from the Java
			/// name, and the link between them rests on this string and the class's Register
			/// attribute.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorActivity$Result", typeof (MultipleObjectsDetectorActivity.MultipleObjectsDetectorActivityResult));
		}
	}
}
