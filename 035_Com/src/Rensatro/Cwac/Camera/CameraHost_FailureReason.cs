/*
 * Exposes the Java enum CameraHost$FailureReason to .NET as a sealed wrapper type. Every member
 * goes through the shared _members table, which binds to the Java class by its JNI name and
 * resolves methods and fields by "name.signature" keys. ValueOf and Values call the enum's static
 * valueOf and values methods. NoCamerasReported and Unknown read its static constant fields. Each
 * result is a Java local reference that a managed wrapper takes over, so nothing here deletes it.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Rensatro.Cwac.Camera
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='CameraHost.FailureReason']"
	[global::Android.Runtime.Register ("com/rensatro/cwac/camera/CameraHost$FailureReason", DoNotGenerateAcw=true)]
	public sealed class CameraHostFailureReason : global::Java.Lang.Enum
	{
		/// <summary>
		/// Binds to the Java class once for this type. Every lookup in the class is keyed by the
		/// member-name and JNI-signature strings below, so those strings must match the Java
		/// declarations exactly or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/rensatro/cwac/camera/CameraHost$FailureReason", typeof (CameraHostFailureReason));

		/// <summary>
		/// Raw JNI handle of the Java class, held by _members. Code in this assembly reads it but
		/// must not delete it.
		/// </summary>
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

		/// <summary>
		/// ThresholdClass and ThresholdType identify this exact binding type to the
		/// Java.Lang.Object base, which uses them when deciding how to call into Java.
		/// </summary>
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
		/// Only wraps an existing Java constant. There is no public constructor, so instances come
		/// from the static members below.
		/// </summary>
		internal CameraHostFailureReason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='CameraHost.FailureReason']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/rensatro/cwac/camera/CameraHost$FailureReason;", "")]
		public static unsafe global::Com.Rensatro.Cwac.Camera.CameraHostFailureReason ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/rensatro/cwac/camera/CameraHost$FailureReason;";
			// The managed string is copied into a Java string local reference. The finally block
			// deletes it whether or not valueOf throws. A name matching no constant makes the Java
			// valueOf throw.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef passes the returned local reference to the wrapper, which is
				// why it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.CameraHostFailureReason> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='CameraHost.FailureReason']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/rensatro/cwac/camera/CameraHost$FailureReason;", "")]
		public static unsafe global::Com.Rensatro.Cwac.Camera.CameraHostFailureReason[] Values ()
		{
			const string __id = "values.()[Lcom/rensatro/cwac/camera/CameraHost$FailureReason;";
			try {
				// values() returns a Java array, which GetArray turns into a new managed array of
				// wrappers. The empty finally has nothing to release.
				return (global::Com.Rensatro.Cwac.Camera.CameraHostFailureReason[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Rensatro.Cwac.Camera.CameraHostFailureReason));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='CameraHost.FailureReason']/field[@name='NO_CAMERAS_REPORTED']"
		[Register ("NO_CAMERAS_REPORTED")]
		public static global::Com.Rensatro.Cwac.Camera.CameraHostFailureReason NoCamerasReported {
			get {
				// Each read performs a JNI static-field lookup and wraps the returned constant.
				// Nothing is cached between reads.
				return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.CameraHostFailureReason> (_members.StaticFields.GetObjectValue ("NO_CAMERAS_REPORTED.Lcom/rensatro/cwac/camera/CameraHost$FailureReason;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='CameraHost.FailureReason']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Rensatro.Cwac.Camera.CameraHostFailureReason Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.CameraHostFailureReason> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/rensatro/cwac/camera/CameraHost$FailureReason;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
