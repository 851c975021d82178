/*
 * Exposes a Java class and its nested WhenMappings class to managed code with only the plumbing
 * each wrapper needs: a member table, a class reference, type reports to the base, and a
 * constructor that wraps an existing Java reference. Neither type declares a callable member. Both
 * constructors are internal, so instances appear only when the runtime wraps a reference obtained
 * from Java.
 */
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Idcardscanner {
	[global::Android.Runtime.RegisterAttribute("io/lorvovo/sdk/idcardscanner/IdCardResultsMappingKt", DoNotGenerateAcw=true)]
	public sealed class IdCardResultsMappingKt : global::Java.Lang.Object
	{
		/// <summary>
		/// Member table for the outer Java class; class_ref and the type-report properties read its
		/// class reference from here. No method signature is looked up through it, since this
		/// wrapper declares none.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/idcardscanner/IdCardResultsMappingKt", typeof (IdCardResultsMappingKt));

		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only way to get this wrapper: it adopts an existing Java reference, with transfer
		/// stating whether ownership of that reference moves to the new wrapper.
		/// </summary>
		internal IdCardResultsMappingKt (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Nested wrapper with its own member table, kept separate from the outer table because the
		/// two Java classes are distinct.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("io/lorvovo/sdk/idcardscanner/IdCardResultsMappingKt$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object
		{
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/idcardscanner/IdCardResultsMappingKt$WhenMappings", typeof (WhenMappings));

			internal static global::System.IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal handle-wrapping constructor, the only one, so managed code cannot create a
			/// new Java object of this class.
			/// </summary>
			internal WhenMappings (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
