/*
 * Binds a Java enum type whose constants are named after scanner view settings, such as colors,
 * button titles, frame counts and supported languages. Each static property reads one Java static
 * field through JNI on every access and wraps the result, and nothing is cached on the managed
 * side. Key calls the Java getKey method, ValueOf looks up a constant by its exact name and Values
 * returns all of them. Every JNI call goes through the static _members table. The class name it
 * holds, and the field and method ids below, must match the Java class character for character,
 * because a mismatch fails only at run time.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Generictext.Configuration {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams", DoNotGenerateAcw=true)]
	public sealed class TextDataScannerConfigurationParams : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/field[@name='CAMERA_MODULE']"
		[Register ("CAMERA_MODULE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams CameraModule {
			get {
				// The id is the Java field name, a dot, then the field's JNI type signature.
				// GetObjectValue reads that static field and returns a local reference. Passing
				// its Handle with TransferLocalRef makes GetObject take ownership and release it,
				// so no local reference is left behind. Each read repeats the JNI field lookup, so
				// keep the result in a local when you use it inside a loop.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_MODULE.Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/field[@name='CAMERA_OVERLAY_COLOR']"
		[Register ("CAMERA_OVERLAY_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams CameraOverlayColor {
			get {
				// The type part names this same enum class and ends in a semicolon, because each
				// constant is a field of its own enum type. Dropping the semicolon or the L prefix
				// makes the lookup fail when the property is first read, not when the code is
				// built.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_OVERLAY_COLOR.Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/field[@name='CANCEL_BUTTON_TITLE']"
		[Register ("CANCEL_BUTTON_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams CancelButtonTitle {
			get {
				// The name in Register above and the name before the dot here are both
				// CANCEL_BUTTON_TITLE. The C# property name can change freely, but these two
				// strings must keep matching the Java field.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CANCEL_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/field[@name='ENABLE_CAMERA_BUTTON_TITLE']"
		[Register ("ENABLE_CAMERA_BUTTON_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams EnableCameraButtonTitle {
			get {
				// Under JNI, looking up a static field initializes the Java class if it is not yet
				// initialized. The first read of any constant here can therefore run the Java
				// enum's static setup, which builds every constant once.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ENABLE_CAMERA_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/field[@name='ENABLE_CAMERA_EXPLANATION_TEXT']"
		[Register ("ENABLE_CAMERA_EXPLANATION_TEXT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams EnableCameraExplanationText {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ENABLE_CAMERA_EXPLANATION_TEXT.Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/field[@name='FINDER_LINE_COLOR']"
		[Register ("FINDER_LINE_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams FinderLineColor {
			get {
				// Java enum constants are single instances, so repeated reads of FinderLineColor
				// refer to the same Java object, even though each read goes back through JNI.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_LINE_COLOR.Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/field[@name='FINDER_LINE_WIDTH']"
		[Register ("FINDER_LINE_WIDTH")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams FinderLineWidth {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_LINE_WIDTH.Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/field[@name='FINDER_TEXT_HINT_COLOR']"
		[Register ("FINDER_TEXT_HINT_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams FinderTextHintColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_TEXT_HINT_COLOR.Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/field[@name='FLASH_ENABLED']"
		[Register ("FLASH_ENABLED")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams FlashEnabled {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FLASH_ENABLED.Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/field[@name='MAXIMUM_NUMBER_OF_ACCUMULATED_FRAMES']"
		[Register ("MAXIMUM_NUMBER_OF_ACCUMULATED_FRAMES")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams MaximumNumberOfAccumulatedFrames {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("MAXIMUM_NUMBER_OF_ACCUMULATED_FRAMES.Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/field[@name='MINIMUM_NUMBER_OF_REQUIRED_FRAMES_WITH_EQUAL_RECOGNITION_RESULT']"
		[Register ("MINIMUM_NUMBER_OF_REQUIRED_FRAMES_WITH_EQUAL_RECOGNITION_RESULT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams MinimumNumberOfRequiredFramesWithEqualRecognitionResult {
			get {
				// Long names like this one must match the Java field exactly in both strings. A
				// single wrong character surfaces only when this getter first runs.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("MINIMUM_NUMBER_OF_REQUIRED_FRAMES_WITH_EQUAL_RECOGNITION_RESULT.Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/field[@name='OCR_RESOLUTION_LIMIT']"
		[Register ("OCR_RESOLUTION_LIMIT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams OcrResolutionLimit {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("OCR_RESOLUTION_LIMIT.Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/field[@name='ORIENTATION_LOCK_MODE']"
		[Register ("ORIENTATION_LOCK_MODE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams OrientationLockMode {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ORIENTATION_LOCK_MODE.Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/field[@name='SUPPORTED_LANGUAGES']"
		[Register ("SUPPORTED_LANGUAGES")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams SupportedLanguages {
			get {
				// A constant added on the Java side gets no property here until one of this shape
				// is written, but it still appears in the array that Values returns.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("SUPPORTED_LANGUAGES.Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/field[@name='TOP_BAR_BACKGROUND_COLOR']"
		[Register ("TOP_BAR_BACKGROUND_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams TopBarBackgroundColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("TOP_BAR_BACKGROUND_COLOR.Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/field[@name='TOP_BAR_BUTTONS_COLOR']"
		[Register ("TOP_BAR_BUTTONS_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams TopBarButtonsColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("TOP_BAR_BUTTONS_COLOR.Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/field[@name='TOP_BAR_BUTTONS_INACTIVE_COLOR']"
		[Register ("TOP_BAR_BUTTONS_INACTIVE_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams TopBarButtonsInactiveColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("TOP_BAR_BUTTONS_INACTIVE_COLOR.Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/field[@name='USE_BUTTONS_ALL_CAPS']"
		[Register ("USE_BUTTONS_ALL_CAPS")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams UseButtonsAllCaps {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("USE_BUTTONS_ALL_CAPS.Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/field[@name='WORDBOX_HIGHLIGHT_COLOR']"
		[Register ("WORDBOX_HIGHLIGHT_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams WordboxHighlightColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("WORDBOX_HIGHLIGHT_COLOR.Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/field[@name='WORDBOX_HIGHLIGHT_ENABLED']"
		[Register ("WORDBOX_HIGHLIGHT_ENABLED")]
		public static global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams WordboxHighlightEnabled {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("WORDBOX_HIGHLIGHT_ENABLED.Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hands out the Java class handle held by _members. The new modifier hides the inherited
		/// member of that name, so lookups from this assembly resolve to this enum class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared _members table, so the base Java.Lang.Object code makes its JNI calls
		/// against this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's handle to the base, which pairs it with ThresholdType below. Both
		/// come from _members, so the pair always agrees.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type registered in _members, kept in step with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference. A Java enum's constants can't be created from
		/// outside the enum, so instances come from the properties, ValueOf or Values.
		/// </summary>
		internal TextDataScannerConfigurationParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once in the type initializer before any static member here runs, so every
		/// property and method can rely on it. The first argument is the JNI class name with
		/// slashes and must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams", typeof (TextDataScannerConfigurationParams));

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/method[@name='getKey' and count(parameter)=0]"
		public unsafe string Key {
			// Maps the getter to Java getKey, which per the signature ()Ljava/lang/String; takes
			// no arguments and returns a String.
			[Register ("getKey", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getKey.()Ljava/lang/String;";
				// A nonvirtual call is enough because the class is sealed, so no managed subclass
				// can override getKey. The null means no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a managed string. TransferLocalRef lets the
				// conversion release the local reference once the text is copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams ValueOf (string p0)
		{
			// Creates a Java string from p0 as a local reference that this method owns and must
			// free.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try makes sure the local reference is deleted even when the Java call throws,
			// for example on an unknown name.
			try {
				// One stack slot holds the single argument, which is why the method is unsafe. The
				// slot lives only for this call, so the JNI call below must finish before the
				// method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's enum valueOf matches the exact constant name. "FLASH_ENABLED" returns the
				// same constant as FlashEnabled, while "flash_enabled" or "FlashEnabled" has no
				// match, and Java throws IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;", __args);
				// Wraps the constant that was found and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string right away rather than when the thread returns to
				// Java. Local reference slots are limited, so many calls in a long loop would
				// otherwise pile them up.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext.configuration']/class[@name='TextDataScannerConfigurationParams']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams[] Values ()
		{
			// Java's values() takes no arguments and returns an array of every constant in
			// declaration order.
			const string __id = "values.()[Lio/lorvovo/sdk/ui/view/generictext/configuration/TextDataScannerConfigurationParams;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the Java array into a managed array whose elements are wrapped as
			// this enum type, and TransferLocalRef lets it release the array's local reference.
			// Iterate this array rather than the properties to cover every constant.
			return (global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Sdk.UI.View.Generictext.Configuration.TextDataScannerConfigurationParams));
		}
	}
}
