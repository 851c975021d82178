/*
 * Wraps the Java result that ChequeRecognizer's methods return. It holds three ChequeField values
 * (routing, account and cheque number), the raw recognized string and a DetectedQuad outline. The
 * properties read and write the Java fields directly on each access, while Component1 to
 * Component5 and Copy call Java methods instead. The constructor and Copy share one JNI parameter
 * list whose order, as Copy's parameter names show, is routing number, account number, cheque
 * number, raw string, polygon. Null objects go to Java as null references, and only the raw string
 * needs a new local reference, freed after each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Chequescanner.Model {
	/// <summary>
	/// <para>Container for the Cheque recognizer result.</para>
	/// </summary>
	/// <java-name>io/lorvovo/chequescanner/model/Result</java-name>
	[global::Android.Runtime.Register ("io/lorvovo/chequescanner/model/Result", DoNotGenerateAcw=true)]
	public sealed class Result : global::Java.Lang.Object {


		/// <java-name>
		/// accountNumber
		/// </java-name>
		[global::Android.Runtime.Register ("accountNumber")]
		public global::IO.Lorvovo.Chequescanner.Model.ChequeField AccountNumber {
			// Reads the accountNumber field, which holds a ChequeField reference.
			get {
				const string __id = "accountNumber.Lio/lorvovo/chequescanner/model/ChequeField;";
			try {
				global::Java.Interop.JniObjectReference __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the reference as a ChequeField peer that owns it; a null field gives null,
				// so callers must check before reading Value or Confidence.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.ChequeField> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Writes a new ChequeField into the Java field.
			set {
				const string __id = "accountNumber.Lio/lorvovo/chequescanner/model/ChequeField;";
			// A new local reference to the peer, deleted in the finally block once the field holds
			// the object.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		/// <java-name>
		/// chequeNumber
		/// </java-name>
		[global::Android.Runtime.Register ("chequeNumber")]
		public global::IO.Lorvovo.Chequescanner.Model.ChequeField ChequeNumber {
			// Reads chequeNumber in the same way; null when the Java field is null.
			get {
				const string __id = "chequeNumber.Lio/lorvovo/chequescanner/model/ChequeField;";
			try {
				global::Java.Interop.JniObjectReference __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.ChequeField> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Same write pattern as AccountNumber, for chequeNumber.
			set {
				const string __id = "chequeNumber.Lio/lorvovo/chequescanner/model/ChequeField;";
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		/// <java-name>
		/// polygon
		/// </java-name>
		[global::Android.Runtime.Register ("polygon")]
		public global::IO.Lorvovo.Chequescanner.Model.DetectedQuad Polygon {
			// Reads the polygon field, a DetectedQuad reference.
			get {
				const string __id = "polygon.Lio/lorvovo/chequescanner/model/DetectedQuad;";
			try {
				global::Java.Interop.JniObjectReference __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.DetectedQuad> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Replaces the outline; passing null stores a Java null.
			set {
				const string __id = "polygon.Lio/lorvovo/chequescanner/model/DetectedQuad;";
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		/// <java-name>
		/// rawString
		/// </java-name>
		[global::Android.Runtime.Register ("rawString")]
		public string RawString {
			// Reads the raw string field.
			get {
				const string __id = "rawString.Ljava/lang/String;";
			try {
				global::Java.Interop.JniObjectReference __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Copies the Java string into a managed string and releases the local reference.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Creates a Java string for value and frees it once the field has been written.
			set {
				const string __id = "rawString.Ljava/lang/String;";
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		/// <java-name>
		/// routingNumber
		/// </java-name>
		[global::Android.Runtime.Register ("routingNumber")]
		public global::IO.Lorvovo.Chequescanner.Model.ChequeField RoutingNumber {
			// Reads routingNumber, the first value in the constructor's parameter order.
			get {
				const string __id = "routingNumber.Lio/lorvovo/chequescanner/model/ChequeField;";
			try {
				global::Java.Interop.JniObjectReference __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.ChequeField> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Same write pattern, for routingNumber.
			set {
				const string __id = "routingNumber.Lio/lorvovo/chequescanner/model/ChequeField;";
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		/// <summary>
		/// Lookup table for this class's fields, constructor and methods, keyed by its Java class
		/// path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/chequescanner/model/Result", typeof (Result));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; recognizer results pass through GetObject, which wraps
		/// them as Result peers.
		/// </summary>
		internal Result (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.chequescanner.model']/class[@name='Result']/constructor[@name='Result' and count(parameter)=5 and parameter[1][@type='io.lorvovo.chequescanner.model.ChequeField'] and parameter[2][@type='io.lorvovo.chequescanner.model.ChequeField'] and parameter[3][@type='io.lorvovo.chequescanner.model.ChequeField'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='io.lorvovo.chequescanner.model.DetectedQuad']]"
		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/chequescanner/model/ChequeField;Lio/lorvovo/chequescanner/model/ChequeField;Lio/lorvovo/chequescanner/model/ChequeField;Ljava/lang/String;Lio/lorvovo/chequescanner/model/DetectedQuad;)V", "")]
		public unsafe Result (global::IO.Lorvovo.Chequescanner.Model.ChequeField p0, global::IO.Lorvovo.Chequescanner.Model.ChequeField p1, global::IO.Lorvovo.Chequescanner.Model.ChequeField p2, string p3, global::IO.Lorvovo.Chequescanner.Model.DetectedQuad p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so none is created twice.
			if (Handle != IntPtr.Zero)
				return;

			// Only p3 needs a new Java string; the object arguments reuse their existing handles.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			const string __id = "(Lio/lorvovo/chequescanner/model/ChequeField;Lio/lorvovo/chequescanner/model/ChequeField;Lio/lorvovo/chequescanner/model/ChequeField;Ljava/lang/String;Lio/lorvovo/chequescanner/model/DetectedQuad;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Each null object argument becomes a Java null (handle zero), so a Result can be
				// built with missing fields.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				// The Java object is created and bound to this peer before FinishCreateInstance
				// runs the five-argument constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the raw-string reference whether or not construction threw.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.chequescanner.model']/class[@name='Result']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lio/lorvovo/chequescanner/model/ChequeField;", "")]
		public unsafe global::IO.Lorvovo.Chequescanner.Model.ChequeField Component1 ()
		{
			// A no-argument Java call; the return types of Component1 to Component5 match the
			// constructor's parameter types in order.
			const string __id = "component1.()Lio/lorvovo/chequescanner/model/ChequeField;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the returned ChequeField; a null result gives null.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.ChequeField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.chequescanner.model']/class[@name='Result']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lio/lorvovo/chequescanner/model/ChequeField;", "")]
		public unsafe global::IO.Lorvovo.Chequescanner.Model.ChequeField Component2 ()
		{
			// Another no-argument call returning a ChequeField.
			const string __id = "component2.()Lio/lorvovo/chequescanner/model/ChequeField;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.ChequeField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.chequescanner.model']/class[@name='Result']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Lio/lorvovo/chequescanner/model/ChequeField;", "")]
		public unsafe global::IO.Lorvovo.Chequescanner.Model.ChequeField Component3 ()
		{
			// The third call returning a ChequeField.
			const string __id = "component3.()Lio/lorvovo/chequescanner/model/ChequeField;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.ChequeField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.chequescanner.model']/class[@name='Result']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string Component4 ()
		{
			// The fourth component is the only one returned as a string.
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Copies the returned Java string into a managed string and releases the reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.chequescanner.model']/class[@name='Result']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Lio/lorvovo/chequescanner/model/DetectedQuad;", "")]
		public unsafe global::IO.Lorvovo.Chequescanner.Model.DetectedQuad Component5 ()
		{
			// The fifth component is the DetectedQuad.
			const string __id = "component5.()Lio/lorvovo/chequescanner/model/DetectedQuad;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.DetectedQuad> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.chequescanner.model']/class[@name='Result']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='io.lorvovo.chequescanner.model.ChequeField'] and parameter[2][@type='io.lorvovo.chequescanner.model.ChequeField'] and parameter[3][@type='io.lorvovo.chequescanner.model.ChequeField'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='io.lorvovo.chequescanner.model.DetectedQuad']]"
		[global::Android.Runtime.Register ("copy", "(Lio/lorvovo/chequescanner/model/ChequeField;Lio/lorvovo/chequescanner/model/ChequeField;Lio/lorvovo/chequescanner/model/ChequeField;Ljava/lang/String;Lio/lorvovo/chequescanner/model/DetectedQuad;)Lio/lorvovo/chequescanner/model/Result;", "")]
		public unsafe global::IO.Lorvovo.Chequescanner.Model.Result Copy (global::IO.Lorvovo.Chequescanner.Model.ChequeField routingNumber, global::IO.Lorvovo.Chequescanner.Model.ChequeField accountNumber, global::IO.Lorvovo.Chequescanner.Model.ChequeField chequeNumber, string rawString, global::IO.Lorvovo.Chequescanner.Model.DetectedQuad polygon)
		{
			// Copy calls the Java copy method, which returns a Result built from the five values
			// passed in. A null argument is sent as a Java null, and this wrapper does not fill in
			// the current field value.
			IntPtr native_rawString = JNIEnv.NewString (rawString);
			const string __id = "copy.(Lio/lorvovo/chequescanner/model/ChequeField;Lio/lorvovo/chequescanner/model/ChequeField;Lio/lorvovo/chequescanner/model/ChequeField;Ljava/lang/String;Lio/lorvovo/chequescanner/model/DetectedQuad;)Lio/lorvovo/chequescanner/model/Result;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((routingNumber == null) ? IntPtr.Zero : ((global::Java.Lang.Object) routingNumber).Handle);
				__args [1] = new JniArgumentValue ((accountNumber == null) ? IntPtr.Zero : ((global::Java.Lang.Object) accountNumber).Handle);
				__args [2] = new JniArgumentValue ((chequeNumber == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chequeNumber).Handle);
				__args [3] = new JniArgumentValue (native_rawString);
				__args [4] = new JniArgumentValue ((polygon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) polygon).Handle);
				// Runs against this peer's Java object; the argument order must match the JNI
				// signature in the id.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the Result the Java method returns as a new peer that owns the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the raw-string reference after the call or on an exception.
				JNIEnv.DeleteLocalRef (native_rawString);
			}
		}

	}
}
