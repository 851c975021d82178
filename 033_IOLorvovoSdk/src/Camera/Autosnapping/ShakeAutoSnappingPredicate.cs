/*
 * Exposes a Java shake-based auto-snapping predicate to managed code. It offers a constructor that
 * creates the Java object from a context and a Kotlin callback, an Enabled flag, pause and resume
 * hooks, and checkState. Each constructor, property and method resolves its Java member through
 * the shared _members table, using the name-and-signature string declared in that member.
 * DelayAfterMoveMs is a C# const of 2000, so its value is compiled into every caller. The explicit
 * interface method lets callers holding the untyped IAutoSnappingPredicate reach the typed
 * CheckState overload.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/class[@name='ShakeAutoSnappingPredicate']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/autosnapping/ShakeAutoSnappingPredicate", DoNotGenerateAcw=true)]
	public sealed class ShakeAutoSnappingPredicate : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingPredicate
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/class[@name='ShakeAutoSnappingPredicate']/field[@name='DELAY_AFTER_MOVE_MS']"
		[global::Android.Runtime.Register ("DELAY_AFTER_MOVE_MS")]
		public const int DelayAfterMoveMs = (int) 2000;

		/// <summary>
		/// Peer-member table keyed on the Java class name. class_ref and ThresholdClass both read
		/// the class handle from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/camera/autosnapping/ShakeAutoSnappingPredicate", typeof (ShakeAutoSnappingPredicate));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether this wrapper takes
		/// over the reference it is given.
		/// </summary>
		internal ShakeAutoSnappingPredicate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/class[@name='ShakeAutoSnappingPredicate']/constructor[@name='ShakeAutoSnappingPredicate' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='kotlin.jvm.functions.Function0&lt;kotlin.Unit&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lkotlin/jvm/functions/Function0;)V", "")]
		public unsafe ShakeAutoSnappingPredicate (global::Android.Content.Context? p0, global::Kotlin.Jvm.Functions.IFunction0? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same descriptor is passed to both StartCreateInstance and FinishCreateInstance.
			// It must match the Java constructor that takes a Context and a Function0 and returns
			// void.
			const string __id = "(Landroid/content/Context;Lkotlin/jvm/functions/Function0;)V";
			// A handle is already set when the Java object exists and this constructor is only
			// attaching its managed peer. In that case the constructor returns, so no second Java
			// object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or callback is passed to Java as a null reference, and so is a
				// null argument at index 1.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// StartCreateInstance allocates the Java object, and SetHandle takes ownership of
				// the local reference it returns. Only then does FinishCreateInstance run the Java
				// constructor with the same arguments, so the managed peer already has its handle
				// when the Java constructor body runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both argument wrappers alive until the Java calls finish, because only
				// their raw handles were placed in the argument array.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/class[@name='ShakeAutoSnappingPredicate']/method[@name='isEnabled' and count(parameter)=0]"
		public unsafe bool Enabled {
			[Register ("isEnabled", "()Z", "")]
			get {
				const string __id = "isEnabled.()Z";
	
				// A nonvirtual call runs this class's own isEnabled, and the setter does the same
				// with setEnabled. No argument array is needed for the getter.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setEnabled", "(Z)V", "")]
			set {
				const string __id = "setEnabled.(Z)V";
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// The single bool is passed as the only argument of setEnabled(Z)V.
				__args [0] = new Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/class[@name='ShakeAutoSnappingPredicate']/method[@name='checkState' and count(parameter)=1 and parameter[1][@type='kotlin.Unit']]"
		[Register ("checkState", "(Lkotlin/Unit;)Z", "")]
		public unsafe bool CheckState (global::Kotlin.Unit? param)
		{
			const string __id = "checkState.(Lkotlin/Unit;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null param becomes a null JNI reference.
				__args [0] = new JniArgumentValue ((param == null) ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
				// This call is dispatched virtually on the Java object, unlike the nonvirtual
				// calls used by Enabled, OnPause and OnResume.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps param alive until the Java call returns, because only its raw handle was
				// passed.
				global::System.GC.KeepAlive (param);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/class[@name='ShakeAutoSnappingPredicate']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "")]
		public unsafe void OnPause ()
		{
			const string __id = "onPause.()V";
			// Calls this class's Java onPause nonvirtually, with no arguments.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/class[@name='ShakeAutoSnappingPredicate']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "")]
		public unsafe void OnResume ()
		{
			const string __id = "onResume.()V";
			// Calls this class's Java onResume nonvirtually, with no arguments; it mirrors
			// OnPause.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}
		bool global::IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingPredicate.CheckState (global::Java.Lang.Object? param)
		{
			// The interface hands over a plain Java object. JavaCast turns it into a Kotlin Unit
			// wrapper, so the call reaches the typed overload and its checkState(Lkotlin/Unit;)Z
			// signature.
			return CheckState (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Kotlin.Unit> (param));
		}
	}
}
