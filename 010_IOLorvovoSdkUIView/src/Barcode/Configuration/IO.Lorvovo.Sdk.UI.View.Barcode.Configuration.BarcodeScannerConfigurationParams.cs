/*
 * Exposes a Java enum of barcode scanner configuration keys to .NET, so C# code can name each
 * setting the Java scanner accepts. Each static property looks up one enum constant in the shared
 * _members table, using the constant's JNI field name and type descriptor. It then wraps the
 * returned Java reference as a managed peer of this class. Key reads the string that each constant
 * carries by calling getKey, while ValueOf and Values call the enum's standard static lookups. No
 * managed state is kept besides _members, and every read goes back to the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Configuration
{
	/// <summary>
	/// DoNotGenerateAcw=true marks this as a wrapper over an existing Java class, so no Java
	/// callable wrapper is emitted for it. The registered class path must match the Java class
	/// exactly, or every field and method lookup below fails at runtime.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams", DoNotGenerateAcw=true)]
	public sealed class BarcodeScannerConfigurationParams : global::Java.Lang.Enum
	{
		/// <summary>
		/// Caches the Java class and its field and method IDs, keyed by the id strings used in the
		/// members below. Every accessor, the peer-type overrides and class_ref all resolve through
		/// this single object, so they always refer to the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams", typeof (BarcodeScannerConfigurationParams));

		/// <summary>
		/// Register ties this property to the Java static field of the same name. Every constant
		/// property below follows the same three steps. A misspelled field name or descriptor
		/// compiles fine and only shows up as a JNI lookup error the first time that property is
		/// read.
		/// </summary>
		[Register ("AUTO_CANCEL_TIMEOUT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams AutoCancelTimeout {
			get {
				// The id joins the field name and its JNI type descriptor with a dot. The
				// descriptor "L…;" says the field holds a reference to this same enum class, which
				// is what a Java enum constant is.
				const string __id = "AUTO_CANCEL_TIMEOUT.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
				// Reads the static field through JNI and gets back a local reference, which this
				// getter must either hand off or release.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands ownership of that local reference to GetObject, which
				// wraps it in a managed peer and frees the local handle. Because of this, reading
				// these properties repeatedly, for example inside a loop, does not pile up JNI
				// local references.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BARCODE_FORMATS_FILTER")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams BarcodeFormatsFilter {
			get {
				const string __id = "BARCODE_FORMATS_FILTER.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BARCODE_IMAGE_GENERATION_TYPE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams BarcodeImageGenerationType {
			get {
				const string __id = "BARCODE_IMAGE_GENERATION_TYPE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CAMERA_OVERLAY_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams CameraOverlayColor {
			get {
				const string __id = "CAMERA_OVERLAY_COLOR.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CANCEL_BUTTON_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams CancelButtonTitle {
			get {
				const string __id = "CANCEL_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DELAY_AFTER_FOCUS_COMPLETE_MS")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams DelayAfterFocusCompleteMs {
			get {
				const string __id = "DELAY_AFTER_FOCUS_COMPLETE_MS.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ENABLE_CAMERA_BUTTON_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams EnableCameraButtonTitle {
			get {
				const string __id = "ENABLE_CAMERA_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ENABLE_CAMERA_EXPLANATION_TEXT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams EnableCameraExplanationText {
			get {
				const string __id = "ENABLE_CAMERA_EXPLANATION_TEXT.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FINDER_ASPECT_RATIO")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams FinderAspectRatio {
			get {
				const string __id = "FINDER_ASPECT_RATIO.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FINDER_LINE_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams FinderLineColor {
			get {
				const string __id = "FINDER_LINE_COLOR.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FINDER_LINE_WIDTH")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams FinderLineWidth {
			get {
				const string __id = "FINDER_LINE_WIDTH.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FINDER_TEXT_HINT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams FinderTextHint {
			get {
				const string __id = "FINDER_TEXT_HINT.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FINDER_TEXT_HINT_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams FinderTextHintColor {
			get {
				const string __id = "FINDER_TEXT_HINT_COLOR.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FLASH_ENABLED")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams FlashEnabled {
			get {
				const string __id = "FLASH_ENABLED.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ORIENTATION_LOCK_MODE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams OrientationLockMode {
			get {
				const string __id = "ORIENTATION_LOCK_MODE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SUCCESS_BEEP_ENABLED")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams SuccessBeepEnabled {
			get {
				const string __id = "SUCCESS_BEEP_ENABLED.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TOP_BAR_BACKGROUND_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams TopBarBackgroundColor {
			get {
				const string __id = "TOP_BAR_BACKGROUND_COLOR.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TOP_BAR_BUTTONS_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams TopBarButtonsColor {
			get {
				const string __id = "TOP_BAR_BUTTONS_COLOR.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TOP_BAR_BUTTONS_INACTIVE_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams TopBarButtonsInactiveColor {
			get {
				const string __id = "TOP_BAR_BUTTONS_INACTIVE_COLOR.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("USE_BUTTONS_ALL_CAPS")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams UseButtonsAllCaps {
			get {
				const string __id = "USE_BUTTONS_ALL_CAPS.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref with this class's own Java class handle, taken from _members.
		/// Binding code in this assembly can use it wherever a JNI call needs the jclass of this
		/// enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from the debugger and IntelliSense. Returning _members makes the Java.Lang.Object
		/// base route its JNI calls through this class's member table rather than one belonging to
		/// a parent type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this reports to the base class the Java class and managed
		/// type that this wrapper binds. Both are read from _members, so they stay consistent with
		/// the registered class name.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java object handle. transfer tells the base whether it takes ownership
		/// of a local or global reference or leaves the reference with the caller. The constructor
		/// is internal because instances come only from the Java side, through GetObject in the
		/// getters above, since Java enum constants cannot be constructed from C#.
		/// </summary>
		internal BarcodeScannerConfigurationParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Returns the string key stored in the Java constant. This is separate from the constant's
		/// name, which ValueOf matches, so a caller must not mix the two up.
		/// </summary>
		public unsafe string Key {
			[Register ("getKey", "()Ljava/lang/String;", "")]
			get {
				// The id pairs the method name with its descriptor: no arguments in, one
				// java.lang.String out.
				const string __id = "getKey.()Ljava/lang/String;";
				// The nonvirtual call binds to the getKey declared on this Java class. null is
				// passed as the argument list because getKey takes no parameters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the returned java.lang.String into a .NET string, and TransferLocalRef
				// frees the Java string's local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Looks up a constant by its exact Java name. For example, ValueOf("FLASH_ENABLED") yields
		/// the same constant that FlashEnabled reads. Java's enum valueOf matches names
		/// case-sensitively and throws IllegalArgumentException for a name with no constant, which
		/// reaches the caller as a Java exception.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams ValueOf (string p0)
		{
			// Creates a Java string local reference for the argument. The finally block deletes it
			// whether the call returns normally or throws, so no local reference outlives this
			// method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Uses a one-slot argument buffer on the stack for the single string parameter,
				// which avoids a heap allocation. It lives only as long as this call, which is
				// enough because the JNI invocation completes before the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The id carries the method name and full signature: one String in, one reference
				// to this enum class out. It must match the Java declaration exactly for the
				// static method lookup to succeed.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;", __args);
				// As with the field getters, ownership of the returned local reference passes to
				// GetObject, which wraps it as a managed peer.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns every constant of the Java enum in declaration order. Java's values() builds a
		/// new array on each call, so changing the returned array has no effect on later calls or
		/// on the enum itself.
		/// </summary>
		[Register ("values", "()[Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams [] Values ()
		{
			const string __id = "values.()[Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
			// Passes null because values takes no parameters. The result is a local reference to a
			// Java object array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed array, wrapping each element as this
			// type, and TransferLocalRef releases the reference to the Java array once the copy is
			// made.
			return (global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams));
		}

	}
}
