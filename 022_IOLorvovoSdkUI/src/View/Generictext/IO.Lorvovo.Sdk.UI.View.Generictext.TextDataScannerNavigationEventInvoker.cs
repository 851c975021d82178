/*
 * Provides a concrete managed class derived from the `TextDataScannerNavigationEvent` binding, so
 * a Java `TextDataScannerNavigationEvent` handle can be wrapped in a type that can be constructed.
 * The class adds no members of its own beyond peer plumbing. It supplies only its own JNI member
 * table and managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace IO.Lorvovo.Sdk.UI.View.Generictext
{
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/generictext/TextDataScannerNavigationEvent", DoNotGenerateAcw=true)]
	internal class TextDataScannerNavigationEventInvoker : global::IO.Lorvovo.Sdk.UI.View.Generictext.TextDataScannerNavigationEvent {

		/// <summary>
		/// The handle and ownership mode go straight to the base wrapper.
		/// </summary>
		public TextDataScannerNavigationEventInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// This table is keyed by the Java class name in the `Register` attribute and tied to the
		/// invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/generictext/TextDataScannerNavigationEvent", typeof (TextDataScannerNavigationEventInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This returns `TextDataScannerNavigationEventInvoker`, the managed type passed to
			// `_members` when it was created.
			get { return _members.ManagedPeerType; }
		}
	}
}
#pragma warning restore 1591
