/*
 * Wraps the Java enum CameraHost$RecordingHint so .NET code can pass and receive its four
 * constants: ANY, NONE, STILL_ONLY and VIDEO_ONLY. DeviceProfile.DefaultRecordingHint returns
 * values of this type. All access goes through the static _members table bound to the Java class
 * name: ValueOf and Values invoke the enum's static methods, and the four properties read its
 * static fields. Results arrive as JNI local references that are given to managed wrappers with
 * TransferLocalRef, so no code here deletes them.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Rensatro.Cwac.Camera
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='CameraHost.RecordingHint']"
	[global::Android.Runtime.Register ("com/rensatro/cwac/camera/CameraHost$RecordingHint", DoNotGenerateAcw=true)]
	public sealed class CameraHostRecordingHint : global::Java.Lang.Enum
	{
		/// <summary>
		/// Shared by every member below. Lookups use "name.signature" keys, so a renamed Java
		/// member or a changed signature fails at run time when the affected member is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/rensatro/cwac/camera/CameraHost$RecordingHint", typeof (CameraHostRecordingHint));

		/// <summary>
		/// Exposes the class handle held by _members to code in this assembly.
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
		/// Lets the Java.Lang.Object base recognise this exact type when it dispatches calls into
		/// Java.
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
		/// Used to wrap a Java reference to one of this enum's constants. The transfer argument
		/// says whether the wrapper now owns javaReference.
		/// </summary>
		internal CameraHostRecordingHint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='CameraHost.RecordingHint']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/rensatro/cwac/camera/CameraHost$RecordingHint;", "")]
		public static unsafe global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/rensatro/cwac/camera/CameraHost$RecordingHint;";
			// Creates a Java string local reference from name. It is freed in finally even when
			// the call throws. The returned enum reference is not freed, because the wrapper takes
			// it over.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// stackalloc keeps the single argument on the stack, so no heap array is allocated
				// for each call.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='CameraHost.RecordingHint']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/rensatro/cwac/camera/CameraHost$RecordingHint;", "")]
		public static unsafe global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint[] Values ()
		{
			const string __id = "values.()[Lcom/rensatro/cwac/camera/CameraHost$RecordingHint;";
			try {
				// Each call yields a new managed array built from the Java array, so changing its
				// elements does not affect later calls.
				return (global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='CameraHost.RecordingHint']/field[@name='ANY']"
		[Register ("ANY")]
		public static global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint Any {
			get {
				// Reads the Java static field ANY on every access. The field name and type
				// descriptor in the key must match the Java declaration.
				return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint> (_members.StaticFields.GetObjectValue ("ANY.Lcom/rensatro/cwac/camera/CameraHost$RecordingHint;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='CameraHost.RecordingHint']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint None {
			get {
				// Same static-field read as Any, for the NONE constant. No value is cached between
				// reads.
				return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint> (_members.StaticFields.GetObjectValue ("NONE.Lcom/rensatro/cwac/camera/CameraHost$RecordingHint;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='CameraHost.RecordingHint']/field[@name='STILL_ONLY']"
		[Register ("STILL_ONLY")]
		public static global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint StillOnly {
			get {
				// Looks up STILL_ONLY each time, using its own name and descriptor key.
				return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint> (_members.StaticFields.GetObjectValue ("STILL_ONLY.Lcom/rensatro/cwac/camera/CameraHost$RecordingHint;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rensatro.cwac.camera']/class[@name='CameraHost.RecordingHint']/field[@name='VIDEO_ONLY']"
		[Register ("VIDEO_ONLY")]
		public static global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint VideoOnly {
			get {
				// Reads VIDEO_ONLY the same way, wrapping the local reference the field read
				// returns.
				return global::Java.Lang.Object.GetObject<global::Com.Rensatro.Cwac.Camera.CameraHostRecordingHint> (_members.StaticFields.GetObjectValue ("VIDEO_ONLY.Lcom/rensatro/cwac/camera/CameraHost$RecordingHint;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
