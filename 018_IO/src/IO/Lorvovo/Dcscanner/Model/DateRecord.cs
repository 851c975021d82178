/*
 * Wraps a Java date record that holds a date string, a DateRecordType and two confidence values,
 * and that can be written to an Android Parcel. Nothing is cached on the managed side: each
 * property get or set reads or writes the Java object's field through JNI. Two reads can therefore
 * differ if Java code changes the field in between. The two constructors create the Java object
 * with the same allocate, bind, construct steps and differ only in whether the second argument is
 * an int or a DateRecordType. DescribeContents and WriteToParcel forward the Parcelable calls to
 * Java, and the nested Creator wraps the Java object that rebuilds records from a Parcel.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Dcscanner.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecord']"
	[global::Android.Runtime.Register ("io/lorvovo/dcscanner/model/DateRecord", DoNotGenerateAcw=true)]
	public sealed partial class DateRecord : global::Java.Lang.Object, global::Android.OS.IParcelable {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecord']/field[@name='dateString']"
		[Register ("dateString")]
		public string? DateString {
			// Each read fetches the field as a local reference and converts it to a new .NET
			// string; TransferLocalRef frees the reference, and a null field gives null.
			get {
				const string __id = "dateString.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "dateString.Ljava/lang/String;";
				// The local reference is deleted in finally even if setting fails; a null value
				// stores a Java null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecord']/field[@name='recognitionConfidenceValue']"
		[Register ("recognitionConfidenceValue")]
		public double RecognitionConfidenceValue {
			// Primitive double field, read and written by value with no references to manage; this
			// code puts no range on it.
			get {
				const string __id = "recognitionConfidenceValue.D";
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			set {
				const string __id = "recognitionConfidenceValue.D";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecord']/field[@name='type']"
		[Register ("type")]
		public global::IO.Lorvovo.Dcscanner.Model.DateRecordType Type {
			get {
				const string __id = "type.Lio/lorvovo/dcscanner/model/DateRecordType;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Comes back as a DateRecordType wrapper, or null when the Java field is null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DateRecordType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "type.Lio/lorvovo/dcscanner/model/DateRecordType;";
				// ToLocalJniHandle gives a fresh local reference to the value's Java object, or
				// IntPtr.Zero for null, and the reference is released once the field is set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecord']/field[@name='validationConfidenceValue']"
		[Register ("validationConfidenceValue")]
		public double ValidationConfidenceValue {
			get {
				const string __id = "validationConfidenceValue.D";
				// Read the same way as RecognitionConfidenceValue, under its own field key.
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			set {
				const string __id = "validationConfidenceValue.D";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// JNI class handle from the shared member table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base class resolve fields and methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class and managed type this wrapper reports to the base Java.Lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java record; transfer decides who owns the given reference.
		/// </summary>
		internal DateRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// One table per type, shared by every instance and used by all properties and methods
		/// above and below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/dcscanner/model/DateRecord", typeof (DateRecord));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecord']/constructor[@name='DateRecord' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='double'] and parameter[4][@type='double']]"
		[Register (".ctor", "(Ljava/lang/String;IDD)V", "")]
		public unsafe DateRecord (string? p0, int p1, double p2, double p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already bound to this wrapper.
			if (Handle != global::System.IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// The signature (Ljava/lang/String;IDD)V selects the Java constructor that takes a
				// String, an int and two doubles; the int goes through as is, with no conversion
				// to DateRecordType here.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IDD)V", GetType (), __args);
				// Binding the handle before FinishCreateInstance runs the Java constructor lets
				// callbacks from that constructor reach this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IDD)V", this, __args);
			} finally {
				// Only the string needed a local reference; the int and doubles are passed by
				// value.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecord']/constructor[@name='DateRecord' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.lorvovo.dcscanner.model.DateRecordType'] and parameter[3][@type='double'] and parameter[4][@type='double']]"
		[Register (".ctor", "(Ljava/lang/String;Lio/lorvovo/dcscanner/model/DateRecordType;DD)V", "")]
		public unsafe DateRecord (string? p0, global::IO.Lorvovo.Dcscanner.Model.DateRecordType? p1, double p2, double p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				// A null type is sent as a Java null; otherwise the wrapper's existing handle is
				// passed without making a new reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lio/lorvovo/dcscanner/model/DateRecordType;DD)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// This signature differs from the other constructor only in its second parameter
				// type, which is how JNI tells the two Java constructors apart.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lio/lorvovo/dcscanner/model/DateRecordType;DD)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the type wrapper reachable until the Java constructor has used its handle.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecord']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";

			// Called virtually, with no arguments, so any Java override of describeContents is the
			// one that runs.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecord']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel? parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				// A null parcel is passed as a Java null.
				global::System.IntPtr native_parcel = parcel == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle;
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_parcel);
				// The flags enum crosses JNI as its plain int value.
				__args [1] = new JniArgumentValue ((int) flags);
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";

				// A virtual call, so the Java object's own writeToParcel decides what goes into
				// the parcel.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until the Java write has finished.
				GC.KeepAlive (parcel);
			}
		}

		[global::Android.Runtime.Register ("io/lorvovo/dcscanner/model/DateRecord$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Companion carries only the member table and class handle needed to wrap a Java
			/// DateRecord$Companion object; it has no callable members here.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
			/// No public constructor, so instances come only from wrapping an existing Java object.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/dcscanner/model/DateRecord$Companion", typeof (DateRecord.Companion));
		}

		[global::Android.Runtime.Register ("io/lorvovo/dcscanner/model/DateRecord$Creator", DoNotGenerateAcw=true)]
		public sealed partial class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {
			/// <summary>
			/// Creator wraps the Java object that implements the Parcelable creator for DateRecord:
			/// it rebuilds a record from a Parcel and makes arrays for them.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/dcscanner/model/DateRecord$Creator", typeof (DateRecord.Creator));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecord.Creator']/constructor[@name='DateRecord.Creator' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Follows the same rule as DateRecord's constructors: no new Java object when a
				// peer is already bound.
				if (Handle != global::System.IntPtr.Zero)
					return;

				// The constructor has no arguments, so null is passed in place of an argument
				// array.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecord.Creator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
			[Register ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object CreateFromParcel (global::Android.OS.Parcel? p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The result is typed as a plain Java.Lang.Object, so callers convert it to
					// DateRecord themselves; a null parcel is sent as a Java null.
					var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Parcel wrapper reachable for the whole Java call.
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecord.Creator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("newArray", "(I)[Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object[] NewArray (int p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// p0 is passed on as the length requested from the Java newArray method.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("newArray.(I)[Ljava/lang/Object;", this, __args);
				// GetArray copies the returned Java array into a new managed array of
				// Java.Lang.Object wrappers and frees the local reference; a Java array of length
				// 3 becomes a managed array of length 3.
				return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			}

		}

	}
}
