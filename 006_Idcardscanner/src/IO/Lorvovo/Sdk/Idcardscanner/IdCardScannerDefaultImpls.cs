/*
 * Wraps the Java nested class IdCardScanner$DefaultImpls as a sealed managed peer that carries
 * only peer plumbing: a shared member table, the class handle and the threshold overrides. It
 * binds no Java methods, and code outside the assembly can't construct it, since its only
 * constructor is internal and wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Idcardscanner
{
	[global::Android.Runtime.Register ("io/lorvovo/sdk/idcardscanner/IdCardScanner$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed partial class IdCardScannerDefaultImpls : global::Java.Lang.Object {

		/// <summary>
		/// One member table keyed by the JNI class name, used by every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/idcardscanner/IdCardScanner$DefaultImpls", typeof (IdCardScannerDefaultImpls));

		/// <summary>
		/// Hides the inherited class_ref and returns the nested class's handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes it over.
		/// </summary>
		internal IdCardScannerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
