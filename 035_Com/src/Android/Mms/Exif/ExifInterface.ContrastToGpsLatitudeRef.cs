/*
 * Exposes Java constant holders and interfaces nested in com.android.mms.exif.ExifInterface to C#
 * for ExposureMode, ExposureProgram, FileSource, Flash, GainControl, GpsAltitudeRef,
 * GpsDifferential and GpsLatitudeRef, and adds a JNI member table for the Contrast invoker. Each
 * group has up to three types that share one Java name through Register. An abstract class holds
 * the constants, an obsolete "Consts" subclass cannot be used, and an internal invoker wraps a JNI
 * handle as the matching interface. Every invoker checks the handle's Java type first, then caches
 * a global class reference that it releases on Dispose.
 */
using System;
using Android.Runtime;
namespace Com.Android.Mms.Exif {
public partial class ExifInterface : global::Java.Lang.Object {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.Contrast']"
	internal partial class IContrastInvoker : global::Java.Lang.Object, global::Com.Android.Mms.Exif.ExifInterface.IContrast {

		/// <summary>
		/// The JNI member table for the Contrast invoker, keyed by the Java binary name with '$'
		/// for the nested type. It pairs that name with IContrastInvoker so that peer lookups on
		/// this type resolve against the right Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/android/mms/exif/ExifInterface$Contrast", typeof (IContrastInvoker));
	}

	/// <summary>
	/// Register ties this class to the Java nested type, and DoNotGenerateAcw=true means no Java
	/// callable wrapper is emitted for it. The class only carries constants, which C# callers read
	/// through the type name without any instance.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$ExposureMode", DoNotGenerateAcw=true)]
	public abstract class ExposureMode : Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.ExposureMode']/AUTO_EXPOSURE"
		[global::Android.Runtime.Register ("AUTO_EXPOSURE")]
		public const short AutoExposure = (short) 0;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.ExposureMode']/MANUAL_EXPOSURE"
		[global::Android.Runtime.Register ("MANUAL_EXPOSURE")]
		public const short ManualExposure = (short) 1;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.ExposureMode']/AUTO_BRACKET"
		[global::Android.Runtime.Register ("AUTO_BRACKET")]
		public const short AutoBracket = (short) 2;

		/// <summary>
		/// An internal constructor on an abstract class means code outside this assembly can
		/// neither create nor subclass it. Only the const members are usable from there.
		/// </summary>
		internal ExposureMode ()
		{
		}
	}

	/// <summary>
	/// Obsolete with error=true turns any use of this type into a compile error that points callers
	/// to ExposureMode. The type keeps the same Java registration as its base, so both names map to
	/// one Java type.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$ExposureMode", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'ExposureMode' type. This type will be removed in a future release.", true)]
	public abstract class ExposureModeConsts : global::Com.Android.Mms.Exif.ExifInterface.ExposureMode {

		/// <summary>
		/// A private constructor means no derived class can chain to it, so the type can never be
		/// extended or instantiated.
		/// </summary>
		ExposureModeConsts ()
		{
		}
	}

	/// <summary>
	/// Adapts a raw JNI object reference to IExposureMode when Java hands back an object whose
	/// managed class is unknown. The constructor and Dispose together manage one global class
	/// reference per instance.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$ExposureMode", DoNotGenerateAcw=true)]
	internal class IExposureModeInvoker : global::Java.Lang.Object, global::Com.Android.Mms.Exif.ExifInterface.IExposureMode {

		/// <summary>
		/// Resolves the Java class handle through the static member table on each read. Validate
		/// uses it for the instance-of test.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// A per-instance global reference to the object's runtime class. It is set in the
		/// constructor and cleared in Dispose, and IntPtr.Zero means it has been released or was
		/// never taken.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject with new so callers get an IExposureMode-typed result. It
		/// delegates to Java.Lang.Object.GetObject&lt;T&gt;, where the transfer value decides who
		/// owns the incoming handle.
		/// </summary>
		public static new global::Com.Android.Mms.Exif.ExifInterface.IExposureMode GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface.IExposureMode> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so the check happens before the base class
		/// takes ownership of the handle. A wrong type therefore throws before any wrapper state
		/// exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// If the handle's object is not an instance of the Java ExposureMode type, it throws
			// an InvalidCastException that names the object's real Java class and the expected
			// type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.android.mms.exif.ExifInterface.ExposureMode"));
			// Returns the same handle unchanged, so the call can sit inline in the base(...)
			// initializer.
			return handle;
		}

