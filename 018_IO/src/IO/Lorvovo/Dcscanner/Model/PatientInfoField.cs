/*
 * Wraps a Java parcelable object holding a DCPatientInfoFieldType, a string Value and a double
 * ConfidenceValue, together with its nested Creator and an empty Companion peer. Each class has
 * its own _members table; the getters, Component methods, Copy and the Creator methods call into
 * Java non-virtually, while DescribeContents and WriteToParcel use abstract dispatch as
 * IParcelable members. Constructors first create the Java object with StartCreateInstance, attach
 * its handle, then finish construction. String arguments become local references deleted in
 * finally, and object arguments are kept alive until each JNI call returns.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Dcscanner.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCPatientInfoField']"
	[global::Android.Runtime.Register ("io/lorvovo/dcscanner/model/DCPatientInfoField", DoNotGenerateAcw=true)]
	public sealed class DCPatientInfoField : global::Java.Lang.Object, global::Android.OS.IParcelable {
		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCPatientInfoField.Creator']"
		[global::Android.Runtime.Register ("io/lorvovo/dcscanner/model/DCPatientInfoField$Creator", DoNotGenerateAcw=true)]
		public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {
			/// <summary>
			/// Separate table for the nested Java class; the Creator's methods resolve against it,
			/// not against the outer class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/dcscanner/model/DCPatientInfoField$Creator", typeof (DCPatientInfoField.Creator));

			internal static new IntPtr class_ref {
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

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCPatientInfoField.Creator']/constructor[@name='DCPatientInfoField.Creator' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java object is already attached to this peer, so a
				// second one must not be created; the constructor returns early.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;


				// Creates the Java instance for the no-argument signature and this runtime type;
				// SetHandle attaches the new reference before FinishCreateInstance completes
				// construction on it.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);

				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				return;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCPatientInfoField.Creator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
			[Register ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object CreateFromParcel (global::Android.OS.Parcel p0)
			{
				const string __id = "createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Parcel is passed as a Java null; this wrapper does not reject it.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The result is typed Java.Lang.Object to match the Java signature, so callers
					// must cast it to reach DCPatientInfoField.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the managed Parcel reachable until the JNI call returns, so its handle
					// cannot be released while Java is still using it.
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCPatientInfoField.Creator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("newArray", "(I)[Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object[] NewArray (int p0)
			{
				const string __id = "newArray.(I)[Ljava/lang/Object;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The requested length is passed to Java as a plain int with no checks here.
				__args [0] = new JniArgumentValue (p0);
				// GetArray copies the returned Java Object[] into a managed Java.Lang.Object[] and
				// takes over the array's local reference.
				return (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCPatientInfoField.Companion']"
		[global::Android.Runtime.Register ("io/lorvovo/dcscanner/model/DCPatientInfoField$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Table for the nested Companion class; this wrapper adds no members beyond the peer
			/// plumbing, so it only lets a Companion reference be represented in managed code.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/dcscanner/model/DCPatientInfoField$Companion", typeof (global::IO.Lorvovo.Dcscanner.Model.DCPatientInfoField.Companion));

			internal static new IntPtr class_ref {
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Table for the outer class, used by the getters, constructors and methods that follow.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/dcscanner/model/DCPatientInfoField", typeof (IO.Lorvovo.Dcscanner.Model.DCPatientInfoField));

		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java reference, as GetObject does for the results of Copy and
		/// CreateFromParcel.
		/// </summary>
		internal DCPatientInfoField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCPatientInfoField']/method[@name='getConfidenceValue' and count(parameter)=0]"
		public unsafe double ConfidenceValue {
			[Register ("getConfidenceValue", "()D", "")]
			get {
				const string __id = "getConfidenceValue.()D";
				
				// Non-virtual call straight to the Java getter; the double comes back by value, so
				// no reference has to be released.
				var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCPatientInfoField']/method[@name='getPatientInfoFieldType' and count(parameter)=0]"
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DCPatientInfoFieldType PatientInfoFieldType {
			[Register ("getPatientInfoFieldType", "()Lio/lorvovo/dcscanner/model/DCPatientInfoFieldType;", "")]
			get {
				const string __id = "getPatientInfoFieldType.()Lio/lorvovo/dcscanner/model/DCPatientInfoFieldType;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the enum-typed result as a managed DCPatientInfoFieldType peer, taking
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DCPatientInfoFieldType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCPatientInfoField']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string Value {
			[Register ("getValue", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getValue.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and releases the local
				// reference; a Java null gives a null string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCPatientInfoField']/constructor[@name='DCPatientInfoField' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double']]"
		[Register (".ctor", "(ILjava/lang/String;D)V", "")]
		public unsafe DCPatientInfoField (int p0, string p1, double p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The int overload selects the Java constructor with signature
			// (ILjava/lang/String;D)V; its first argument is passed through as a plain int with no
			// mapping to DCPatientInfoFieldType here.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;D)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Both create calls receive the same argument block, so it must stay valid until
				// FinishCreateInstance returns, which the stack allocation ensures.
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;D)V", this, __args);
			} finally {
				// Deleting the string's local reference in finally avoids leaking it if
				// construction throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCPatientInfoField']/constructor[@name='DCPatientInfoField' and count(parameter)=3 and parameter[1][@type='io.lorvovo.dcscanner.model.DCPatientInfoFieldType'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double']]"
		[Register (".ctor", "(Lio/lorvovo/dcscanner/model/DCPatientInfoFieldType;Ljava/lang/String;D)V", "")]
		public unsafe DCPatientInfoField (global::IO.Lorvovo.Dcscanner.Model.DCPatientInfoFieldType p0, string p1, double p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null field type is passed as a Java null rather than rejected here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/dcscanner/model/DCPatientInfoFieldType;Ljava/lang/String;D)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/dcscanner/model/DCPatientInfoFieldType;Ljava/lang/String;D)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the field type peer alive until construction ends, so its handle stays
				// valid for the whole call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCPatientInfoField']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lio/lorvovo/dcscanner/model/DCPatientInfoFieldType;", "")]
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DCPatientInfoFieldType Component1 ()
		{
			// Component1 to Component3 return values of the same types, in the same order, as the
			// constructor parameters: field type, then string, then double.
			const string __id = "component1.()Lio/lorvovo/dcscanner/model/DCPatientInfoFieldType;";
			
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DCPatientInfoFieldType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCPatientInfoField']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Converts and releases the Java string in the same way as the Value getter.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCPatientInfoField']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()D", "")]
		public unsafe double Component3 ()
		{
			const string __id = "component3.()D";
			
			// Returns a double by value, with no reference to manage.
			var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCPatientInfoField']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='io.lorvovo.dcscanner.model.DCPatientInfoFieldType'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double']]"
		[Register ("copy", "(Lio/lorvovo/dcscanner/model/DCPatientInfoFieldType;Ljava/lang/String;D)Lio/lorvovo/dcscanner/model/DCPatientInfoField;", "")]
		public unsafe global::IO.Lorvovo.Dcscanner.Model.DCPatientInfoField Copy (global::IO.Lorvovo.Dcscanner.Model.DCPatientInfoFieldType patientInfoFieldType, string value, double confidenceValue)
		{
			const string __id = "copy.(Lio/lorvovo/dcscanner/model/DCPatientInfoFieldType;Ljava/lang/String;D)Lio/lorvovo/dcscanner/model/DCPatientInfoField;";
			// The string becomes a local reference removed in finally, and the Java result is
			// wrapped as a DCPatientInfoField peer through GetObject.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((patientInfoFieldType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) patientInfoFieldType).Handle);
				__args [1] = new JniArgumentValue (native_value);
				__args [2] = new JniArgumentValue (confidenceValue);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DCPatientInfoField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				// Keeps the type argument reachable until Java has read its handle.
				GC.KeepAlive (patientInfoFieldType);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCPatientInfoField']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			
			// Unlike the getters, this uses abstract dispatch, so Java resolves describeContents
			// on the object's runtime class as an IParcelable method.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCPatientInfoField']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				// Writes through Java's writeToParcel on this object; a null Parcel goes across as
				// a Java null.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until the write call returns.
				GC.KeepAlive (parcel);
			}
		}
	}
}
