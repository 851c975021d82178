/*
 * Wraps a Java result object that carries recognised text, a confidence value, a list of word
 * boxes and a validation flag, and exposes them to C# through getters only. No value is stored on
 * the managed side. Every property, ComponentN call or Copy goes through JNI to the Java instance,
 * and strings and lists are converted again on each access. IParcelable is implemented by
 * forwarding DescribeContents and WriteToParcel to Java, and the static Creator is read from Java
 * to rebuild instances from a Parcel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using JavaObject = Java.Lang.Object;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Graphics;



namespace IO.Lorvovo.Sdk.Generictext {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='GenericTextRecognitionResult']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/generictext/GenericTextRecognitionResult", DoNotGenerateAcw=true)]
	public sealed class GenericTextRecognitionResult : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Reads the Java static CREATOR field on every access and wraps it. Android uses that
		/// creator to rebuild instances from a Parcel written by WriteToParcel.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// JNI class reference taken from _members. Reading it triggers the initialisation of
		/// _members.
		/// </summary>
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
		/// Wraps an existing Java result, such as the handle returned by ScanNv21 or Copy, without
		/// calling the Java constructor.
		/// </summary>
		internal GenericTextRecognitionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='GenericTextRecognitionResult']/constructor[@name='GenericTextRecognitionResult' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='java.util.List&lt;io.lorvovo.sdk.generictext.GenericTextWordBox&gt;'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;DLjava/util/List;Z)V", "")]
		public unsafe GenericTextRecognitionResult (string rawText, double confidenceValue, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Generictext.GenericTextWordBox> wordBoxes, bool validationSuccessful)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound to this wrapper, so none is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// rawText and wordBoxes become JNI local references for the constructor call and are
			// deleted in finally. confidenceValue and validationSuccessful are primitives and are
			// passed by value.
			IntPtr native_rawText = JNIEnv.NewString (rawText);
			IntPtr native_wordBoxes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Generictext.GenericTextWordBox>.ToLocalJniHandle (wordBoxes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_rawText);
				__args [1] = new JniArgumentValue (confidenceValue);
				__args [2] = new JniArgumentValue (native_wordBoxes);
				__args [3] = new JniArgumentValue (validationSuccessful);
				// The signature (Ljava/lang/String;DLjava/util/List;Z)V lists String, double, List
				// and boolean, matching the four slots in order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;DLjava/util/List;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;DLjava/util/List;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_rawText);
				JNIEnv.DeleteLocalRef (native_wordBoxes);
				// rawText needs no KeepAlive because NewString already copied it. wordBoxes is
				// kept reachable until the constructor has returned.
				GC.KeepAlive (wordBoxes);
			}
		}

		public unsafe double ConfidenceValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='GenericTextRecognitionResult']/method[@name='getConfidenceValue' and count(parameter)=0]"
			[Register ("getConfidenceValue", "()D", "")]
			get {
				const string __id = "getConfidenceValue.()D";
				// InvokeNonvirtual binds to this Java class's own getter instead of dispatching
				// virtually, unlike the recognizer's InvokeAbstract calls.
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
			}
		}

		public unsafe string RawText {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='GenericTextRecognitionResult']/method[@name='getRawText' and count(parameter)=0]"
			[Register ("getRawText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getRawText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the Java string to a managed one and releases the local
				// reference. A Java null comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool ValidationSuccessful {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='GenericTextRecognitionResult']/method[@name='getValidationSuccessful' and count(parameter)=0]"
			[Register ("getValidationSuccessful", "()Z", "")]
			get {
				const string __id = "getValidationSuccessful.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Generictext.GenericTextWordBox> WordBoxes {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='GenericTextRecognitionResult']/method[@name='getWordBoxes' and count(parameter)=0]"
			[Register ("getWordBoxes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getWordBoxes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Each read builds a new JavaList view over the Java list. Every index or
				// enumeration step is a JNI call, so a caller that iterates several times can copy
				// it once.
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Generictext.GenericTextWordBox>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='GenericTextRecognitionResult']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// component1 to component4 are positional accessors whose return types follow the
			// constructor parameters in order: String, double, List and boolean. These are the
			// same types as RawText, ConfidenceValue, WordBoxes and ValidationSuccessful.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='GenericTextRecognitionResult']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()D", "")]
		public unsafe double Component2 ()
		{
			const string __id = "component2.()D";
			return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='GenericTextRecognitionResult']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Generictext.GenericTextWordBox> Component3 ()
		{
			const string __id = "component3.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Generictext.GenericTextWordBox>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='GenericTextRecognitionResult']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Z", "")]
		public unsafe bool Component4 ()
		{
			const string __id = "component4.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='GenericTextRecognitionResult']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='java.util.List&lt;io.lorvovo.sdk.generictext.GenericTextWordBox&gt;'] and parameter[4][@type='boolean']]"
		[Register ("copy", "(Ljava/lang/String;DLjava/util/List;Z)Lio/lorvovo/sdk/generictext/GenericTextRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Generictext.GenericTextRecognitionResult Copy (string rawText, double confidenceValue, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Generictext.GenericTextWordBox> wordBoxes, bool validationSuccessful)
		{
			// Sends all four values to the Java copy method and wraps the object it returns. The
			// arguments are marshalled and freed exactly as in the constructor.
			const string __id = "copy.(Ljava/lang/String;DLjava/util/List;Z)Lio/lorvovo/sdk/generictext/GenericTextRecognitionResult;";
			IntPtr native_rawText = JNIEnv.NewString (rawText);
			IntPtr native_wordBoxes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Generictext.GenericTextWordBox>.ToLocalJniHandle (wordBoxes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_rawText);
				__args [1] = new JniArgumentValue (confidenceValue);
				__args [2] = new JniArgumentValue (native_wordBoxes);
				__args [3] = new JniArgumentValue (validationSuccessful);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Generictext.GenericTextRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_rawText);
				JNIEnv.DeleteLocalRef (native_wordBoxes);
				GC.KeepAlive (wordBoxes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='GenericTextRecognitionResult']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Returns the Java implementation's int bit mask for the Parcelable contract, with no
			// processing on the C# side.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.generictext']/class[@name='GenericTextRecognitionResult']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) parcel) == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				// flags is a ParcelableWriteFlags enum in C# and a plain int in Java, hence the
				// cast. A null parcel is sent as a Java null.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (parcel);
			}
		}

		/// <summary>
		/// Per-class member table, keyed by the Java class name, that caches method and field IDs
		/// for this wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/generictext/GenericTextRecognitionResult", typeof (GenericTextRecognitionResult));
	}
}