		/// <summary>
		/// Releases the cached class reference before base.Dispose runs. This order keeps the class
		/// reference from outliving the wrapper.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset that follows make a repeated Dispose a no-op for
			// class_ref, so DeleteGlobalRef is never called twice on the same reference.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last, after the class reference is gone, and handles the object
			// handle itself according to the ownership given at construction.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Construction order is Validate, then the base constructor taking the handle, then this
		/// body reading Handle. The body depends on Handle being set, which only holds after base
		/// returns.
		/// </summary>
		public IExposureModeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is valid only within the current JNI
			// frame. It is promoted to a global reference and the local one is deleted right away,
			// leaving exactly one reference to manage in class_ref.
			var c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}

		/// <summary>
		/// Reports this invoker's member table so that base-class JNI dispatch uses the
		/// ExposureMode Java type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class captured in the constructor rather than the declared type, so
		/// the base dispatch works against the object's concrete Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in the member table, here IExposureModeInvoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A static readonly table built once per type. java_class_ref and JniPeerMembers read it,
		/// so every instance shares one Java class lookup.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/android/mms/exif/ExifInterface$ExposureMode", typeof (IExposureModeInvoker));
	}

	/// <summary>
	/// Holds nine short constants running 0 through 8 in steps of one, so each value picks one
	/// program. Names such as ProtraitMode match their registered Java field names exactly.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$ExposureProgram", DoNotGenerateAcw=true)]
	public abstract class ExposureProgram : Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.ExposureProgram']/NOT_DEFINED"
		[global::Android.Runtime.Register ("NOT_DEFINED")]
		public const short NotDefined = (short) 0;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.ExposureProgram']/MANUAL"
		[global::Android.Runtime.Register ("MANUAL")]
		public const short Manual = (short) 1;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.ExposureProgram']/NORMAL_PROGRAM"
		[global::Android.Runtime.Register ("NORMAL_PROGRAM")]
		public const short NormalProgram = (short) 2;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.ExposureProgram']/APERTURE_PRIORITY"
		[global::Android.Runtime.Register ("APERTURE_PRIORITY")]
		public const short AperturePriority = (short) 3;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.ExposureProgram']/SHUTTER_PRIORITY"
		[global::Android.Runtime.Register ("SHUTTER_PRIORITY")]
		public const short ShutterPriority = (short) 4;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.ExposureProgram']/CREATIVE_PROGRAM"
		[global::Android.Runtime.Register ("CREATIVE_PROGRAM")]
		public const short CreativeProgram = (short) 5;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.ExposureProgram']/ACTION_PROGRAM"
		[global::Android.Runtime.Register ("ACTION_PROGRAM")]
		public const short ActionProgram = (short) 6;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.ExposureProgram']/PROTRAIT_MODE"
		[global::Android.Runtime.Register ("PROTRAIT_MODE")]
		public const short ProtraitMode = (short) 7;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.ExposureProgram']/LANDSCAPE_MODE"
		[global::Android.Runtime.Register ("LANDSCAPE_MODE")]
		public const short LandscapeMode = (short) 8;

		/// <summary>
		/// An internal constructor limits creation and subclassing to this assembly, as with
		/// ExposureMode.
		/// </summary>
		internal ExposureProgram ()
		{
		}
	}

	/// <summary>
	/// A compile-error-obsolete alias that shares ExposureProgram's Java registration and sends
	/// callers to ExposureProgram.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$ExposureProgram", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'ExposureProgram' type. This type will be removed in a future release.", true)]
	public abstract class ExposureProgramConsts : global::Com.Android.Mms.Exif.ExifInterface.ExposureProgram {

		/// <summary>
		/// Being private, this constructor prevents any subclass or instance.
		/// </summary>
		ExposureProgramConsts ()
		{
		}
	}

	/// <summary>
	/// Wraps a JNI handle as IExposureProgram. Its lifecycle follows the ExposureMode invoker:
	/// check the type, cache a global class reference, and release it on Dispose.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$ExposureProgram", DoNotGenerateAcw=true)]
	internal class IExposureProgramInvoker : global::Java.Lang.Object, global::Com.Android.Mms.Exif.ExifInterface.IExposureProgram {

		/// <summary>
		/// Reads the Java class handle from _members for the instance-of check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// The global class reference owned by this instance. It is zero once Dispose has run.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns an IExposureProgram view of the handle through the base generic lookup, and
		/// hides the inherited GetObject.
		/// </summary>
		public static new global::Com.Android.Mms.Exif.ExifInterface.IExposureProgram GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface.IExposureProgram> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base(...) argument list, so a handle of the wrong Java type is
		/// rejected before the base constructor stores it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message names the object's actual Java class next to the expected
			// ExposureProgram type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.android.mms.exif.ExifInterface.ExposureProgram"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only when it is set, then zeroes it, so calling Dispose
		/// twice is harmless, and finally defers to base disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The body runs after base has stored the validated handle, which it needs in order to
		/// query the object's class.
		/// </summary>
		public IExposureProgramInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Turns the local class reference into a global one stored on the instance, then frees
			// the local one so it does not pile up in the JNI local frame.
			var c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Dispatch uses the cached runtime class, not the class resolved from the static table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A shared table for the ExposureProgram Java type, with IExposureProgramInvoker as the
		/// managed peer.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/android/mms/exif/ExifInterface$ExposureProgram", typeof (IExposureProgramInvoker));
	}

	/// <summary>
	/// Has a single constant, Dsc, with value 3. No zero value is defined here.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$FileSource", DoNotGenerateAcw=true)]
	public abstract class FileSource : Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.FileSource']/DSC"
		[global::Android.Runtime.Register ("DSC")]
		public const short Dsc = (short) 3;

		/// <summary>
		/// Keeps instantiation and subclassing inside this assembly, leaving only the constant
		/// public.
		/// </summary>
		internal FileSource ()
		{
		}
	}

	/// <summary>
	/// Any reference to this alias fails to compile, and the message points callers to FileSource.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$FileSource", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'FileSource' type. This type will be removed in a future release.", true)]
	public abstract class FileSourceConsts : global::Com.Android.Mms.Exif.ExifInterface.FileSource {

		/// <summary>
		/// A private constructor, so no type can derive from this alias.
		/// </summary>
		FileSourceConsts ()
		{
		}
	}

	/// <summary>
	/// Wraps a JNI handle as IFileSource, using the same validate, cache and release steps as the
	/// other invokers here.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$FileSource", DoNotGenerateAcw=true)]
	internal class IFileSourceInvoker : global::Java.Lang.Object, global::Com.Android.Mms.Exif.ExifInterface.IFileSource {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Holds a global reference taken in the constructor and deleted in Dispose. IntPtr.Zero
		/// marks the released state.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives typed access as IFileSource and passes the handle and ownership mode straight to
		/// the base lookup.
		/// </summary>
		public static new global::Com.Android.Mms.Exif.ExifInterface.IFileSource GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface.IFileSource> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle against the FileSource Java class before the base constructor runs and
		/// throws InvalidCastException on a mismatch.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.android.mms.exif.ExifInterface.FileSource"));
			return handle;
		}

		/// <summary>
		/// The release order is class reference first, then base disposal. Zeroing the field makes
		/// repeat calls skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base constructor gets the handle only after Validate has passed it. The body then
		/// caches the runtime class globally.
		/// </summary>
		public IFileSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One table per type, so the FileSource Java class is resolved once and shared by all
		/// invokers of this kind.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/android/mms/exif/ExifInterface$FileSource", typeof (IFileSourceInvoker));
	}

	/// <summary>
	/// The nonzero values 1, 4, 6, 8, 16, 24, 32 and 64 are powers of two or sums of them: 6 is 4|2
	/// and 24 is 8|16. Values from different groups can be OR-ed into one short; for example Fired
	/// 1 | ReturnStrobeReturnLightDetected 6 | ModeAutoMode 24 gives 31. Several constants equal 0,
	/// so for those the value means the matching bits are clear.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$Flash", DoNotGenerateAcw=true)]
	public abstract class Flash : Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.Flash']/DID_NOT_FIRED"
		[global::Android.Runtime.Register ("DID_NOT_FIRED")]
		public const short DidNotFired = (short) 0;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.Flash']/FIRED"
		[global::Android.Runtime.Register ("FIRED")]
		public const short Fired = (short) 1;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.Flash']/RETURN_NO_STROBE_RETURN_DETECTION_FUNCTION"
		[global::Android.Runtime.Register ("RETURN_NO_STROBE_RETURN_DETECTION_FUNCTION")]
		public const short ReturnNoStrobeReturnDetectionFunction = (short) 0;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.Flash']/RETURN_STROBE_RETURN_LIGHT_NOT_DETECTED"
		[global::Android.Runtime.Register ("RETURN_STROBE_RETURN_LIGHT_NOT_DETECTED")]
		public const short ReturnStrobeReturnLightNotDetected = (short) 4;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.Flash']/RETURN_STROBE_RETURN_LIGHT_DETECTED"
		[global::Android.Runtime.Register ("RETURN_STROBE_RETURN_LIGHT_DETECTED")]
		public const short ReturnStrobeReturnLightDetected = (short) 6;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.Flash']/MODE_UNKNOWN"
		[global::Android.Runtime.Register ("MODE_UNKNOWN")]
		public const short ModeUnknown = (short) 0;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.Flash']/MODE_COMPULSORY_FLASH_FIRING"
		[global::Android.Runtime.Register ("MODE_COMPULSORY_FLASH_FIRING")]
		public const short ModeCompulsoryFlashFiring = (short) 8;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.Flash']/MODE_COMPULSORY_FLASH_SUPPRESSION"
		[global::Android.Runtime.Register ("MODE_COMPULSORY_FLASH_SUPPRESSION")]
		public const short ModeCompulsoryFlashSuppression = (short) 16;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.Flash']/MODE_AUTO_MODE"
		[global::Android.Runtime.Register ("MODE_AUTO_MODE")]
		public const short ModeAutoMode = (short) 24;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.Flash']/FUNCTION_PRESENT"
		[global::Android.Runtime.Register ("FUNCTION_PRESENT")]
		public const short FunctionPresent = (short) 0;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.Flash']/FUNCTION_NO_FUNCTION"
		[global::Android.Runtime.Register ("FUNCTION_NO_FUNCTION")]
		public const short FunctionNoFunction = (short) 32;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.Flash']/RED_EYE_REDUCTION_SUPPORT"
		[global::Android.Runtime.Register ("RED_EYE_REDUCTION_SUPPORT")]
		public const short RedEyeReductionSupport = (short) 64;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.Flash']/RED_EYE_REDUCTION_NO_OR_UNKNOWN"
		[global::Android.Runtime.Register ("RED_EYE_REDUCTION_NO_OR_UNKNOWN")]
		public const short RedEyeReductionNoOrUnknown = (short) 0;

		/// <summary>
		/// An internal constructor, so only this assembly can create or derive from the constant
		/// holder.
		/// </summary>
		internal Flash ()
		{
		}
	}

	/// <summary>
	/// An alias for Flash that is obsolete as an error, so it cannot be referenced in compiled
	/// code.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$Flash", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'Flash' type. This type will be removed in a future release.", true)]
	public abstract class FlashConsts : global::Com.Android.Mms.Exif.ExifInterface.Flash {

		/// <summary>
		/// A private constructor that blocks every subclass and instance of the alias.
		/// </summary>
		FlashConsts ()
		{
		}
	}

	/// <summary>
	/// Wraps a JNI handle as IFlash. It validates the Java type, keeps one global class reference,
	/// and frees it on Dispose.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$Flash", DoNotGenerateAcw=true)]
	internal class IFlashInvoker : global::Java.Lang.Object, global::Com.Android.Mms.Exif.ExifInterface.IFlash {

		/// <summary>
		/// The Flash Java class handle, taken from the shared member table on every read.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// A global class reference per wrapper. It is non-zero from construction until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps or looks up a managed peer for the handle and returns it as IFlash, with ownership
		/// set by the transfer value.
		/// </summary>
		public static new global::Com.Android.Mms.Exif.ExifInterface.IFlash GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface.IFlash> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before base construction when the handle's object is not a
		/// Flash instance, so a mismatched wrapper is never built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.android.mms.exif.ExifInterface.Flash"));
			return handle;
		}

		/// <summary>
		/// The zero test guards against a second DeleteGlobalRef, and base disposal runs only after
		/// the class reference is freed.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, then base stores the handle, then the body reads Handle to take the
		/// runtime class as a global reference and drop the local one.
		/// </summary>
		public IFlashInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports IFlashInvoker as the managed type, taken from the member table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A static member table that ties the Flash Java type to IFlashInvoker and is shared
		/// across instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/android/mms/exif/ExifInterface$Flash", typeof (IFlashInvoker));
	}

	/// <summary>
	/// Five sequential short constants, 0 through 4, one value each.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$GainControl", DoNotGenerateAcw=true)]
	public abstract class GainControl : Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.GainControl']/NONE"
		[global::Android.Runtime.Register ("NONE")]
		public const short None = (short) 0;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.GainControl']/LOW_UP"
		[global::Android.Runtime.Register ("LOW_UP")]
		public const short LowUp = (short) 1;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.GainControl']/HIGH_UP"
		[global::Android.Runtime.Register ("HIGH_UP")]
		public const short HighUp = (short) 2;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.GainControl']/LOW_DOWN"
		[global::Android.Runtime.Register ("LOW_DOWN")]
		public const short LowDown = (short) 3;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.GainControl']/HIGH_DOWN"
		[global::Android.Runtime.Register ("HIGH_DOWN")]
		public const short HighDown = (short) 4;

		/// <summary>
		/// An internal constructor, so callers outside the assembly can only read the constants.
		/// </summary>
		internal GainControl ()
		{
		}
	}

	/// <summary>
	/// An obsolete-as-error alias that shares GainControl's Java registration.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$GainControl", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'GainControl' type. This type will be removed in a future release.", true)]
	public abstract class GainControlConsts : global::Com.Android.Mms.Exif.ExifInterface.GainControl {

		/// <summary>
		/// Its private constructor leaves the alias with no way to be extended.
		/// </summary>
		GainControlConsts ()
		{
		}
	}

	/// <summary>
	/// Wraps a JNI handle as IGainControl, following the check, cache and release steps used above.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$GainControl", DoNotGenerateAcw=true)]
	internal class IGainControlInvoker : global::Java.Lang.Object, global::Com.Android.Mms.Exif.ExifInterface.IGainControl {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// The cached global class reference. Dispose deletes it and resets it to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The typed entry point that returns IGainControl through the base generic lookup.
		/// </summary>
		public static new global::Com.Android.Mms.Exif.ExifInterface.IGainControl GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface.IGainControl> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object is not a GainControl instance before the base constructor
		/// takes them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.android.mms.exif.ExifInterface.GainControl"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once, clears the field, then lets base disposal handle the
		/// object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass becomes a global one, and the local is
		/// freed right away.
		/// </summary>
		public IGainControlInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A per-type table that maps the GainControl Java class to this invoker.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/android/mms/exif/ExifInterface$GainControl", typeof (IGainControlInvoker));
	}

	/// <summary>
	/// Two constants, SeaLevel 0 and SeaLevelNegative 1, so the value acts as a one-bit choice.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$GpsAltitudeRef", DoNotGenerateAcw=true)]
	public abstract class GpsAltitudeRef : Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.GpsAltitudeRef']/SEA_LEVEL"
		[global::Android.Runtime.Register ("SEA_LEVEL")]
		public const short SeaLevel = (short) 0;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.GpsAltitudeRef']/SEA_LEVEL_NEGATIVE"
		[global::Android.Runtime.Register ("SEA_LEVEL_NEGATIVE")]
		public const short SeaLevelNegative = (short) 1;

		/// <summary>
		/// An internal constructor that keeps the holder abstract and not extensible outside the
		/// assembly.
		/// </summary>
		internal GpsAltitudeRef ()
		{
		}
	}

	/// <summary>
	/// An alias that fails compilation when used and points callers to GpsAltitudeRef.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$GpsAltitudeRef", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'GpsAltitudeRef' type. This type will be removed in a future release.", true)]
	public abstract class GpsAltitudeRefConsts : global::Com.Android.Mms.Exif.ExifInterface.GpsAltitudeRef {

		/// <summary>
		/// A private constructor, so nothing can derive from the alias.
		/// </summary>
		GpsAltitudeRefConsts ()
		{
		}
	}

	/// <summary>
	/// Wraps a JNI handle as IGpsAltitudeRef with the same lifecycle as the invokers above.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$GpsAltitudeRef", DoNotGenerateAcw=true)]
	internal class IGpsAltitudeRefInvoker : global::Java.Lang.Object, global::Com.Android.Mms.Exif.ExifInterface.IGpsAltitudeRef {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// A global class reference that stays alive until Dispose and is zero afterwards.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Android.Mms.Exif.ExifInterface.IGpsAltitudeRef GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface.IGpsAltitudeRef> (handle, transfer);
		}

		/// <summary>
		/// Validate must pass before base construction, otherwise it throws InvalidCastException
		/// naming both types.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.android.mms.exif.ExifInterface.GpsAltitudeRef"));
			return handle;
		}

		/// <summary>
		/// Guarded deletion with a reset to zero makes Dispose safe to repeat for this field, and
		/// the base call comes after.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The body takes a global reference to the object's runtime class after base has stored
		/// the validated handle.
		/// </summary>
		public IGpsAltitudeRefInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A shared JNI member table for the GpsAltitudeRef Java type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/android/mms/exif/ExifInterface$GpsAltitudeRef", typeof (IGpsAltitudeRefInvoker));
	}

	/// <summary>
	/// Two constants, 0 and 1, for the absence or presence of differential correction as their
	/// names state.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$GpsDifferential", DoNotGenerateAcw=true)]
	public abstract class GpsDifferential : Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.GpsDifferential']/WITHOUT_DIFFERENTIAL_CORRECTION"
		[global::Android.Runtime.Register ("WITHOUT_DIFFERENTIAL_CORRECTION")]
		public const short WithoutDifferentialCorrection = (short) 0;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.GpsDifferential']/DIFFERENTIAL_CORRECTION_APPLIED"
		[global::Android.Runtime.Register ("DIFFERENTIAL_CORRECTION_APPLIED")]
		public const short DifferentialCorrectionApplied = (short) 1;

		/// <summary>
		/// Creation and subclassing stay inside the assembly, and the constants stay public.
		/// </summary>
		internal GpsDifferential ()
		{
		}
	}

	/// <summary>
	/// An obsolete-as-error alias registered to the same Java type as GpsDifferential.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$GpsDifferential", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'GpsDifferential' type. This type will be removed in a future release.", true)]
	public abstract class GpsDifferentialConsts : global::Com.Android.Mms.Exif.ExifInterface.GpsDifferential {

		/// <summary>
		/// A private constructor that stops any derived type.
		/// </summary>
		GpsDifferentialConsts ()
		{
		}
	}

	/// <summary>
	/// Wraps a JNI handle as IGpsDifferential, with a type check before construction and a class
	/// reference released on Dispose.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$GpsDifferential", DoNotGenerateAcw=true)]
	internal class IGpsDifferentialInvoker : global::Java.Lang.Object, global::Com.Android.Mms.Exif.ExifInterface.IGpsDifferential {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// This instance's global class reference, released and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Android.Mms.Exif.ExifInterface.IGpsDifferential GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifInterface.IGpsDifferential> (handle, transfer);
		}

		/// <summary>
		/// Confirms the handle is a GpsDifferential instance and throws InvalidCastException
		/// otherwise, all before base construction.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.android.mms.exif.ExifInterface.GpsDifferential"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference at most once, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the local class reference to a global one for ThresholdClass and deletes the
		/// local one.
		/// </summary>
		public IGpsDifferentialInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A static table linking the GpsDifferential Java class with IGpsDifferentialInvoker.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/android/mms/exif/ExifInterface$GpsDifferential", typeof (IGpsDifferentialInvoker));
	}

	/// <summary>
	/// Unlike the short-valued holders above, these constants are one-character strings, North "N"
	/// and South "S", and C# compares them by value.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$GpsLatitudeRef", DoNotGenerateAcw=true)]
	public abstract class GpsLatitudeRef : Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.GpsLatitudeRef']/NORTH"
		[global::Android.Runtime.Register ("NORTH")]
		public const string North = "N";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/interface[@name='ExifInterface.GpsLatitudeRef']/SOUTH"
		[global::Android.Runtime.Register ("SOUTH")]
		public const string South = "S";

		/// <summary>
		/// An internal constructor, so the string constants are the only public surface of this
		/// holder.
		/// </summary>
		internal GpsLatitudeRef ()
		{
		}
	}

	/// <summary>
	/// An alias that fails at compile time and points callers to GpsLatitudeRef, which shares its
	/// Java registration.
	/// </summary>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInterface$GpsLatitudeRef", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'GpsLatitudeRef' type. This type will be removed in a future release.", true)]
	public abstract class GpsLatitudeRefConsts : global::Com.Android.Mms.Exif.ExifInterface.GpsLatitudeRef {

		/// <summary>
		/// A private constructor, so the alias cannot be subclassed or created.
		/// </summary>
		GpsLatitudeRefConsts ()
		{
		}
	}
}
}
