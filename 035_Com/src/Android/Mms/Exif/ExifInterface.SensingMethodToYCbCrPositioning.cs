/*
 * Defines the EXIF value constants for sharpness, subject distance, white balance and YCbCr
 * positioning as short fields, each tied by its Register attribute to the like-named Java field.
 * It also defines invoker classes that wrap a Java object handle behind the ISensingMethod,
 * ISharpness, ISubjectDistance, IWhiteBalance and IYCbCrPositioning interfaces. Every invoker
 * follows one order: Validate checks the raw handle against the Java class before the base
 * constructor takes it, the constructor then pins the object's runtime class as a global
 * reference, and Dispose releases that reference before the base releases the object. The *Consts
 * classes are obsolete with the error flag set, so any code naming them fails to compile.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Mms.Exif {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']"
	public partial class ExifInterface : global::Java.Lang.Object {

		/// <summary>
		/// Wraps a Java object known only by its handle so managed code can use it as
		/// ISensingMethod; the four invokers after it repeat the same peer members, threshold class
		/// and disposal.
		/// </summary>
		[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$SensingMethod", DoNotGenerateAcw=true)]
		internal class ISensingMethodInvoker : global::Java.Lang.Object, ISensingMethod {
			/// <summary>
			/// Peer members for the Java SensingMethod type, shared by all instances; they resolve
			/// the Java class and record ISensingMethodInvoker as the managed peer type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/mms/exif/ExifInterface$SensingMethod", typeof (ISensingMethodInvoker));

			/// <summary>
			/// Handle of the Java class resolved through _members; Validate tests instances against
			/// it, while ThresholdClass uses the per-instance class_ref instead.
			/// </summary>
			static nint java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// Reports the runtime class of the wrapped object, captured in the constructor,
				// rather than the static Java class.
				get { return class_ref; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class, owned by this instance: it is set in
			/// the constructor, released in Dispose and zero once released.
			/// </summary>
			nint class_ref;

			/// <summary>
			/// Looks up the managed peer for a handle through Java.Lang.Object; transfer says
			/// whether the caller's JNI reference is taken over.
			/// </summary>
			public static ISensingMethod GetObject (nint handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ISensingMethod> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor's argument, so a handle to an object that is not an
			/// instance of the Java class throws InvalidCastException before any wrapper takes the
			/// handle.
			/// </summary>
			static nint Validate (nint handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.android.mms.exif.ExifInterface.SensingMethod'.");
				return handle;
			}

			/// <summary>
			/// Drops the class reference before the base disposal so the global reference does not
			/// outlive the wrapper.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing after the delete makes a second Dispose skip DeleteGlobalRef rather than
				// free the same reference twice.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ISensingMethodInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, valid only in the current JNI frame;
				// promoting it to a global one keeps class_ref usable for the wrapper's life, and
				// the local one is freed at once.
				var local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// Holds the sharpness values as shorts: with Normal 0, Soft 1 and Hard 2, a stored value
		/// of 2 matches Hard.
		/// </summary>
		[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$Sharpness", DoNotGenerateAcw=true)]
		public abstract class Sharpness : global::Java.Lang.Object {

			[Register ("HARD")]
			public const short Hard = (short) 2;

			[Register ("NORMAL")]
			public const short Normal = (short) 0;

			[Register ("SOFT")]
			public const short Soft = (short) 1;

			/// <summary>
			/// Internal, so code outside this assembly cannot derive from the class; being
			/// abstract, it cannot be instantiated either.
			/// </summary>
			internal Sharpness ()
			{
			}
		}

		/// <summary>
		/// Obsolete with the error flag, so naming this type is a compile error; its private
		/// constructor also means nothing can create or derive from it.
		/// </summary>
		[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$Sharpness", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'Sharpness' type. This type will be removed in a future release.", true)]
		public abstract class SharpnessConsts : global::Com.Android.Mms.Exif.ExifInterface.Sharpness {

			SharpnessConsts ()
				: base ()
			{
			}
		}

		/// <summary>
		/// Same wrapping pattern as ISensingMethodInvoker, for handles checked against the Java
		/// Sharpness class.
		/// </summary>
		[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$Sharpness", DoNotGenerateAcw=true)]
		internal class ISharpnessInvoker : global::Java.Lang.Object, ISharpness {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/mms/exif/ExifInterface$Sharpness", typeof (ISharpnessInvoker));

			static nint java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return class_ref; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			nint class_ref;

			public static ISharpness GetObject (nint handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ISharpness> (handle, transfer);
			}

			static nint Validate (nint handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.android.mms.exif.ExifInterface.Sharpness'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ISharpnessInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				var local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// Subject distance values run from Unknown 0 through Macro 1 and CloseView 2 to
		/// DistantView 3; a tag value of 3 compares equal to DistantView.
		/// </summary>
		[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$SubjectDistance", DoNotGenerateAcw=true)]
		public abstract class SubjectDistance : global::Java.Lang.Object {

			[Register ("CLOSE_VIEW")]
			public const short CloseView = (short) 2;

			[Register ("DISTANT_VIEW")]
			public const short DistantView = (short) 3;

			[Register ("MACRO")]
			public const short Macro = (short) 1;

			[Register ("UNKNOWN")]
			public const short Unknown = (short) 0;

			internal SubjectDistance ()
			{
			}
		}

		/// <summary>
		/// Compile-time error alias for SubjectDistance, built like SharpnessConsts.
		/// </summary>
		[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$SubjectDistance", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'SubjectDistance' type. This type will be removed in a future release.", true)]
		public abstract class SubjectDistanceConsts : global::Com.Android.Mms.Exif.ExifInterface.SubjectDistance {

			SubjectDistanceConsts ()
				: base ()
			{
			}
		}

		/// <summary>
		/// Wraps handles that pass the instance check against the Java SubjectDistance class; a
		/// failing handle raises InvalidCastException from Validate.
		/// </summary>
		[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$SubjectDistance", DoNotGenerateAcw=true)]
		internal class ISubjectDistanceInvoker : global::Java.Lang.Object, ISubjectDistance {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/mms/exif/ExifInterface$SubjectDistance", typeof (ISubjectDistanceInvoker));

			static nint java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return class_ref; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			nint class_ref;

			public static ISubjectDistance GetObject (nint handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ISubjectDistance> (handle, transfer);
			}

			static nint Validate (nint handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.android.mms.exif.ExifInterface.SubjectDistance'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ISubjectDistanceInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				var local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// Only two white balance values are defined: Auto 0 and Manual 1.
		/// </summary>
		[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$WhiteBalance", DoNotGenerateAcw=true)]
		public abstract class WhiteBalance : global::Java.Lang.Object {

			[Register ("AUTO")]
			public const short Auto = (short) 0;

			[Register ("MANUAL")]
			public const short Manual = (short) 1;

			internal WhiteBalance ()
			{
			}
		}

		/// <summary>
		/// Like the other Consts types, it errors at compile time and its private constructor
		/// blocks creation.
		/// </summary>
		[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$WhiteBalance", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'WhiteBalance' type. This type will be removed in a future release.", true)]
		public abstract class WhiteBalanceConsts : global::Com.Android.Mms.Exif.ExifInterface.WhiteBalance {

			WhiteBalanceConsts ()
				: base ()
			{
			}
		}

		/// <summary>
		/// Invoker for IWhiteBalance, with the same order of class-reference creation and release
		/// as the others.
		/// </summary>
		[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$WhiteBalance", DoNotGenerateAcw=true)]
		internal class IWhiteBalanceInvoker : global::Java.Lang.Object, IWhiteBalance {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/mms/exif/ExifInterface$WhiteBalance", typeof (IWhiteBalanceInvoker));

			static nint java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return class_ref; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			nint class_ref;

			public static IWhiteBalance GetObject (nint handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IWhiteBalance> (handle, transfer);
			}

			static nint Validate (nint handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.android.mms.exif.ExifInterface.WhiteBalance'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IWhiteBalanceInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				var local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// YCbCr positioning values start at 1, not 0: Centered is 1 and CoSited 2, so a value of 0
		/// matches neither constant.
		/// </summary>
		[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$YCbCrPositioning", DoNotGenerateAcw=true)]
		public abstract class YCbCrPositioning : global::Java.Lang.Object {

			[Register ("CENTERED")]
			public const short Centered = (short) 1;

			[Register ("CO_SITED")]
			public const short CoSited = (short) 2;

			internal YCbCrPositioning ()
			{
			}
		}

		/// <summary>
		/// Obsolete alias of YCbCrPositioning that fails compilation wherever it is named.
		/// </summary>
		[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$YCbCrPositioning", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'YCbCrPositioning' type. This type will be removed in a future release.", true)]
		public abstract class YCbCrPositioningConsts : global::Com.Android.Mms.Exif.ExifInterface.YCbCrPositioning {

			YCbCrPositioningConsts ()
				: base ()
			{
			}
		}

		/// <summary>
		/// Last of the five invokers, wrapping a handle checked against the Java YCbCrPositioning
		/// class as IYCbCrPositioning.
		/// </summary>
		[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$YCbCrPositioning", DoNotGenerateAcw=true)]
		internal class IYCbCrPositioningInvoker : global::Java.Lang.Object, IYCbCrPositioning {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/mms/exif/ExifInterface$YCbCrPositioning", typeof (IYCbCrPositioningInvoker));

			static nint java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return class_ref; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			nint class_ref;

			public static IYCbCrPositioning GetObject (nint handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IYCbCrPositioning> (handle, transfer);
			}

			static nint Validate (nint handle)
			{
				// The error text takes the actual class name from the instance and the expected
				// one from the literal, so both appear in the exception.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.android.mms.exif.ExifInterface.YCbCrPositioning'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs before this body, so class_ref is never set for a rejected handle.
			/// </summary>
			public IYCbCrPositioningInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				var local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}
	}
}
