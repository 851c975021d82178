/*
 * Wraps a Java object built around an Android IsoDep tag connection, so managed code can exchange
 * raw byte commands with that tag. The constructor creates the Java instance and binds it to this
 * wrapper. SendCommand then copies a managed byte array to Java, calls sendCommand on that
 * instance, and converts the Java reply back. Every JNI lookup goes through the shared static
 * _members cache, keyed by member name and signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Nfcscanner
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.nfcscanner']/class[@name='NfcTagInterface']"
	[global::Android.Runtime.RegisterAttribute("io/lorvovo/nfcscanner/NfcTagInterface", DoNotGenerateAcw=true)]
	public sealed class NfcTagInterface : global::Java.Lang.Object
	{
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.nfcscanner']/class[@name='NfcTagInterface']/constructor[@name='NfcTagInterface' and count(parameter)=1 and parameter[1][@type='android.nfc.tech.IsoDep']]"
		[Register (".ctor", "(Landroid/nfc/tech/IsoDep;)V", "")]
		public unsafe NfcTagInterface (global::Android.Nfc.Tech.IsoDep? isoDepTag)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound to this object, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null tag reaches Java as a null reference. The cast through Java.Lang.Object
				// gives access to the JNI handle of the tag's wrapper.
				__args [0] = new JniArgumentValue ((isoDepTag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) isoDepTag).Handle);
				// StartCreateInstance allocates the Java object and SetHandle takes over its local
				// reference. Only after that can FinishCreateInstance run the Java constructor on
				// this bound instance, because it needs this wrapper's handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/nfc/tech/IsoDep;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/nfc/tech/IsoDep;)V", this, __args);
			} finally {
				// Keeps the tag's managed wrapper reachable until the JNI call returns, so its
				// handle is not released mid-call.
				GC.KeepAlive (isoDepTag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.nfcscanner']/class[@name='NfcTagInterface']/method[@name='sendCommand' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("sendCommand", "([B)[B", "")]
		public unsafe byte[] SendCommand (byte[] rawCommand)
		{
			// Copies the managed bytes into a new Java byte[] held as a local reference.
			var native_rawCommand = JNIEnv.NewArray (rawCommand);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_rawCommand);
				// Non-virtual call, so this class's Java sendCommand runs. It is looked up in
				// _members by name and JNI signature.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("sendCommand.([B)[B", this, __args);
				// The Java byte[] reply is copied into a new managed byte[]. GetArray takes
				// ownership of the reply's local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// After the call, the Java array's contents are copied back into rawCommand, so
				// any change Java made to the buffer shows up in the caller's array. The local
				// reference is then freed. Both steps are skipped for a null input.
				if (rawCommand != null) {
					JNIEnv.CopyArray (native_rawCommand, rawCommand);
					JNIEnv.DeleteLocalRef (native_rawCommand);
				}
				GC.KeepAlive (rawCommand);
			}
		}

		/// <summary>
		/// Per-class cache of the Java class reference and method IDs, looked up by the
		/// "name.signature" keys used above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/nfcscanner/NfcTagInterface", typeof (NfcTagInterface));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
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
		/// Wraps an existing Java instance. The transfer value says who owns javaReference.
		/// </summary>
		internal NfcTagInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
