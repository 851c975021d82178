/*
 * Wraps the Java companion object of the significant-move listener, exposing its two threshold
 * constants and its static field named a. Both constants are C# consts, so the values 5 and 0.6
 * are compiled into calling code. SignificantMoveListener declares the same two values. The class
 * has no public constructor, so instances only arise by wrapping existing Java references, as the
 * A getter does.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/class[@name='SignificantMoveListener.Companion']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/autosnapping/SignificantMoveListener$Companion", DoNotGenerateAcw=true)]
	public sealed class SignificantMoveListenerCompanion : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/class[@name='SignificantMoveListener.Companion']/field[@name='THRESHOLD_HIGH']"
		[global::Android.Runtime.Register ("THRESHOLD_HIGH")]
		public const float ThresholdHigh = (float) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/class[@name='SignificantMoveListener.Companion']/field[@name='THRESHOLD_LOW']"
		[global::Android.Runtime.Register ("THRESHOLD_LOW")]
		public const float ThresholdLow = (float) 0.6;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/class[@name='SignificantMoveListener.Companion']/field[@name='a']"
		[Register ("a")]
		public static global::IO.Lorvovo.Sdk.Camera.Autosnapping.SignificantMoveListenerCompanion A {
			// Each read fetches the static field through _members and wraps the result anew.
			// TransferLocalRef hands the local reference from GetObjectValue to the wrapper. The
			// trailing ! only silences the nullable warning, so a null field would still come back
			// as null.
			get {
				const string __id = "a.Lio/lorvovo/sdk/camera/autosnapping/SignificantMoveListener$Companion;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.Autosnapping.SignificantMoveListenerCompanion> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Keyed on the nested Java class name, including the dollar sign the JVM uses to separate
		/// the outer and nested class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/camera/autosnapping/SignificantMoveListener$Companion", typeof (SignificantMoveListenerCompanion));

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
			// Reads the class handle from the peer-member table, so no per-instance class
			// reference is kept or released here.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference. The transfer argument decides who owns it.
		/// </summary>
		internal SignificantMoveListenerCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
