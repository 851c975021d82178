/*
 * Exposes the Java fragment that detects multiple objects in the camera view to managed code, and
 * adds only JNI plumbing of its own. A static peer table bound to the Java class name supplies the
 * class handle and managed type to the runtime. The two constructors either wrap an existing Java
 * fragment or create a new one through its no-argument Java constructor; anything else the
 * fragment offers is inherited from BaseMultipleObjectsDetectorFragment.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Multiple_objects {
	/// <summary>
	/// <para>The Multiple Objects Detector Fragment, including functionality for detecting Multiple Objects within the camera view.
	/// </para>
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorFragment", DoNotGenerateAcw=true)]
	public sealed partial class MultipleObjectsDetectorFragment : global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.BaseMultipleObjectsDetectorFragment {
		/// <summary>
		/// Class handle of the Java fragment, hiding the base binding's class_ref.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Peer table override, so lookups against this instance use the fragment's own Java class.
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
		/// Class handle reported to the runtime, paired with ThresholdType below.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member in non-exported base class")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Member in non-exported base class")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members.JniPeerType.PeerReference.Handle; } }

		/// <summary>
		/// Managed type for the same class, read from the same table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member in non-exported base class")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Member in non-exported base class")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members.ManagedPeerType; } }

		/// <summary>
		/// Wraps an existing Java fragment reference, with transfer deciding who owns it.
		/// </summary>
		internal MultipleObjectsDetectorFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsDetectorFragment']/constructor[@name='MultipleObjectsDetectorFragment' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Application code kept together with framework code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresDynamicCode", Justification = "Application code kept together with framework code.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MultipleObjectsDetectorFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached by the base constructor means the Java object exists, so
			// no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for this sealed type with the "()V" descriptor.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Attaches the handle before the Java constructor runs, since the next call targets
			// this wrapper.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument Java constructor on the allocated fragment.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Peer table for the fragment class; the JNI name and the typeof argument must name the
		/// same class, since the handle lookups above rely on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsDetectorFragment", typeof (MultipleObjectsDetectorFragment));
	}
}
