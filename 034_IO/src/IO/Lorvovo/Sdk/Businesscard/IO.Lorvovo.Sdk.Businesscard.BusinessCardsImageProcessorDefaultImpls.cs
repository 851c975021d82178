/*
 * Gives managed code a typed wrapper for a nested Java class of BusinessCardsImageProcessor. It
 * declares no public constructor and no Java methods, so instances only come from the internal
 * constructor.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Businesscard
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.businesscard']/interface[@name='BusinessCardsImageProcessor']"
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/businesscard/BusinessCardsImageProcessor$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed partial class BusinessCardsImageProcessorDefaultImpls : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// The only way to get an instance: it wraps a Java reference that the runtime hands over.
		/// </summary>
		internal BusinessCardsImageProcessorDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Finds the Java class by its JNI name ending in $DefaultImpls; class_ref and the
		/// threshold members all read from this cache.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/businesscard/BusinessCardsImageProcessor$DefaultImpls", typeof (BusinessCardsImageProcessorDefaultImpls));
	}
}
