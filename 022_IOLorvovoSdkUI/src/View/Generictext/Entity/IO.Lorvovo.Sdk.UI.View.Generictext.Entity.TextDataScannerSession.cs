/*
 * Binds the Java singleton `TextDataScannerSession` for managed callers. `Instance` reads the Java
 * static `INSTANCE` field through JNI and wraps the returned reference. `InitSession` turns a
 * managed step list into a JNI list handle, calls the Java `initSession` method, and frees the
 * handle afterwards. Every field and method lookup goes through the shared `_members` table, keyed
 * by name-plus-signature strings.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace IO.Lorvovo.Sdk.UI.View.Generictext.Entity
{
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerSession", DoNotGenerateAcw=true)]
	public sealed class TextDataScannerSession : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerSession Instance {
			get {
				// The key joins the field name and its JNI type descriptor after a dot.
				// `TransferLocalRef` hands the local reference to the returned wrapper, so this
				// getter does not delete it.
				const string __id = "INSTANCE.Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerSession;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerSession>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

		/// <summary>
		/// The Java class name here must match the `Register` attribute on the class, or lookups
		/// through this table resolve against the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerSession", typeof (TextDataScannerSession));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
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
		/// The handle and its ownership mode are passed unchanged to the base wrapper.
		/// </summary>
		internal TextDataScannerSession (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("initSession", "(Ljava/util/List;)V", "")]
		public unsafe void InitSession (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerStep> stepList)
		{
			const string __id = "initSession.(Ljava/util/List;)V";
			// The list handle is a JNI local reference, and the `finally` block deletes it.
			IntPtr native_stepList = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerStep>.ToLocalJniHandle (stepList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_stepList);
				// A nonvirtual call invokes the Java `initSession` declared on this class
				// directly, skipping virtual dispatch.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_stepList);
				// `KeepAlive` keeps `stepList` reachable until the Java call has returned.
				global::System.GC.KeepAlive (stepList);
			}
		}

	}
}
#pragma warning restore 1591
