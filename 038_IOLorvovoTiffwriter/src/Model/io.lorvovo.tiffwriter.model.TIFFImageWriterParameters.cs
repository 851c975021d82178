/*
 * Wraps a Java object holding TIFF writer settings: a binarize flag, a dpi value, a compression
 * option and a list of user-defined fields. Each property reads or writes the Java field on every
 * access, so the managed side caches nothing. Instances come from the four-argument constructor,
 * which builds the Java object through JNI, or from the two static factories that return presets
 * built on the Java side. The compression value is a `TIFFImageWriterCompressionOptions` constant.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Tiffwriter.Model {
	[global::Android.Runtime.Register ("io/lorvovo/tiffwriter/model/TIFFImageWriterParameters", DoNotGenerateAcw=true)]
	public class TIFFImageWriterParameters : global::Java.Lang.Object {

		[Register ("binarize")]
		public bool Binarize {
			get {
				// "Z" is the JNI signature for a Java boolean.
				return _members.InstanceFields.GetBooleanValue ("binarize.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("binarize.Z", this, value);
			}
		}

		[Register ("compression")]
		public global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions Compression {
			get {
				// Wraps the field's current Java object; the local reference is handed over to
				// `GetObject`.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions> (_members.InstanceFields.GetObjectValue ("compression.Lio/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a temporary local reference for the value, deleted in `finally` once the
				// field is set, because the Java field keeps its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("compression.Lio/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("dpi")]
		public int Dpi {
			get {
				// Read and written as a plain Java int; this wrapper applies no range check.
				return _members.InstanceFields.GetInt32Value ("dpi.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("dpi.I", this, value);
			}
		}

		[Register ("userDefinedFields")]
		public global::System.Collections.IList UserDefinedFields {
			get {
				// The returned `IList` wraps the Java `ArrayList`, so edits made through it change
				// the Java object's list directly.
				return (global::System.Collections.IList) global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("userDefinedFields.Ljava/util/ArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed list to a Java list handle; the field's signature names
				// `ArrayList`, so the stored object must be compatible with that type.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("userDefinedFields.Ljava/util/ArrayList;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used to wrap an existing Java object, for example the ones returned by the static
		/// factories.
		/// </summary>
		protected TIFFImageWriterParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(ZILio/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions;Ljava/util/ArrayList;)V", "")]
		public unsafe TIFFImageWriterParameters (bool p0, int p1, global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions p2, global::System.Collections.Generic.IList<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedField> p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, such as by a subclass, no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The list must become a Java handle before it can go into the argument array; it is
			// released in `finally`.
			IntPtr native_p3 = global::Android.Runtime.JavaList<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedField>.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// A null compression option is passed as a zero handle, which the Java constructor
				// receives as null.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (native_p3);
				// The Java object is allocated first, then bound to this wrapper with `SetHandle`,
				// and only then does `FinishCreateInstance` complete construction. That order lets
				// the finishing step act on this wrapper's handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZILio/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions;Ljava/util/ArrayList;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZILio/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions;Ljava/util/ArrayList;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				// Keeps the managed arguments reachable until the JNI calls are done, so their
				// Java references stay valid while in use.
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/tiffwriter/model/TIFFImageWriterParameters", typeof (TIFFImageWriterParameters));

		/// <summary>
		/// Calls a static Java factory; which settings the preset holds is decided on the Java
		/// side.
		/// </summary>
		[Register ("defaultParameters", "()Lio/lorvovo/tiffwriter/model/TIFFImageWriterParameters;", "")]
		public static unsafe global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterParameters DefaultParameters ()
		{
			const string __id = "defaultParameters.()Lio/lorvovo/tiffwriter/model/TIFFImageWriterParameters;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// A second Java-side preset, separate from `DefaultParameters`; each call wraps whatever
		/// object the Java method returns.
		/// </summary>
		[Register ("defaultParametersForBinaryImages", "()Lio/lorvovo/tiffwriter/model/TIFFImageWriterParameters;", "")]
		public static unsafe global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterParameters DefaultParametersForBinaryImages ()
		{
			const string __id = "defaultParametersForBinaryImages.()Lio/lorvovo/tiffwriter/model/TIFFImageWriterParameters;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Gives the base class this type's member table, as in the compression options class.
		/// </summary>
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

	}
}
