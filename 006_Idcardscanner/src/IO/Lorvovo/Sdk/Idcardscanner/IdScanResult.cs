/*
 * Exposes a Java scan-result object, its nested Java enums and its Field type to C# through JNI,
 * for building, reading, copying and parcelling results. Each class keeps one static
 * JniPeerMembers keyed by its JNI class name, and every constructor, getter and method goes
 * through it. No scan data is stored on the managed side, so each read crosses into Java and wraps
 * the local reference it returns. Enum constants and CREATOR objects come from Java static fields
 * whose IDs are looked up once and cached. Calls turn lists and strings into temporary Java
 * objects, release them afterwards, and keep managed arguments alive until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Idcardscanner {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/idcardscanner/IdScanResult", DoNotGenerateAcw=true)]
	public sealed partial class IdScanResult : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Cached JNI field ID for the Java static CREATOR field; IntPtr.Zero means it has not been
		/// looked up yet. Only the ID is cached, never the creator object, so each Creator read
		/// still goes to Java.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		/// <summary>
		/// Returns the Java CREATOR object, wrapped as IParcelableCreator, which the Parcelable
		/// contract uses to rebuild IdScanResult instances from a Parcel; it is the reading
		/// counterpart of WriteToParcel below.
		/// </summary>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				// The name-and-signature lookup runs only while the cache slot is zero; after the
				// first success every later call reuses the stored ID. The lookup needs class_ref,
				// so the Java class must already be resolvable through _members.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// GetStaticObjectField hands back a new local reference on every call, so the
				// creator is read fresh from the Java static field each time.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// TransferLocalRef gives that local reference to the wrapper, which takes over
				// releasing it; that is why no DeleteLocalRef follows here.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle for the Java IdScanResult class, taken from the peer type in _members;
		/// the static field lookups in this class pass it as their class argument.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this managed type to its Java class by JNI name. Every constructor call, instance
		/// method call and class lookup in IdScanResult resolves through this table, so the name
		/// string has to match the Java class exactly and must stay in step with the Register
		/// attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/idcardscanner/IdScanResult", typeof (IdScanResult));
		/// <summary>
		/// Hands the Java.Lang.Object base this class's own member table, so that base-class
		/// operations resolve against the IdScanResult Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the Java.Lang.Object base associates with this binding; it equals
		/// class_ref because both read the same peer reference from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the System.Type recorded in _members when it was
		/// created, which is IdScanResult.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; the runtime takes this
		/// path when Java hands back an IdScanResult, for example from Copy, and the transfer flag
		/// decides whether the wrapper takes ownership of the passed reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2058:UnrecognizedReflectionPattern", Justification = "Unable to map back to C# constructor.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:UnrecognizedReflectionPattern", Justification = "Unable to map back to C# constructor.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Unable to map back to C# constructor.")]
		internal IdScanResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult']/constructor[@name='IdScanResult' and count(parameter)=6 and parameter[1][@type='io.lorvovo.sdk.idcardscanner.IdScanResult.RecognitionStatus'] and parameter[2][@type='io.lorvovo.sdk.idcardscanner.IdScanResult.DocumentType'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.util.List'] and parameter[5][@type='java.util.List'] and parameter[6][@type='android.graphics.Bitmap']]"
		[Register (".ctor", "(Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;Lio/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType;Ljava/util/List;Ljava/util/List;Ljava/util/List;Landroid/graphics/Bitmap;)V", "")]
		public unsafe IdScanResult (global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus? status, global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType? documentType, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field?>? fields, global::System.Collections.Generic.IList<global::IO.Lorvovo.Mrzscanner.Model.MRZField?>? mrzFields, global::System.Collections.Generic.IList<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigit?>? mrzCheckDigits, global::Android.Graphics.Bitmap? croppedImage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call above attaches no handle, so Handle is normally zero here. If a handle
			// is already attached, a Java object already stands behind this wrapper, and running
			// the Java constructor again would create a second one, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			// The three lists become Java list local references before the try block opens, so the
			// finally below can delete all three even when the Java constructor throws.
			IntPtr native_fields = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field>.ToLocalJniHandle (fields);
			IntPtr native_mrzFields = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mrzscanner.Model.MRZField>.ToLocalJniHandle (mrzFields);
			IntPtr native_mrzCheckDigits = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigit>.ToLocalJniHandle (mrzCheckDigits);
			try {
				// Six argument slots on the stack, filled in the exact order of the Java
				// constructor signature: status, document type, fields, MRZ fields, check digits,
				// cropped image. The list slots are all raw handles, so swapping two of them would
				// compile and pass a list of the wrong element type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null;
				// otherwise the wrapper's existing handle is passed as is and no new reference is
				// created for it.
				__args [0] = new JniArgumentValue (((object) status) == null ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
				__args [1] = new JniArgumentValue (((object) documentType) == null ? IntPtr.Zero : ((global::Java.Lang.Object) documentType).Handle);
				__args [2] = new JniArgumentValue (native_fields);
				__args [3] = new JniArgumentValue (native_mrzFields);
				__args [4] = new JniArgumentValue (native_mrzCheckDigits);
				__args [5] = new JniArgumentValue (((object) croppedImage) == null ? IntPtr.Zero : ((global::Java.Lang.Object) croppedImage).Handle);
			// StartCreateInstance and FinishCreateInstance together run the Java constructor with
			// these arguments; the first call yields the new Java object's reference for the
			// runtime type GetType() reports.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;Lio/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType;Ljava/util/List;Ljava/util/List;Ljava/util/List;Landroid/graphics/Bitmap;)V", GetType (), __args);
				// The new reference is attached to this wrapper between the two calls, so the
				// wrapper already owns the Java object when construction is completed;
				// TransferLocalRef lets the wrapper manage and release the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature string and argument block used by
				// StartCreateInstance; the two signature strings must stay identical.
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;Lio/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType;Ljava/util/List;Ljava/util/List;Ljava/util/List;Landroid/graphics/Bitmap;)V", this, __args);
			} finally {
				// These three local references were created by this constructor, so they are
				// deleted here on both the success and the exception path; leaving them would keep
				// them occupying local reference slots until the native frame ends.
				JNIEnv.DeleteLocalRef (native_fields);
				JNIEnv.DeleteLocalRef (native_mrzFields);
				JNIEnv.DeleteLocalRef (native_mrzCheckDigits);
				// KeepAlive keeps every managed argument reachable until the Java call is done, so
				// the garbage collector cannot finalize a wrapper and release the Java reference
				// whose raw handle still sits in the argument block.
				global::System.GC.KeepAlive (status);
				global::System.GC.KeepAlive (documentType);
				global::System.GC.KeepAlive (fields);
				global::System.GC.KeepAlive (mrzFields);
				global::System.GC.KeepAlive (mrzCheckDigits);
				global::System.GC.KeepAlive (croppedImage);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult']/method[@name='getCroppedImage' and count(parameter)=0]"
		public unsafe global::Android.Graphics.Bitmap? CroppedImage {
			// Reads the cropped Bitmap through the Java getter on every access; the wrapper
			// returned is not stored on this object, and Component6 returns the same Java value.
			[Register ("getCroppedImage", "()Landroid/graphics/Bitmap;", "")]
			get {
				const string __id = "getCroppedImage.()Landroid/graphics/Bitmap;";
				// InvokeNonvirtualObjectMethod calls exactly this class's getCroppedImage, without
				// virtual dispatch; the null argument pointer means the method takes no
				// parameters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult']/method[@name='getFields' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field?>? Fields {
			// Fetches the Java list of fields on every access and exposes it as IList<Field?>,
			// with entries wrapped as Field objects; Component3 returns the same Java value.
			[Register ("getFields", "()Ljava/util/List;", "")]
			get {
				const string __id = "getFields.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle takes ownership of the returned local reference through
				// TransferLocalRef; its type argument fixes how list entries are wrapped, so it
				// has to match the Java list's element class.
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult']/method[@name='getMrzCheckDigits' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigit?>? MrzCheckDigits {
			// Same pattern as Fields, for the list of MRZCheckDigit objects; it reads the same
			// Java value as Component5.
			[Register ("getMrzCheckDigits", "()Ljava/util/List;", "")]
			get {
				const string __id = "getMrzCheckDigits.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigit>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult']/method[@name='getMrzFields' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Mrzscanner.Model.MRZField?>? MrzFields {
			// Same pattern for the MRZField list, the same Java value as Component4; these
			// elements are wrapped as MRZField, whose code lives outside this class.
			[Register ("getMrzFields", "()Ljava/util/List;", "")]
			get {
				const string __id = "getMrzFields.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Mrzscanner.Model.MRZField>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult']/method[@name='getStatus' and count(parameter)=0]"
		public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus? Status {
			// Returns the status as a RecognitionStatus wrapper from the Java getter, or null when
			// Java returns null; the constants it can be checked against are the static properties
			// of RecognitionStatus further down.
			[Register ("getStatus", "()Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;", "")]
			get {
				const string __id = "getStatus.()Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus? Component1 ()
		{
			// Component1 to Component6 read the six values in the order of the constructor's
			// parameters; Component1 is the first, the status, and yields the same Java value as
			// Status.
			const string __id = "component1.()Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lio/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType? Component2 ()
		{
			// Second constructor value, the document type; it calls component2, whereas
			// GetDocumentType calls getDocumentType for the same value.
			const string __id = "component2.()Lio/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field?>? Component3 ()
		{
			// Third constructor value, the Field list, wrapped the same way as in Fields.
			const string __id = "component3.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Mrzscanner.Model.MRZField?>? Component4 ()
		{
			// Fourth constructor value, the MRZField list, the same as MrzFields.
			const string __id = "component4.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::IO.Lorvovo.Mrzscanner.Model.MRZField>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigit?>? Component5 ()
		{
			// Fifth constructor value, the MRZCheckDigit list, the same as MrzCheckDigits.
			const string __id = "component5.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigit>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap? Component6 ()
		{
			// Sixth and last constructor value, the cropped Bitmap, the same as CroppedImage.
			const string __id = "component6.()Landroid/graphics/Bitmap;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult']/method[@name='copy' and count(parameter)=6 and parameter[1][@type='io.lorvovo.sdk.idcardscanner.IdScanResult.RecognitionStatus'] and parameter[2][@type='io.lorvovo.sdk.idcardscanner.IdScanResult.DocumentType'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.util.List'] and parameter[5][@type='java.util.List'] and parameter[6][@type='android.graphics.Bitmap']]"
		[Register ("copy", "(Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;Lio/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType;Ljava/util/List;Ljava/util/List;Ljava/util/List;Landroid/graphics/Bitmap;)Lio/lorvovo/sdk/idcardscanner/IdScanResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult Copy (global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus? status, global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType? documentType, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field?>? fields, global::System.Collections.Generic.IList<global::IO.Lorvovo.Mrzscanner.Model.MRZField?>? mrzFields, global::System.Collections.Generic.IList<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigit?>? mrzCheckDigits, global::Android.Graphics.Bitmap? croppedImage)
		{
			// Asks this Java object for an IdScanResult built from the six arguments. Each
			// argument is sent as given, so a null reaches Java as null and never means "keep the
			// current value": to change only the status, pass the new status with
			// GetDocumentType(), Fields, MrzFields, MrzCheckDigits and CroppedImage for the other
			// five.
			IntPtr native_fields = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field>.ToLocalJniHandle (fields);
			IntPtr native_mrzFields = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mrzscanner.Model.MRZField>.ToLocalJniHandle (mrzFields);
			IntPtr native_mrzCheckDigits = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigit>.ToLocalJniHandle (mrzCheckDigits);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// Same null-to-IntPtr.Zero mapping and the same slot order as the constructor; the
				// order must match the copy signature string below.
				__args [0] = new JniArgumentValue (((object) status) == null ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
				__args [1] = new JniArgumentValue (((object) documentType) == null ? IntPtr.Zero : ((global::Java.Lang.Object) documentType).Handle);
				__args [2] = new JniArgumentValue (native_fields);
				__args [3] = new JniArgumentValue (native_mrzFields);
				__args [4] = new JniArgumentValue (native_mrzCheckDigits);
				__args [5] = new JniArgumentValue (((object) croppedImage) == null ? IntPtr.Zero : ((global::Java.Lang.Object) croppedImage).Handle);
				const string __id = "copy.(Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;Lio/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType;Ljava/util/List;Ljava/util/List;Ljava/util/List;Landroid/graphics/Bitmap;)Lio/lorvovo/sdk/idcardscanner/IdScanResult;";
				// Called nonvirtually on this instance with the six arguments; the Java method's
				// return value comes back as a local reference in __rm.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned reference as an IdScanResult and, through
				// TransferLocalRef, takes over releasing it.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup mirrors the constructor: delete the three temporary list references,
				// then keep all six managed arguments alive until the Java call has finished.
				JNIEnv.DeleteLocalRef (native_fields);
				JNIEnv.DeleteLocalRef (native_mrzFields);
				JNIEnv.DeleteLocalRef (native_mrzCheckDigits);
				global::System.GC.KeepAlive (status);
				global::System.GC.KeepAlive (documentType);
				global::System.GC.KeepAlive (fields);
				global::System.GC.KeepAlive (mrzFields);
				global::System.GC.KeepAlive (mrzCheckDigits);
				global::System.GC.KeepAlive (croppedImage);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// Unlike the getters, DescribeContents and WriteToParcel use abstract-method
			// invocation, which dispatches through the Java object's actual class; both belong to
			// the IParcelable contract this class implements.
			const string __id = "describeContents.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult']/method[@name='getDocumentType' and count(parameter)=0]"
		[Register ("getDocumentType", "()Lio/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType? GetDocumentType ()
		{
			// Exposed as a method rather than a property; it calls the Java getDocumentType getter
			// and returns a DocumentType wrapper or null.
			const string __id = "getDocumentType.()Lio/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel? parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// Has the Java object write its state into the given Parcel through its own
			// writeToParcel; reading it back goes through the Creator object.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) parcel) == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				// The flags enum is passed as its underlying int, which is the type of the Java
				// parameter in the signature string.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only the parcel contributes a raw handle from a managed wrapper to the argument
				// block, so it is the only argument that needs to stay alive.
				global::System.GC.KeepAlive (parcel);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.DocumentType']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType", DoNotGenerateAcw=true)]
		public sealed partial class DocumentType : global::Java.Lang.Enum {
			/// <summary>
			/// Member table for the nested DocumentType Java enum; the $ in its JNI name marks
			/// nesting inside IdScanResult, and it has to stay in step with the Register attribute
			/// on the class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType", typeof (DocumentType));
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
			/// Field ID cache for the DeIdBack constant; zero until the first read of DeIdBack.
			/// </summary>
			static IntPtr DeIdBack_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.DocumentType']/field[@name='DeIdBack']"
			[Register ("DeIdBack")]
			public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType? DeIdBack {
				get {
					if (DeIdBack_jfieldId == IntPtr.Zero)
						DeIdBack_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DeIdBack", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType;");
					// Reads the constant from the enum's static field on every access; class_ref
					// here resolves to DocumentType's own class_ref, not the outer class's,
					// because the nested class declares its own.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DeIdBack_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache slot for DeIdFront, filled on first access just as for DeIdBack; each constant
			/// has its own slot, so reading one never fills another.
			/// </summary>
			static IntPtr DeIdFront_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.DocumentType']/field[@name='DeIdFront']"
			[Register ("DeIdFront")]
			public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType? DeIdFront {
				get {
					if (DeIdFront_jfieldId == IntPtr.Zero)
						DeIdFront_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DeIdFront", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DeIdFront_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache slot for DePassport, with the same lazy lookup on first read.
			/// </summary>
			static IntPtr DePassport_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.DocumentType']/field[@name='DePassport']"
			[Register ("DePassport")]
			public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType? DePassport {
				get {
					if (DePassport_jfieldId == IntPtr.Zero)
						DePassport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DePassport", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DePassport_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache slot for the Junk constant, which is looked up and read the same way as the
			/// other DocumentType constants.
			/// </summary>
			static IntPtr Junk_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.DocumentType']/field[@name='Junk']"
			[Register ("Junk")]
			public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType? Junk {
				get {
					if (Junk_jfieldId == IntPtr.Zero)
						Junk_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Junk", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Junk_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle for the Java DocumentType enum; the four constant getters above and
			/// their field ID lookups depend on it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps an existing Java enum constant. There is no public constructor, so
			/// DocumentType values come only from the static properties, ValueOf, Values,
			/// DEFAULT_TYPES or Java calls that return them.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2058:UnrecognizedReflectionPattern", Justification = "Unable to map back to C# constructor.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:UnrecognizedReflectionPattern", Justification = "Unable to map back to C# constructor.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Unable to map back to C# constructor.")]
			internal DocumentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.DocumentType']/method[@name='getDEFAULT_TYPES' and count(parameter)=0]"
			public static unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType?>? DEFAULT_TYPES {
				// Static DEFAULT_TYPES getter on the enum class itself; the nested Companion class
				// exposes a Java getter of the same name as an instance member instead.
				[Register ("getDEFAULT_TYPES", "()Ljava/util/List;", "")]
				get {
					const string __id = "getDEFAULT_TYPES.()Ljava/util/List;";
					// StaticMethods invokes the Java static method, so no DocumentType instance is
					// needed; the returned list is wrapped just like the instance list getters.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.DocumentType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType;", "")]
			public static unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType ValueOf (string? p0)
			{
				// The name becomes a Java string, goes to the enum's valueOf, and the string
				// reference is deleted in finally. Java matches names exactly, so "DePassport"
				// finds a constant while "depassport" does not, and an unmatched name makes the
				// Java call throw.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The method is resolved on the DocumentType class through StaticMethods,
					// using the signature inside the identifier string.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType;", __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting the temporary string reference here also covers the path where
					// valueOf throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.DocumentType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType;", "")]
			public static unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType?[] Values ()
			{
				// Returns every DocumentType constant in the order the Java values method returns
				// them, as a managed array.
				const string __id = "values.()[Lio/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray turns the Java array into a managed array of DocumentType wrappers and
				// takes over the returned reference; the cast is needed because GetArray returns a
				// plain Array.
				return (global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType));
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.DocumentType']/class[@name='IdScanResult.DocumentType.Companion']"
			[global::Android.Runtime.Register ("io/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType$Companion", DoNotGenerateAcw=true)]
			public sealed partial class Companion : global::Java.Lang.Object {
				/// <summary>
				/// Member table for Companion, a separate Java class nested inside DocumentType; it
				/// has its own class handle and no public constructor, so instances come only from
				/// Java.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/idcardscanner/IdScanResult$DocumentType$Companion", typeof (Companion));

				internal static IntPtr class_ref {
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
				/// Wraps an existing Companion reference handed over from Java.
				/// </summary>
				internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.DocumentType']/class[@name='IdScanResult.DocumentType.Companion']/method[@name='getDEFAULT_TYPES' and count(parameter)=0]"
				public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType?>? DEFAULT_TYPES {
					// Instance form of DEFAULT_TYPES: it calls getDEFAULT_TYPES nonvirtually on a
					// Companion object, while DocumentType.DEFAULT_TYPES calls the static method
					// of the same name on the enum class.
					[Register ("getDEFAULT_TYPES", "()Ljava/util/List;", "")]
					get {
						const string __id = "getDEFAULT_TYPES.()Ljava/util/List;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/idcardscanner/IdScanResult$Field", DoNotGenerateAcw=true)]
		public sealed partial class Field : global::Java.Lang.Object, global::Android.OS.IParcelable {
			/// <summary>
			/// Field's own CREATOR cache; it is separate from the outer class's slot of the same
			/// name because each nested class has its own statics and its own class_ref.
			/// </summary>
			static IntPtr CREATOR_jfieldId;

			[Register ("CREATOR")]
			public static global::Android.OS.IParcelableCreator? Creator {
				get {
					if (CREATOR_jfieldId == IntPtr.Zero)
						CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle for the Java Field class, used by the CREATOR lookup above.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table for the nested Java Field class; the constructor and every Field getter
			/// resolve their methods through it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/idcardscanner/IdScanResult$Field", typeof (Field));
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
			/// Wraps an existing Java Field reference, as happens for each entry when the lists
			/// from Fields or Component3 are read.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2058:UnrecognizedReflectionPattern", Justification = "Unable to map back to C# constructor.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:UnrecognizedReflectionPattern", Justification = "Unable to map back to C# constructor.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Unable to map back to C# constructor.")]
			internal Field (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field']/constructor[@name='IdScanResult.Field' and count(parameter)=4 and parameter[1][@type='io.lorvovo.sdk.idcardscanner.IdScanResult.Field.Type'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='float']]"
			[Register (".ctor", "(Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;Landroid/graphics/Bitmap;Ljava/lang/String;F)V", "")]
			public unsafe Field (global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? type, global::Android.Graphics.Bitmap? visualSource, string? text, float textConfidence) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the IdScanResult constructor: a handle already attached
				// means a Java object already exists for this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				// The text is turned into a Java string local reference before the try, so the
				// finally can always delete it.
				IntPtr native_text = JNIEnv.NewString (text);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (((object) type) == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					__args [1] = new JniArgumentValue (((object) visualSource) == null ? IntPtr.Zero : ((global::Java.Lang.Object) visualSource).Handle);
					__args [2] = new JniArgumentValue (native_text);
				// The confidence goes into its own slot directly as a JNI float; nothing here
				// checks its range, so any value, NaN included, reaches Java unchanged.
				__args [3] = new JniArgumentValue (textConfidence);
				// base.GetType() is used because Field declares its own GetType() returning
				// Field.Type; an unqualified GetType() here would call that Java getter instead of
				// yielding the System.Type that StartCreateInstance needs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;Landroid/graphics/Bitmap;Ljava/lang/String;F)V", base.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;Landroid/graphics/Bitmap;Ljava/lang/String;F)V", this, __args);
				} finally {
					// Only the Java string made from text needs deleting; type and visualSource
					// are kept alive because their raw handles sit in the argument block, while
					// text needs no KeepAlive since Java received its own string.
					JNIEnv.DeleteLocalRef (native_text);
					global::System.GC.KeepAlive (type);
					global::System.GC.KeepAlive (visualSource);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='getText' and count(parameter)=0]"
			public unsafe string? Text {
				[Register ("getText", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getText.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// JNIEnv.GetString turns the Java string into a managed string and, through
					// TransferLocalRef, releases the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='getTextConfidence' and count(parameter)=0]"
			public unsafe float TextConfidence {
				[Register ("getTextConfidence", "()F", "")]
				get {
					const string __id = "getTextConfidence.()F";
					// Reads the float from getTextConfidence; its range is whatever the Java
					// object stores, and no check happens on the managed side.
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='getVisualSource' and count(parameter)=0]"
			public unsafe global::Android.Graphics.Bitmap? VisualSource {
				[Register ("getVisualSource", "()Landroid/graphics/Bitmap;", "")]
				get {
					const string __id = "getVisualSource.()Landroid/graphics/Bitmap;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Returns the field's Bitmap from getVisualSource, wrapped with GetObject; the
					// same Java value is available as Component2.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? Component1 ()
			{
				// Field's components follow its constructor order: 1 is the type, 2 the visual
				// source Bitmap, 3 the text and 4 the confidence; this first one returns the same
				// value as GetType().
				const string __id = "component1.()Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()Landroid/graphics/Bitmap;", "")]
			public unsafe global::Android.Graphics.Bitmap? Component2 ()
			{
				// Second Field value, the Bitmap, matching VisualSource.
				const string __id = "component2.()Landroid/graphics/Bitmap;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='component3' and count(parameter)=0]"
			[Register ("component3", "()Ljava/lang/String;", "")]
			public unsafe string? Component3 ()
			{
				// Third Field value, the text, converted and released the same way as in Text.
				const string __id = "component3.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='component4' and count(parameter)=0]"
			[Register ("component4", "()F", "")]
			public unsafe float Component4 ()
			{
				// Fourth Field value, the confidence, read with the float-returning invocation
				// just as in TextConfidence.
				const string __id = "component4.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='io.lorvovo.sdk.idcardscanner.IdScanResult.Field.Type'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='float']]"
			[Register ("copy", "(Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;Landroid/graphics/Bitmap;Ljava/lang/String;F)Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field Copy (global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? type, global::Android.Graphics.Bitmap? visualSource, string? text, float textConfidence)
			{
				// Copy has the same conversions as the constructor. For a Field f, changing only
				// its text means passing every other value back: f.Copy(f.GetType(),
				// f.VisualSource, "new text", f.TextConfidence).
				IntPtr native_text = JNIEnv.NewString (text);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (((object) type) == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					__args [1] = new JniArgumentValue (((object) visualSource) == null ? IntPtr.Zero : ((global::Java.Lang.Object) visualSource).Handle);
					__args [2] = new JniArgumentValue (native_text);
				__args [3] = new JniArgumentValue (textConfidence);
				// Called nonvirtually on this Field; the Java result comes back as a local
				// reference that GetObject wraps and takes over.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;Landroid/graphics/Bitmap;Ljava/lang/String;F)Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field;", this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Cleanup matches the Field constructor: delete the temporary string and keep
					// the two wrapper arguments alive until Java returns.
					JNIEnv.DeleteLocalRef (native_text);
					global::System.GC.KeepAlive (type);
					global::System.GC.KeepAlive (visualSource);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='describeContents' and count(parameter)=0]"
			[Register ("describeContents", "()I", "")]
			public unsafe int DescribeContents ()
			{
				const string __id = "describeContents.()I";
				// Dispatches through the Java object's actual class, like
				// IdScanResult.DescribeContents.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? GetType ()
			{
				// Hides object.GetType(): on a Field variable, GetType() returns the Java field
				// type rather than the System.Type; ((object)f).GetType() or base.GetType()
				// reaches the CLR type, as the constructor does.
				const string __id = "getType.()Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
			[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
			public unsafe void WriteToParcel (global::Android.OS.Parcel? parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
			{
				// Writes this Field into the Parcel through its Java writeToParcel, with flags
				// passed as their int value; Field.Creator is the reading side.
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (((object) parcel) == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
					__args [1] = new JniArgumentValue ((int) flags);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (parcel);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field']/class[@name='IdScanResult.Field.Type']"
			[global::Android.Runtime.Register ("io/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type", DoNotGenerateAcw=true)]
			public sealed partial class Type : global::Java.Lang.Enum {
				/// <summary>
				/// Member table for Field.Type, nested two levels deep, as its JNI name with two $
				/// signs shows; its constants and static methods all resolve through it.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type", typeof (Type));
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
				/// Cache slot for the Address constant's field ID; every Field.Type constant below
				/// pairs one zero-initialised slot with a getter that fills it on first read.
				/// </summary>
				static IntPtr Address_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='Address']"
				[Register ("Address")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? Address {
					get {
						if (Address_jfieldId == IntPtr.Zero)
							Address_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Address", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						// As with the DocumentType constants, class_ref here is Field.Type's own
						// class handle.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Address_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for BirthDate, filled the first time BirthDate is read.
				/// </summary>
				static IntPtr BirthDate_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='BirthDate']"
				[Register ("BirthDate")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? BirthDate {
					get {
						if (BirthDate_jfieldId == IntPtr.Zero)
							BirthDate_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BirthDate", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BirthDate_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for Birthplace, a constant separate from BirthDate with its own Java
				/// field.
				/// </summary>
				static IntPtr Birthplace_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='Birthplace']"
				[Register ("Birthplace")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? Birthplace {
					get {
						if (Birthplace_jfieldId == IntPtr.Zero)
							Birthplace_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Birthplace", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Birthplace_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for CountryCode.
				/// </summary>
				static IntPtr CountryCode_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='CountryCode']"
				[Register ("CountryCode")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? CountryCode {
					get {
						if (CountryCode_jfieldId == IntPtr.Zero)
							CountryCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CountryCode", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CountryCode_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for ExpiryDate, which is looked up independently of IssueDate.
				/// </summary>
				static IntPtr ExpiryDate_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='ExpiryDate']"
				[Register ("ExpiryDate")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? ExpiryDate {
					get {
						if (ExpiryDate_jfieldId == IntPtr.Zero)
							ExpiryDate_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ExpiryDate", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ExpiryDate_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for EyeColor.
				/// </summary>
				static IntPtr EyeColor_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='EyeColor']"
				[Register ("EyeColor")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? EyeColor {
					get {
						if (EyeColor_jfieldId == IntPtr.Zero)
							EyeColor_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EyeColor", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EyeColor_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for Gender.
				/// </summary>
				static IntPtr Gender_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='Gender']"
				[Register ("Gender")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? Gender {
					get {
						if (Gender_jfieldId == IntPtr.Zero)
							Gender_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Gender", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Gender_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for GivenNames, distinct from Surname, MaidenName and Pseudonym.
				/// </summary>
				static IntPtr GivenNames_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='GivenNames']"
				[Register ("GivenNames")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? GivenNames {
					get {
						if (GivenNames_jfieldId == IntPtr.Zero)
							GivenNames_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GivenNames", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GivenNames_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for Height.
				/// </summary>
				static IntPtr Height_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='Height']"
				[Register ("Height")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? Height {
					get {
						if (Height_jfieldId == IntPtr.Zero)
							Height_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Height", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Height_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for the constant exposed as Id; the getter below registers and looks
				/// up the Java field under the name "ID", so that is the name that ValueOf and the
				/// Java side use.
				/// </summary>
				static IntPtr Id_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='ID']"
				[Register ("ID")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? Id {
					get {
						if (Id_jfieldId == IntPtr.Zero)
							Id_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ID", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Id_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for Invalid, an ordinary constant of the enum, read the same way as
				/// all the others.
				/// </summary>
				static IntPtr Invalid_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='Invalid']"
				[Register ("Invalid")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? Invalid {
					get {
						if (Invalid_jfieldId == IntPtr.Zero)
							Invalid_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Invalid", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Invalid_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for IssueDate.
				/// </summary>
				static IntPtr IssueDate_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='IssueDate']"
				[Register ("IssueDate")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? IssueDate {
					get {
						if (IssueDate_jfieldId == IntPtr.Zero)
							IssueDate_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IssueDate", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IssueDate_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for IssuingAuthority.
				/// </summary>
				static IntPtr IssuingAuthority_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='IssuingAuthority']"
				[Register ("IssuingAuthority")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? IssuingAuthority {
					get {
						if (IssuingAuthority_jfieldId == IntPtr.Zero)
							IssuingAuthority_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IssuingAuthority", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IssuingAuthority_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for the constant exposed as Mrz; its Java field name is "MRZ", which
				/// is what the getter below looks up.
				/// </summary>
				static IntPtr Mrz_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='MRZ']"
				[Register ("MRZ")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? Mrz {
					get {
						if (Mrz_jfieldId == IntPtr.Zero)
							Mrz_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MRZ", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Mrz_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for MaidenName.
				/// </summary>
				static IntPtr MaidenName_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='MaidenName']"
				[Register ("MaidenName")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? MaidenName {
					get {
						if (MaidenName_jfieldId == IntPtr.Zero)
							MaidenName_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MaidenName", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MaidenName_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for Nationality, a constant separate from CountryCode.
				/// </summary>
				static IntPtr Nationality_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='Nationality']"
				[Register ("Nationality")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? Nationality {
					get {
						if (Nationality_jfieldId == IntPtr.Zero)
							Nationality_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Nationality", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Nationality_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for the constant exposed as Pin; the Java field is named "PIN".
				/// </summary>
				static IntPtr Pin_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='PIN']"
				[Register ("PIN")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? Pin {
					get {
						if (Pin_jfieldId == IntPtr.Zero)
							Pin_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PIN", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Pin_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for PassportType, a field type within Field.Type and not one of the
				/// DocumentType constants.
				/// </summary>
				static IntPtr PassportType_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='PassportType']"
				[Register ("PassportType")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? PassportType {
					get {
						if (PassportType_jfieldId == IntPtr.Zero)
							PassportType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PassportType", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PassportType_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for Photo.
				/// </summary>
				static IntPtr Photo_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='Photo']"
				[Register ("Photo")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? Photo {
					get {
						if (Photo_jfieldId == IntPtr.Zero)
							Photo_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Photo", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Photo_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for Pseudonym.
				/// </summary>
				static IntPtr Pseudonym_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='Pseudonym']"
				[Register ("Pseudonym")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? Pseudonym {
					get {
						if (Pseudonym_jfieldId == IntPtr.Zero)
							Pseudonym_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Pseudonym", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Pseudonym_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for Signature.
				/// </summary>
				static IntPtr Signature_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='Signature']"
				[Register ("Signature")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? Signature {
					get {
						if (Signature_jfieldId == IntPtr.Zero)
							Signature_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Signature", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Signature_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cache slot for Surname, the last Field.Type constant declared here.
				/// </summary>
				static IntPtr Surname_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/field[@name='Surname']"
				[Register ("Surname")]
				public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type? Surname {
					get {
						if (Surname_jfieldId == IntPtr.Zero)
							Surname_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Surname", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Surname_jfieldId);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Class handle for the Java Field.Type enum; every constant getter above passes it
				/// to the static field lookup.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Wraps an existing Field.Type constant; with no public constructor, values come
				/// from the static properties, ValueOf, Values or Field methods.
				/// </summary>
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2058:UnrecognizedReflectionPattern", Justification = "Unable to map back to C# constructor.")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:UnrecognizedReflectionPattern", Justification = "Unable to map back to C# constructor.")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Unable to map back to C# constructor.")]
				internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;", "")]
				public static unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type ValueOf (string? p0)
				{
					// The name must be the Java constant name, not the C# property name:
					// ValueOf("ID") finds the constant exposed as Id, while ValueOf("Id") matches
					// nothing and the Java call throws; the same holds for "MRZ" and "PIN".
					IntPtr native_p0 = JNIEnv.NewString (p0);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_p0);
						var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;", __args);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// The temporary Java string is released whether or not valueOf succeeds.
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.Field.Type']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;", "")]
				public static unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type?[] Values ()
				{
					// Returns all Field.Type constants as a managed array, in the order the Java
					// values method gives them.
					const string __id = "values.()[Lio/lorvovo/sdk/idcardscanner/IdScanResult$Field$Type;";
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray converts the Java array and takes over its reference; the cast
					// narrows the plain Array result to Field.Type?[].
					return (global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.Field.Type));
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.RecognitionStatus']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus", DoNotGenerateAcw=true)]
		public sealed partial class RecognitionStatus : global::Java.Lang.Enum {

			/// <summary>
			/// Member table for the RecognitionStatus Java enum nested in IdScanResult; Status,
			/// Component1 and the status argument of the constructor and Copy all use wrappers of
			/// this type.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus", typeof (RecognitionStatus));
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
			/// Cache slot for ErrorBadCrop, the first of the five RecognitionStatus constants
			/// declared here.
			/// </summary>
			static IntPtr ErrorBadCrop_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.RecognitionStatus']/field[@name='ErrorBadCrop']"
			[Register ("ErrorBadCrop")]
			public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus? ErrorBadCrop {
				get {
					if (ErrorBadCrop_jfieldId == IntPtr.Zero)
						ErrorBadCrop_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ErrorBadCrop", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ErrorBadCrop_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache slot for ErrorNothingFound.
			/// </summary>
			static IntPtr ErrorNothingFound_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.RecognitionStatus']/field[@name='ErrorNothingFound']"
			[Register ("ErrorNothingFound")]
			public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus? ErrorNothingFound {
				get {
					if (ErrorNothingFound_jfieldId == IntPtr.Zero)
						ErrorNothingFound_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ErrorNothingFound", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ErrorNothingFound_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache slot for ErrorTooBlurry.
			/// </summary>
			static IntPtr ErrorTooBlurry_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.RecognitionStatus']/field[@name='ErrorTooBlurry']"
			[Register ("ErrorTooBlurry")]
			public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus? ErrorTooBlurry {
				get {
					if (ErrorTooBlurry_jfieldId == IntPtr.Zero)
						ErrorTooBlurry_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ErrorTooBlurry", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ErrorTooBlurry_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache slot for Success.
			/// </summary>
			static IntPtr Success_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.RecognitionStatus']/field[@name='Success']"
			[Register ("Success")]
			public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus? Success {
				get {
					if (Success_jfieldId == IntPtr.Zero)
						Success_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Success", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Success_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache slot for SuccessFound, a Java field separate from Success: a status equal to
			/// one of them is not the other constant.
			/// </summary>
			static IntPtr SuccessFound_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.RecognitionStatus']/field[@name='SuccessFound']"
			[Register ("SuccessFound")]
			public static global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus? SuccessFound {
				get {
					if (SuccessFound_jfieldId == IntPtr.Zero)
						SuccessFound_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SuccessFound", "Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SuccessFound_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle for the Java RecognitionStatus enum, used by all five constant lookups
			/// above.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps an existing RecognitionStatus constant handed over from Java.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2058:UnrecognizedReflectionPattern", Justification = "Unable to map back to C# constructor.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:UnrecognizedReflectionPattern", Justification = "Unable to map back to C# constructor.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Unable to map back to C# constructor.")]
			internal RecognitionStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.RecognitionStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;", "")]
			public static unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus ValueOf (string? p0)
			{
				// Same flow as the other ValueOf methods: the name must match a Java constant
				// exactly, for example "ErrorTooBlurry", and the temporary string is deleted in
				// finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;", __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.idcardscanner']/class[@name='IdScanResult.RecognitionStatus']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;", "")]
			public static unsafe global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus?[] Values ()
			{
				// Returns every RecognitionStatus constant as a managed array, in the order the
				// Java values method gives them, so callers can list the possible statuses without
				// naming each property.
				const string __id = "values.()[Lio/lorvovo/sdk/idcardscanner/IdScanResult$RecognitionStatus;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.RecognitionStatus));
			}
		}

	}
}
