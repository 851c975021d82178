/*
 * Exposes the Java class com.android.mms.exif.ExifInterface to .NET as a managed peer type. It
 * holds three C# constants, a block of static delegate slots, and a long run of static read-only
 * properties that fetch Java static fields when they are read. Each property getter goes through
 * the shared _members static-field accessor and names the Java field and its JNI type signature in
 * one string. Int fields are read with GetInt32Value, and DefaultByteOrder, the only object field
 * here, is wrapped as a Java.Nio.ByteOrder. Nothing is cached on the managed side, so each
 * property access is a fresh JNI read. With DoNotGenerateAcw set, no Java wrapper class is
 * generated, so the registered Java class must already exist at runtime.
 */
using System;

using Android.Runtime;

namespace Com.Android.Mms.Exif
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']"
	[global::Android.Runtime.Register("com/android/mms/exif/ExifInterface", DoNotGenerateAcw = true)]
	public partial class ExifInterface : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='DEFINITION_NULL']"
		[Register ("DEFINITION_NULL")]
		public const int DefinitionNull = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='IFD_NULL']"
		[Register ("IFD_NULL")]
		public const int IfdNull = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_NULL']"
		[Register ("TAG_NULL")]
		public const int TagNull = (int) -1;

		/// <summary>
		/// Static Delegate slots, one per name. As static fields, they are shared by every instance
		/// of the class and by every thread. Like any static reference field, each starts out null
		/// until something assigns it. Because they are typed as the base Delegate, any delegate
		/// type fits. Code that invokes one must cast it back to its concrete delegate type, and a
		/// wrong cast throws InvalidCastException.
		/// </summary>
		static Delegate cb_getAllTags;
		static Delegate cb_hasThumbnail;
		static Delegate cb_isThumbnailCompressed;
		static Delegate cb_getTagInfo;
		static Delegate cb_getThumbnailBitmap;
		static Delegate cb_getUserComment;
		static Delegate cb_addDateTimeStampTag_IJLjava_util_TimeZone_;
		static Delegate cb_addGpsDateTimeStampTag_J;
		static Delegate cb_addGpsTags_DD;
		static Delegate cb_buildTag_IILjava_lang_Object_;
		static Delegate cb_buildTag_ILjava_lang_Object_;
		static Delegate cb_buildUninitializedTag_I;
		static Delegate cb_clearExif;
		/// <summary>
		/// cb_deleteTag_I and cb_deleteTag_II are separate fields. Assigning one leaves the other
		/// untouched, and code that checks one for null learns nothing about the other.
		/// </summary>
		static Delegate cb_deleteTag_I;
		static Delegate cb_deleteTag_II;
		static Delegate cb_forceRewriteExif_Ljava_lang_String_;
		static Delegate cb_forceRewriteExif_Ljava_lang_String_Ljava_util_Collection_;
		/// <summary>
		/// These slots are plain static fields with no lock, so two threads that fill the same slot
		/// at once can both write it. Each write replaces the whole reference, so a reader sees
		/// either null or one complete delegate, never a partial value.
		/// </summary>
		static Delegate cb_getActualTagCount_II;
		static Delegate cb_getDefinedTagCount_I;
		static Delegate cb_getDefinedTagDefaultIfd_I;
		static Delegate cb_getDefinedTagType_I;
		static Delegate cb_getExifWriterStream_Ljava_io_OutputStream_;
		static Delegate cb_getExifWriterStream_Ljava_lang_String_;
		static Delegate cb_getLatLongAsDoubles;
		static Delegate cb_getTag_I;
		static Delegate cb_getTag_II;
		static Delegate cb_getTagByteValue_I;
		static Delegate cb_getTagByteValue_II;
		static Delegate cb_getTagByteValues_I;
		static Delegate cb_getTagByteValues_II;
		/// <summary>
		/// The getTagDefinition-related slots, cb_getTagDefinition_SI,
		/// cb_getTagDefinitionForTag_Lcom_android_mms_exif_ExifTag_, cb_getTagDefinitionForTag_SSII
		/// and cb_getTagDefinitionsForTagId_S, are four independent fields that share a prefix. A
		/// lookup must use the exact field name, because a near match is a different slot.
		/// </summary>
		static Delegate cb_getTagDefinition_SI;
		static Delegate cb_getTagDefinitionForTag_Lcom_android_mms_exif_ExifTag_;
		static Delegate cb_getTagDefinitionForTag_SSII;
		static Delegate cb_getTagDefinitionsForTagId_S;
		static Delegate cb_getTagIntValue_I;
		static Delegate cb_getTagIntValue_II;
		static Delegate cb_getTagIntValues_I;
		static Delegate cb_getTagIntValues_II;
		static Delegate cb_getTagLongValue_I;
		static Delegate cb_getTagLongValue_II;
		static Delegate cb_getTagLongValues_I;
		static Delegate cb_getTagLongValues_II;
		static Delegate cb_getTagRationalValue_I;
		static Delegate cb_getTagRationalValue_II;
		static Delegate cb_getTagRationalValues_I;
		static Delegate cb_getTagRationalValues_II;
		static Delegate cb_getTagStringValue_I;
		static Delegate cb_getTagStringValue_II;
		static Delegate cb_getTagValue_I;
		static Delegate cb_getTagValue_II;
		static Delegate cb_getTagsForIfdId_I;
		static Delegate cb_getTagsForTagId_S;
		static Delegate cb_getThumbnail;
		static Delegate cb_getThumbnailBytes;
		static Delegate cb_isTagCountDefined_I;
		/// <summary>
		/// The three readExif slots are distinct, so filling one input variant says nothing about
		/// the other two.
		/// </summary>
		static Delegate cb_readExif_arrayB;
		static Delegate cb_readExif_Ljava_io_InputStream_;
		static Delegate cb_readExif_Ljava_lang_String_;
		static Delegate cb_removeCompressedThumbnail;
		static Delegate cb_removeTagDefinition_I;
		static Delegate cb_resetTagDefinitions;
		static Delegate cb_rewriteExif_Ljava_lang_String_Ljava_util_Collection_;
		static Delegate cb_rewriteExif_Ljava_nio_ByteBuffer_Ljava_util_Collection_;
		static Delegate cb_setCompressedThumbnail_Landroid_graphics_Bitmap_;
		static Delegate cb_setCompressedThumbnail_arrayB;
		static Delegate cb_setExif_Ljava_util_Collection_;
		static Delegate cb_setTag_Lcom_android_mms_exif_ExifTag_;
		static Delegate cb_setTagDefinition_SISSarrayI;
		static Delegate cb_setTagValue_IILjava_lang_Object_;
		static Delegate cb_setTagValue_ILjava_lang_Object_;
		static Delegate cb_setTags_Ljava_util_Collection_;
		/// <summary>
		/// Seven writeExif slots follow. Each is a separate static field, and renaming any of them
		/// changes which slot code that names it reads or writes.
		/// </summary>
		static Delegate cb_writeExif_Landroid_graphics_Bitmap_Ljava_io_OutputStream_;
		static Delegate cb_writeExif_Landroid_graphics_Bitmap_Ljava_lang_String_;
		static Delegate cb_writeExif_arrayBLjava_io_OutputStream_;
		static Delegate cb_writeExif_arrayBLjava_lang_String_;
		static Delegate cb_writeExif_Ljava_io_InputStream_Ljava_io_OutputStream_;
		static Delegate cb_writeExif_Ljava_io_InputStream_Ljava_lang_String_;
		static Delegate cb_writeExif_Ljava_lang_String_Ljava_lang_String_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='DEFAULT_BYTE_ORDER']"
		[Register ("DEFAULT_BYTE_ORDER")]
		public static global::Java.Nio.ByteOrder DefaultByteOrder {
			// The lookup string joins the Java field name and its JNI object signature with a dot.
			// The signature must name the field's declared Java type, java.nio.ByteOrder, exactly.
			// A different type string makes the lookup fail at runtime, not at compile time.
			get {
				// GetObjectValue returns a JNI local reference to whatever object the Java static
				// field holds at the moment of the call. The reference is only valid on this
				// thread and only until it is released, so it must be wrapped before it goes
				// anywhere else.
				var __v = _members.StaticFields.GetObjectValue ("DEFAULT_BYTE_ORDER.Ljava/nio/ByteOrder;");
				// TransferLocalRef hands the local reference in __v to the wrapping call, which
				// takes over releasing it. __v must therefore not be disposed or deleted again
				// here. If the Java field holds null, the handle is zero and GetObject returns
				// null rather than a wrapper. Each get repeats the JNI read, so store the result
				// in a local if it is needed several times.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_APERTURE_VALUE']"
		[Register ("TAG_APERTURE_VALUE")]
		public static int TagApertureValue {
			// The ".I" suffix is the JNI signature for a Java int, which maps one to one onto a C#
			// int with no widening or truncation. If the Java field were declared with any other
			// type, this lookup would fail at runtime, because the name and the signature must
			// both match.
			get { return _members.StaticFields.GetInt32Value ("TAG_APERTURE_VALUE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_ARTIST']"
		[Register ("TAG_ARTIST")]
		public static int TagArtist {
			// Unlike DefinitionNull, IfdNull and TagNull, which are const and copied into calling
			// code at compile time, this and every other Tag property is evaluated at runtime. It
			// therefore cannot appear in a switch case label, an attribute argument or a default
			// parameter value. Code that needs those forms has to compare with if statements
			// instead.
			get { return _members.StaticFields.GetInt32Value ("TAG_ARTIST.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_BITS_PER_SAMPLE']"
		[Register ("TAG_BITS_PER_SAMPLE")]
		public static int TagBitsPerSample {
			// Nothing is cached, so each read crosses into the JVM. For example, a loop that reads
			// TagBitsPerSample 1000 times makes 1000 JNI field reads. Hoist the value into a local
			// before the loop when it is used repeatedly.
			get { return _members.StaticFields.GetInt32Value ("TAG_BITS_PER_SAMPLE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_BRIGHTNESS_VALUE']"
		[Register ("TAG_BRIGHTNESS_VALUE")]
		public static int TagBrightnessValue {
			get { return _members.StaticFields.GetInt32Value ("TAG_BRIGHTNESS_VALUE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_CFA_PATTERN']"
		[Register ("TAG_CFA_PATTERN")]
		public static int TagCfaPattern {
			get { return _members.StaticFields.GetInt32Value ("TAG_CFA_PATTERN.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_COLOR_SPACE']"
		[Register ("TAG_COLOR_SPACE")]
		public static int TagColorSpace {
			// Only the quoted string decides which Java field is read. The C# property name plays
			// no part in the lookup, so renaming the property is safe for the lookup, while any
			// edit to "TAG_COLOR_SPACE.I" changes or breaks what is fetched.
			get { return _members.StaticFields.GetInt32Value ("TAG_COLOR_SPACE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_COMPONENTS_CONFIGURATION']"
		[Register ("TAG_COMPONENTS_CONFIGURATION")]
		public static int TagComponentsConfiguration {
			get { return _members.StaticFields.GetInt32Value ("TAG_COMPONENTS_CONFIGURATION.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_COMPRESSED_BITS_PER_PIXEL']"
		[Register ("TAG_COMPRESSED_BITS_PER_PIXEL")]
		public static int TagCompressedBitsPerPixel {
			get { return _members.StaticFields.GetInt32Value ("TAG_COMPRESSED_BITS_PER_PIXEL.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_COMPRESSION']"
		[Register ("TAG_COMPRESSION")]
		public static int TagCompression {
			// A missing or misspelt Java field surfaces as an exception thrown from this getter
			// when it is first read, not as a build error. A test that reads each property once is
			// enough to catch a broken lookup string.
			get { return _members.StaticFields.GetInt32Value ("TAG_COMPRESSION.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_CONTRAST']"
		[Register ("TAG_CONTRAST")]
		public static int TagContrast {
			get { return _members.StaticFields.GetInt32Value ("TAG_CONTRAST.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_COPYRIGHT']"
		[Register ("TAG_COPYRIGHT")]
		public static int TagCopyright {
			get { return _members.StaticFields.GetInt32Value ("TAG_COPYRIGHT.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_CUSTOM_RENDERED']"
		[Register ("TAG_CUSTOM_RENDERED")]
		public static int TagCustomRendered {
			get { return _members.StaticFields.GetInt32Value ("TAG_CUSTOM_RENDERED.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_DATE_TIME']"
		[Register ("TAG_DATE_TIME")]
		public static int TagDateTime {
			// The getter returns whatever the Java field holds when it is called. No managed copy
			// is kept, so two reads see the same value only as long as the Java side keeps it
			// unchanged.
			get { return _members.StaticFields.GetInt32Value ("TAG_DATE_TIME.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_DATE_TIME_DIGITIZED']"
		[Register ("TAG_DATE_TIME_DIGITIZED")]
		public static int TagDateTimeDigitized {
			get { return _members.StaticFields.GetInt32Value ("TAG_DATE_TIME_DIGITIZED.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_DATE_TIME_ORIGINAL']"
		[Register ("TAG_DATE_TIME_ORIGINAL")]
		public static int TagDateTimeOriginal {
			get { return _members.StaticFields.GetInt32Value ("TAG_DATE_TIME_ORIGINAL.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_DEVICE_SETTING_DESCRIPTION']"
		[Register ("TAG_DEVICE_SETTING_DESCRIPTION")]
		public static int TagDeviceSettingDescription {
			get { return _members.StaticFields.GetInt32Value ("TAG_DEVICE_SETTING_DESCRIPTION.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_DIGITAL_ZOOM_RATIO']"
		[Register ("TAG_DIGITAL_ZOOM_RATIO")]
		public static int TagDigitalZoomRatio {
			get { return _members.StaticFields.GetInt32Value ("TAG_DIGITAL_ZOOM_RATIO.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_EXIF_IFD']"
		[Register ("TAG_EXIF_IFD")]
		public static int TagExifIfd {
			// Nothing here checks that the Tag values differ from one another. Code that uses them
			// as dictionary keys or switch-like lookups depends on the Java side for their
			// uniqueness.
			get { return _members.StaticFields.GetInt32Value ("TAG_EXIF_IFD.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_EXIF_VERSION']"
		[Register ("TAG_EXIF_VERSION")]
		public static int TagExifVersion {
			get { return _members.StaticFields.GetInt32Value ("TAG_EXIF_VERSION.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_EXPOSURE_BIAS_VALUE']"
		[Register ("TAG_EXPOSURE_BIAS_VALUE")]
		public static int TagExposureBiasValue {
			get { return _members.StaticFields.GetInt32Value ("TAG_EXPOSURE_BIAS_VALUE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_EXPOSURE_INDEX']"
		[Register ("TAG_EXPOSURE_INDEX")]
		public static int TagExposureIndex {
			get { return _members.StaticFields.GetInt32Value ("TAG_EXPOSURE_INDEX.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_EXPOSURE_MODE']"
		[Register ("TAG_EXPOSURE_MODE")]
		public static int TagExposureMode {
			get { return _members.StaticFields.GetInt32Value ("TAG_EXPOSURE_MODE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_EXPOSURE_PROGRAM']"
		[Register ("TAG_EXPOSURE_PROGRAM")]
		public static int TagExposureProgram {
			get { return _members.StaticFields.GetInt32Value ("TAG_EXPOSURE_PROGRAM.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_EXPOSURE_TIME']"
		[Register ("TAG_EXPOSURE_TIME")]
		public static int TagExposureTime {
			// If one of these properties is read inside a static field initializer, the JNI read
			// runs during type initialization. Any lookup failure is then wrapped in a
			// TypeInitializationException, and that type stays unusable for the rest of the
			// process.
			get { return _members.StaticFields.GetInt32Value ("TAG_EXPOSURE_TIME.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_FILE_SOURCE']"
		[Register ("TAG_FILE_SOURCE")]
		public static int TagFileSource {
			get { return _members.StaticFields.GetInt32Value ("TAG_FILE_SOURCE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_FLASH']"
		[Register ("TAG_FLASH")]
		public static int TagFlash {
			get { return _members.StaticFields.GetInt32Value ("TAG_FLASH.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_FLASHPIX_VERSION']"
		[Register ("TAG_FLASHPIX_VERSION")]
		public static int TagFlashpixVersion {
			get { return _members.StaticFields.GetInt32Value ("TAG_FLASHPIX_VERSION.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_FLASH_ENERGY']"
		[Register ("TAG_FLASH_ENERGY")]
		public static int TagFlashEnergy {
			get { return _members.StaticFields.GetInt32Value ("TAG_FLASH_ENERGY.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_FOCAL_LENGTH']"
		[Register ("TAG_FOCAL_LENGTH")]
		public static int TagFocalLength {
			get { return _members.StaticFields.GetInt32Value ("TAG_FOCAL_LENGTH.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_FOCAL_LENGTH_IN_35_MM_FILE']"
		[Register ("TAG_FOCAL_LENGTH_IN_35_MM_FILE")]
		public static int TagFocalLengthIn35MmFile {
			// This shows how Java names map to C# names. TAG_FOCAL_LENGTH_IN_35_MM_FILE becomes
			// TagFocalLengthIn35MmFile, while the lookup string keeps the Java spelling letter for
			// letter.
			get { return _members.StaticFields.GetInt32Value ("TAG_FOCAL_LENGTH_IN_35_MM_FILE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_FOCAL_PLANE_RESOLUTION_UNIT']"
		[Register ("TAG_FOCAL_PLANE_RESOLUTION_UNIT")]
		public static int TagFocalPlaneResolutionUnit {
			get { return _members.StaticFields.GetInt32Value ("TAG_FOCAL_PLANE_RESOLUTION_UNIT.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_FOCAL_PLANE_X_RESOLUTION']"
		[Register ("TAG_FOCAL_PLANE_X_RESOLUTION")]
		public static int TagFocalPlaneXResolution {
			get { return _members.StaticFields.GetInt32Value ("TAG_FOCAL_PLANE_X_RESOLUTION.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_FOCAL_PLANE_Y_RESOLUTION']"
		[Register ("TAG_FOCAL_PLANE_Y_RESOLUTION")]
		public static int TagFocalPlaneYResolution {
			get { return _members.StaticFields.GetInt32Value ("TAG_FOCAL_PLANE_Y_RESOLUTION.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_F_NUMBER']"
		[Register ("TAG_F_NUMBER")]
		public static int TagFNumber {
			// TAG_F_NUMBER maps to TagFNumber, with its single-letter segment folded into the next
			// word. The lookup string still carries the underscores exactly as the Java field has
			// them.
			get { return _members.StaticFields.GetInt32Value ("TAG_F_NUMBER.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GAIN_CONTROL']"
		[Register ("TAG_GAIN_CONTROL")]
		public static int TagGainControl {
			get { return _members.StaticFields.GetInt32Value ("TAG_GAIN_CONTROL.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_ALTITUDE']"
		[Register ("TAG_GPS_ALTITUDE")]
		public static int TagGpsAltitude {
			// TagGpsAltitude and TagGpsAltitudeRef are separate Java fields read by separate
			// calls. Reading both takes two JNI round trips, and nothing ties the two reads
			// together.
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_ALTITUDE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_ALTITUDE_REF']"
		[Register ("TAG_GPS_ALTITUDE_REF")]
		public static int TagGpsAltitudeRef {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_ALTITUDE_REF.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_AREA_INFORMATION']"
		[Register ("TAG_GPS_AREA_INFORMATION")]
		public static int TagGpsAreaInformation {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_AREA_INFORMATION.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_DATE_STAMP']"
		[Register ("TAG_GPS_DATE_STAMP")]
		public static int TagGpsDateStamp {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_DATE_STAMP.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_DEST_BEARING']"
		[Register ("TAG_GPS_DEST_BEARING")]
		public static int TagGpsDestBearing {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_DEST_BEARING.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_DEST_BEARING_REF']"
		[Register ("TAG_GPS_DEST_BEARING_REF")]
		public static int TagGpsDestBearingRef {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_DEST_BEARING_REF.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_DEST_DISTANCE']"
		[Register ("TAG_GPS_DEST_DISTANCE")]
		public static int TagGpsDestDistance {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_DEST_DISTANCE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_DEST_DISTANCE_REF']"
		[Register ("TAG_GPS_DEST_DISTANCE_REF")]
		public static int TagGpsDestDistanceRef {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_DEST_DISTANCE_REF.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_DEST_LATITUDE']"
		[Register ("TAG_GPS_DEST_LATITUDE")]
		public static int TagGpsDestLatitude {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_DEST_LATITUDE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_DEST_LATITUDE_REF']"
		[Register ("TAG_GPS_DEST_LATITUDE_REF")]
		public static int TagGpsDestLatitudeRef {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_DEST_LATITUDE_REF.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_DEST_LONGITUDE']"
		[Register ("TAG_GPS_DEST_LONGITUDE")]
		public static int TagGpsDestLongitude {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_DEST_LONGITUDE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_DEST_LONGITUDE_REF']"
		[Register ("TAG_GPS_DEST_LONGITUDE_REF")]
		public static int TagGpsDestLongitudeRef {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_DEST_LONGITUDE_REF.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_DIFFERENTIAL']"
		[Register ("TAG_GPS_DIFFERENTIAL")]
		public static int TagGpsDifferential {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_DIFFERENTIAL.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_DOP']"
		[Register ("TAG_GPS_DOP")]
		public static int TagGpsDop {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_DOP.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_IFD']"
		[Register ("TAG_GPS_IFD")]
		public static int TagGpsIfd {
			// TagGpsIfd, like TagExifIfd and TagInteroperabilityIfd, is read from Java at runtime.
			// Comparing it with the C# constant IfdNull therefore compares a live Java value
			// against a managed copy of -1.
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_IFD.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_IMG_DIRECTION']"
		[Register ("TAG_GPS_IMG_DIRECTION")]
		public static int TagGpsImgDirection {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_IMG_DIRECTION.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_IMG_DIRECTION_REF']"
		[Register ("TAG_GPS_IMG_DIRECTION_REF")]
		public static int TagGpsImgDirectionRef {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_IMG_DIRECTION_REF.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_LATITUDE']"
		[Register ("TAG_GPS_LATITUDE")]
		public static int TagGpsLatitude {
			// Latitude and its companion TagGpsLatitudeRef are read one at a time. A caller that
			// needs both pays for two JNI reads, and no code here bundles them.
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_LATITUDE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_LATITUDE_REF']"
		[Register ("TAG_GPS_LATITUDE_REF")]
		public static int TagGpsLatitudeRef {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_LATITUDE_REF.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_LONGITUDE']"
		[Register ("TAG_GPS_LONGITUDE")]
		public static int TagGpsLongitude {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_LONGITUDE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_LONGITUDE_REF']"
		[Register ("TAG_GPS_LONGITUDE_REF")]
		public static int TagGpsLongitudeRef {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_LONGITUDE_REF.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_MAP_DATUM']"
		[Register ("TAG_GPS_MAP_DATUM")]
		public static int TagGpsMapDatum {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_MAP_DATUM.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_MEASURE_MODE']"
		[Register ("TAG_GPS_MEASURE_MODE")]
		public static int TagGpsMeasureMode {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_MEASURE_MODE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_PROCESSING_METHOD']"
		[Register ("TAG_GPS_PROCESSING_METHOD")]
		public static int TagGpsProcessingMethod {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_PROCESSING_METHOD.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_SATTELLITES']"
		[Register ("TAG_GPS_SATTELLITES")]
		public static int TagGpsSattellites {
			// The property name and the lookup string carry the same spelling on purpose. The
			// string must match the Java field name exactly, so neither may be edited on its own
			// without the Java field changing to match.
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_SATTELLITES.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_SPEED']"
		[Register ("TAG_GPS_SPEED")]
		public static int TagGpsSpeed {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_SPEED.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_SPEED_REF']"
		[Register ("TAG_GPS_SPEED_REF")]
		public static int TagGpsSpeedRef {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_SPEED_REF.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_STATUS']"
		[Register ("TAG_GPS_STATUS")]
		public static int TagGpsStatus {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_STATUS.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_TIME_STAMP']"
		[Register ("TAG_GPS_TIME_STAMP")]
		public static int TagGpsTimeStamp {
			// TagGpsTimeStamp and TagGpsDateStamp are separate lookups returning separate ints.
			// Nothing in this getter combines or relates them.
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_TIME_STAMP.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_TRACK']"
		[Register ("TAG_GPS_TRACK")]
		public static int TagGpsTrack {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_TRACK.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_TRACK_REF']"
		[Register ("TAG_GPS_TRACK_REF")]
		public static int TagGpsTrackRef {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_TRACK_REF.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_GPS_VERSION_ID']"
		[Register ("TAG_GPS_VERSION_ID")]
		public static int TagGpsVersionId {
			get { return _members.StaticFields.GetInt32Value ("TAG_GPS_VERSION_ID.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_IMAGE_DESCRIPTION']"
		[Register ("TAG_IMAGE_DESCRIPTION")]
		public static int TagImageDescription {
			get { return _members.StaticFields.GetInt32Value ("TAG_IMAGE_DESCRIPTION.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_IMAGE_LENGTH']"
		[Register ("TAG_IMAGE_LENGTH")]
		public static int TagImageLength {
			get { return _members.StaticFields.GetInt32Value ("TAG_IMAGE_LENGTH.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_IMAGE_UNIQUE_ID']"
		[Register ("TAG_IMAGE_UNIQUE_ID")]
		public static int TagImageUniqueId {
			get { return _members.StaticFields.GetInt32Value ("TAG_IMAGE_UNIQUE_ID.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_IMAGE_WIDTH']"
		[Register ("TAG_IMAGE_WIDTH")]
		public static int TagImageWidth {
			get { return _members.StaticFields.GetInt32Value ("TAG_IMAGE_WIDTH.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_INTEROPERABILITY_IFD']"
		[Register ("TAG_INTEROPERABILITY_IFD")]
		public static int TagInteroperabilityIfd {
			get { return _members.StaticFields.GetInt32Value ("TAG_INTEROPERABILITY_IFD.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_INTEROPERABILITY_INDEX']"
		[Register ("TAG_INTEROPERABILITY_INDEX")]
		public static int TagInteroperabilityIndex {
			get { return _members.StaticFields.GetInt32Value ("TAG_INTEROPERABILITY_INDEX.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_ISO_SPEED_RATINGS']"
		[Register ("TAG_ISO_SPEED_RATINGS")]
		public static int TagIsoSpeedRatings {
			get { return _members.StaticFields.GetInt32Value ("TAG_ISO_SPEED_RATINGS.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_JPEG_INTERCHANGE_FORMAT']"
		[Register ("TAG_JPEG_INTERCHANGE_FORMAT")]
		public static int TagJpegInterchangeFormat {
			// TagJpegInterchangeFormat and TagJpegInterchangeFormatLength are adjacent but
			// independent reads. The second shares a prefix with the first, and only the full
			// string after it picks the field.
			get { return _members.StaticFields.GetInt32Value ("TAG_JPEG_INTERCHANGE_FORMAT.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_JPEG_INTERCHANGE_FORMAT_LENGTH']"
		[Register ("TAG_JPEG_INTERCHANGE_FORMAT_LENGTH")]
		public static int TagJpegInterchangeFormatLength {
			get { return _members.StaticFields.GetInt32Value ("TAG_JPEG_INTERCHANGE_FORMAT_LENGTH.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_LIGHT_SOURCE']"
		[Register ("TAG_LIGHT_SOURCE")]
		public static int TagLightSource {
			get { return _members.StaticFields.GetInt32Value ("TAG_LIGHT_SOURCE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_MAKE']"
		[Register ("TAG_MAKE")]
		public static int TagMake {
			get { return _members.StaticFields.GetInt32Value ("TAG_MAKE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_MAKER_NOTE']"
		[Register ("TAG_MAKER_NOTE")]
		public static int TagMakerNote {
			get { return _members.StaticFields.GetInt32Value ("TAG_MAKER_NOTE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_MAX_APERTURE_VALUE']"
		[Register ("TAG_MAX_APERTURE_VALUE")]
		public static int TagMaxApertureValue {
			get { return _members.StaticFields.GetInt32Value ("TAG_MAX_APERTURE_VALUE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_METERING_MODE']"
		[Register ("TAG_METERING_MODE")]
		public static int TagMeteringMode {
			get { return _members.StaticFields.GetInt32Value ("TAG_METERING_MODE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_MODEL']"
		[Register ("TAG_MODEL")]
		public static int TagModel {
			get { return _members.StaticFields.GetInt32Value ("TAG_MODEL.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_OECF']"
		[Register ("TAG_OECF")]
		public static int TagOecf {
			get { return _members.StaticFields.GetInt32Value ("TAG_OECF.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_ORIENTATION']"
		[Register ("TAG_ORIENTATION")]
		public static int TagOrientation {
			// Like every int getter here, this returns only the Java field's value as a plain int.
			// It adds no range check or validation, so any value the Java field holds passes
			// through unchanged.
			get { return _members.StaticFields.GetInt32Value ("TAG_ORIENTATION.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_PHOTOMETRIC_INTERPRETATION']"
		[Register ("TAG_PHOTOMETRIC_INTERPRETATION")]
		public static int TagPhotometricInterpretation {
			get { return _members.StaticFields.GetInt32Value ("TAG_PHOTOMETRIC_INTERPRETATION.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_PIXEL_X_DIMENSION']"
		[Register ("TAG_PIXEL_X_DIMENSION")]
		public static int TagPixelXDimension {
			get { return _members.StaticFields.GetInt32Value ("TAG_PIXEL_X_DIMENSION.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_PIXEL_Y_DIMENSION']"
		[Register ("TAG_PIXEL_Y_DIMENSION")]
		public static int TagPixelYDimension {
			get { return _members.StaticFields.GetInt32Value ("TAG_PIXEL_Y_DIMENSION.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_PLANAR_CONFIGURATION']"
		[Register ("TAG_PLANAR_CONFIGURATION")]
		public static int TagPlanarConfiguration {
			get { return _members.StaticFields.GetInt32Value ("TAG_PLANAR_CONFIGURATION.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_PRIMARY_CHROMATICITIES']"
		[Register ("TAG_PRIMARY_CHROMATICITIES")]
		public static int TagPrimaryChromaticities {
			get { return _members.StaticFields.GetInt32Value ("TAG_PRIMARY_CHROMATICITIES.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_REFERENCE_BLACK_WHITE']"
		[Register ("TAG_REFERENCE_BLACK_WHITE")]
		public static int TagReferenceBlackWhite {
			// The value arrives as a 32-bit signed int. Code that combines it with other values,
			// for example by shifting or packing, should do so in int or wider types to avoid
			// losing bits.
			get { return _members.StaticFields.GetInt32Value ("TAG_REFERENCE_BLACK_WHITE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_RELATED_SOUND_FILE']"
		[Register ("TAG_RELATED_SOUND_FILE")]
		public static int TagRelatedSoundFile {
			get { return _members.StaticFields.GetInt32Value ("TAG_RELATED_SOUND_FILE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_RESOLUTION_UNIT']"
		[Register ("TAG_RESOLUTION_UNIT")]
		public static int TagResolutionUnit {
			get { return _members.StaticFields.GetInt32Value ("TAG_RESOLUTION_UNIT.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_ROWS_PER_STRIP']"
		[Register ("TAG_ROWS_PER_STRIP")]
		public static int TagRowsPerStrip {
			get { return _members.StaticFields.GetInt32Value ("TAG_ROWS_PER_STRIP.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_SAMPLES_PER_PIXEL']"
		[Register ("TAG_SAMPLES_PER_PIXEL")]
		public static int TagSamplesPerPixel {
			get { return _members.StaticFields.GetInt32Value ("TAG_SAMPLES_PER_PIXEL.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_SATURATION']"
		[Register ("TAG_SATURATION")]
		public static int TagSaturation {
			get { return _members.StaticFields.GetInt32Value ("TAG_SATURATION.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_SCENE_CAPTURE_TYPE']"
		[Register ("TAG_SCENE_CAPTURE_TYPE")]
		public static int TagSceneCaptureType {
			// TagSceneCaptureType and TagSceneType differ only in their middle word. Swapping
			// their lookup strings would compile and run without error but return each other's
			// values, so any edit should be checked against the Java field names.
			get { return _members.StaticFields.GetInt32Value ("TAG_SCENE_CAPTURE_TYPE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_SCENE_TYPE']"
		[Register ("TAG_SCENE_TYPE")]
		public static int TagSceneType {
			get { return _members.StaticFields.GetInt32Value ("TAG_SCENE_TYPE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_SENSING_METHOD']"
		[Register ("TAG_SENSING_METHOD")]
		public static int TagSensingMethod {
			get { return _members.StaticFields.GetInt32Value ("TAG_SENSING_METHOD.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_SHARPNESS']"
		[Register ("TAG_SHARPNESS")]
		public static int TagSharpness {
			get { return _members.StaticFields.GetInt32Value ("TAG_SHARPNESS.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_SHUTTER_SPEED_VALUE']"
		[Register ("TAG_SHUTTER_SPEED_VALUE")]
		public static int TagShutterSpeedValue {
			get { return _members.StaticFields.GetInt32Value ("TAG_SHUTTER_SPEED_VALUE.I"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/field[@name='TAG_SOFTWARE']"
		[Register ("TAG_SOFTWARE")]
		public static int TagSoftware {
			// This is the last getter, and it follows the same pattern as all the int properties
			// above: a fresh runtime read of one Java static int through "NAME.I".
			get { return _members.StaticFields.GetInt32Value ("TAG_SOFTWARE.I"); }
		}
	}
}
