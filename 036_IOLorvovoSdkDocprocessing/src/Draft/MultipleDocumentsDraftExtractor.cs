/*
 * Wraps the Java class MultipleDocumentsDraftExtractor, an IDocumentDraftExtractor built from
 * Android SharedPreferences, and its nested Companion class as managed peers. Construction creates
 * the Java object over JNI and binds its handle. Extract then passes a SnappingDraft to the Java
 * extract method and converts the returned Java array into a managed DocumentDraft array. Each
 * call packs its arguments as raw JNI handles in a stack buffer and keeps the managed arguments
 * alive until the call ends. All JNI lookups go through each class's own static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Docprocessing.Draft {
	[Register ("io/lorvovo/sdk/docprocessing/draft/MultipleDocumentsDraftExtractor", DoNotGenerateAcw=true)]
	public sealed class MultipleDocumentsDraftExtractor : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Docprocessing.Draft.IDocumentDraftExtractor {
		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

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
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		internal MultipleDocumentsDraftExtractor (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Ties the JNI class name to this type; the constructor and Extract resolve their Java
		/// signatures through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/docprocessing/draft/MultipleDocumentsDraftExtractor", typeof (MultipleDocumentsDraftExtractor));
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/SharedPreferences;)V", "")]
		public unsafe MultipleDocumentsDraftExtractor (global::Android.Content.ISharedPreferences sharedPreferences) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null sharedPreferences is passed to Java as a null reference (IntPtr.Zero)
				// instead of failing on the managed side.
				__args [0] = new JniArgumentValue (sharedPreferences == null ? IntPtr.Zero : ((global::Java.Lang.Object) sharedPreferences).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/SharedPreferences;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/SharedPreferences;)V", this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the JNI call returns, so its Java
				// handle cannot be released while Java is still using it.
				global::System.GC.KeepAlive (sharedPreferences);
			}
		}

		[global::Android.Runtime.Register ("extract", "(Lio/lorvovo/sdk/entity/SnappingDraft;)[Lio/lorvovo/sdk/entity/DocumentDraft;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Entity.DocumentDraft[] Extract (global::IO.Lorvovo.Sdk.Entity.SnappingDraft draft)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (draft == null ? IntPtr.Zero : ((global::Java.Lang.Object) draft).Handle);
				// Dispatches to the Java extract method with the draft handle; the result is a
				// local reference to a Java array.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("extract.(Lio/lorvovo/sdk/entity/SnappingDraft;)[Lio/lorvovo/sdk/entity/DocumentDraft;", this, __args);
				// Copies the Java array into a DocumentDraft[]; TransferLocalRef releases the
				// local reference afterward.
				return (global::IO.Lorvovo.Sdk.Entity.DocumentDraft[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Sdk.Entity.DocumentDraft));
			} finally {
				global::System.GC.KeepAlive (draft);
			}
		}

		/// <summary>
		/// Managed peer for the Java nested class MultipleDocumentsDraftExtractor$Companion, with
		/// its own _members table separate from the outer class.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/docprocessing/draft/MultipleDocumentsDraftExtractor$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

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

			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/docprocessing/draft/MultipleDocumentsDraftExtractor$Companion", typeof (MultipleDocumentsDraftExtractor.Companion));

			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The DefaultConstructorMarker is only forwarded as a handle, with null
					// becoming IntPtr.Zero, to match the Java constructor signature.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker reachable until the Java constructor has finished, as the
					// outer constructor does for its argument.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}
		}

	}
}
