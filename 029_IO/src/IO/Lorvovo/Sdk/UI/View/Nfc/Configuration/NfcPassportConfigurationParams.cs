/*
 * Exposes a Java enum to .NET: each static property returns one of its constants by reading the
 * matching static field of the Java class over JNI, and the wrappers it hands out are
 * Java.Lang.Enum peers that can be passed back to Java methods. All access runs through the shared
 * _members table, which resolves the Java class, its fields and methods by JNI name and signature.
 * Nothing is cached on the managed side, so each property read, Key, ValueOf or Values call
 * crosses into the JVM. Lookups are bound by string, so a name or descriptor the Java class lacks
 * fails only when that member is used at run time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Nfc.Configuration {
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams", DoNotGenerateAcw=true)]
	public sealed class NfcPassportConfigurationParams : global::Java.Lang.Enum {
		/// <summary>
		/// Built once for the type; holds the Java class reference and resolves field and method
		/// IDs from the name and signature strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams", typeof (NfcPassportConfigurationParams));

		/// <summary>
		/// The key passed to GetObjectValue is the Java field name, a dot, then the field's JNI
		/// type descriptor; GetObject with TransferLocalRef takes over the local reference returned
		/// for AUTH_ERROR_TITLE, so repeated reads do not pile up local references.
		/// </summary>
		[global::Android.Runtime.Register ("AUTH_ERROR_TITLE")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams AuthErrorTitle {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("AUTH_ERROR_TITLE.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern for CAMERA_MODULE; the field is read again on every access, so hold the
		/// returned value when it is needed many times in a loop.
		/// </summary>
		[global::Android.Runtime.Register ("CAMERA_MODULE")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams CameraModule {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_MODULE.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches CAMERA_OVERLAY_COLOR; Java enum constants are single instances, so every read
		/// reaches the same Java object.
		/// </summary>
		[global::Android.Runtime.Register ("CAMERA_OVERLAY_COLOR")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams CameraOverlayColor {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_OVERLAY_COLOR.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches CANCEL_BUTTON_TITLE; if the Java enum drops or renames this constant, the read
		/// fails at run time with a JNI lookup error rather than at build time.
		/// </summary>
		[global::Android.Runtime.Register ("CANCEL_BUTTON_TITLE")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams CancelButtonTitle {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("CANCEL_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches CHIP_DISABLED_ERROR_TITLE through the same static-field read and local-reference
		/// handoff as the getters above.
		/// </summary>
		[global::Android.Runtime.Register ("CHIP_DISABLED_ERROR_TITLE")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams ChipDisabledErrorTitle {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("CHIP_DISABLED_ERROR_TITLE.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The descriptor after the dot must match the field's declared type exactly or the JNI
		/// field lookup fails; here it is this enum type, for DOWNLOADING_DATA_TITLE.
		/// </summary>
		[global::Android.Runtime.Register ("DOWNLOADING_DATA_TITLE")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams DownloadingDataTitle {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("DOWNLOADING_DATA_TITLE.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches DOWNLOAD_ERROR_TITLE; the managed wrapper only refers to the Java constant, so
		/// its Key is read from the JVM, not stored here.
		/// </summary>
		[global::Android.Runtime.Register ("DOWNLOAD_ERROR_TITLE")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams DownloadErrorTitle {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("DOWNLOAD_ERROR_TITLE.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches ENABLE_CAMERA_BUTTON_TITLE by its Java field name, which is also the exact name
		/// ValueOf accepts for this constant.
		/// </summary>
		[global::Android.Runtime.Register ("ENABLE_CAMERA_BUTTON_TITLE")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams EnableCameraButtonTitle {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("ENABLE_CAMERA_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches ENABLE_CAMERA_EXPLANATION_TEXT; the property carries the managed spelling, while
		/// the Register attribute keeps the Java name used for lookup.
		/// </summary>
		[global::Android.Runtime.Register ("ENABLE_CAMERA_EXPLANATION_TEXT")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams EnableCameraExplanationText {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("ENABLE_CAMERA_EXPLANATION_TEXT.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches FINDER_LINE_COLOR with a fresh JNI static-field read on each call.
		/// </summary>
		[global::Android.Runtime.Register ("FINDER_LINE_COLOR")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams FinderLineColor {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_LINE_COLOR.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches FINDER_LINE_WIDTH; on this side the constant carries no width value, only its
		/// identity and Key.
		/// </summary>
		[global::Android.Runtime.Register ("FINDER_LINE_WIDTH")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams FinderLineWidth {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_LINE_WIDTH.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches FINDER_TEXT_HINT with the same descriptor string as every other getter, since
		/// all constants share this enum type.
		/// </summary>
		[global::Android.Runtime.Register ("FINDER_TEXT_HINT")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams FinderTextHint {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_TEXT_HINT.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches FINDER_TEXT_HINT_COLOR, a separate constant from FinderTextHint even though the
		/// Java names share a prefix.
		/// </summary>
		[global::Android.Runtime.Register ("FINDER_TEXT_HINT_COLOR")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams FinderTextHintColor {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_TEXT_HINT_COLOR.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches FLASH_ENABLED; the returned object is the enum constant itself, not a boolean.
		/// </summary>
		[global::Android.Runtime.Register ("FLASH_ENABLED")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams FlashEnabled {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("FLASH_ENABLED.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches HOLD_OVER_THE_CHIP_TITLE through the shared static-field lookup.
		/// </summary>
		[global::Android.Runtime.Register ("HOLD_OVER_THE_CHIP_TITLE")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams HoldOverTheChipTitle {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("HOLD_OVER_THE_CHIP_TITLE.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches NO_CHIP_ERROR_TITLE; its position in Values() follows the Java declaration
		/// order, not necessarily the order of these properties.
		/// </summary>
		[global::Android.Runtime.Register ("NO_CHIP_ERROR_TITLE")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams NoChipErrorTitle {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("NO_CHIP_ERROR_TITLE.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches ORIENTATION_LOCK_MODE by a static-field read on each access.
		/// </summary>
		[global::Android.Runtime.Register ("ORIENTATION_LOCK_MODE")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams OrientationLockMode {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("ORIENTATION_LOCK_MODE.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches PASSPORT_PHOTO_SAVE_CALLBACK; this is only the enum constant of that name, not a
		/// callback object.
		/// </summary>
		[global::Android.Runtime.Register ("PASSPORT_PHOTO_SAVE_CALLBACK")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams PassportPhotoSaveCallback {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("PASSPORT_PHOTO_SAVE_CALLBACK.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches PROGRESS_BAR_COLOR through the same lookup and local-reference handoff.
		/// </summary>
		[global::Android.Runtime.Register ("PROGRESS_BAR_COLOR")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams ProgressBarColor {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("PROGRESS_BAR_COLOR.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches RETRY_BUTTON_TITLE; a read crosses JNI each time it runs.
		/// </summary>
		[global::Android.Runtime.Register ("RETRY_BUTTON_TITLE")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams RetryButtonTitle {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("RETRY_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches SCAN_PASSPORT_TITLE by its Java field name and enum descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("SCAN_PASSPORT_TITLE")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams ScanPassportTitle {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("SCAN_PASSPORT_TITLE.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches SHOULD_SAVE_PHOTO_IMAGE_IN_STORAGE; the result is the constant, not a flag
		/// value.
		/// </summary>
		[global::Android.Runtime.Register ("SHOULD_SAVE_PHOTO_IMAGE_IN_STORAGE")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams ShouldSavePhotoImageInStorage {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("SHOULD_SAVE_PHOTO_IMAGE_IN_STORAGE.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches SUCCESS_BEEP_ENABLED through the same static-field read.
		/// </summary>
		[global::Android.Runtime.Register ("SUCCESS_BEEP_ENABLED")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams SuccessBeepEnabled {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("SUCCESS_BEEP_ENABLED.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches TOP_BAR_BACKGROUND_COLOR; renaming the Java field breaks only this getter, at
		/// the time it is read.
		/// </summary>
		[global::Android.Runtime.Register ("TOP_BAR_BACKGROUND_COLOR")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams TopBarBackgroundColor {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("TOP_BAR_BACKGROUND_COLOR.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches TOP_BAR_BUTTONS_COLOR, distinct from the inactive variant below.
		/// </summary>
		[global::Android.Runtime.Register ("TOP_BAR_BUTTONS_COLOR")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams TopBarButtonsColor {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("TOP_BAR_BUTTONS_COLOR.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches TOP_BAR_BUTTONS_INACTIVE_COLOR via the shared lookup.
		/// </summary>
		[global::Android.Runtime.Register ("TOP_BAR_BUTTONS_INACTIVE_COLOR")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams TopBarButtonsInactiveColor {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("TOP_BAR_BUTTONS_INACTIVE_COLOR.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches USE_BUTTONS_ALL_CAPS; as with each getter here, the wrapper it returns owns the
		/// local reference it was built from.
		/// </summary>
		[global::Android.Runtime.Register ("USE_BUTTONS_ALL_CAPS")]
		public static IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams UseButtonsAllCaps {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (_members.StaticFields.GetObjectValue ("USE_BUTTONS_ALL_CAPS.Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref with this enum's own Java class handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's member table, so inherited JNI calls resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this Java class and managed type to the base
		/// type, which compares against them when choosing how to dispatch calls for an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference to one of the constants is wrapped; transfer states whether
		/// the wrapper takes ownership of that reference.
		/// </summary>
		internal NfcPassportConfigurationParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each read calls into Java; the value is defined by the Java enum and is not kept on the
		/// managed side.
		/// </summary>
		public unsafe string Key {
			[global::Android.Runtime.Register ("getKey", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getKey.()Ljava/lang/String;";
				try {
					// Calls getKey without virtual dispatch, which fits because this sealed class
					// has no .NET subclasses that could override it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the local reference after copying
					// the Java string into a .NET string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Looks up a constant by its exact, case-sensitive Java field name, e.g. "FLASH_ENABLED"
		/// yields the same constant as FlashEnabled; a name with no matching constant makes the
		/// Java valueOf throw, which surfaces as a Java exception.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;", "")]
		public static unsafe IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams ValueOf (string p0)
		{
			// Copies p0 into a new Java string local reference, which the finally block deletes
			// whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One-slot argument array on the stack, matching the single String parameter in
				// the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;", __args);
				// The result arrives as a local reference that the returned wrapper takes over.
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting here is needed because this local reference is not handed to any
				// wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns every constant of the Java enum in Java declaration order as a new managed
		/// array; Java's values() returns a fresh array each time, so changing the result changes
		/// nothing in Java.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;", "")]
		public static unsafe IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams[] Values ()
		{
			const string __id = "values.()[Lio/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfigurationParams;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed array with one wrapper per element and releases the
				// Java array's local reference.
				return (IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (IO.Lorvovo.Sdk.UI.View.Nfc.Configuration.NfcPassportConfigurationParams));
			} finally {
			}
		}

	}
}
