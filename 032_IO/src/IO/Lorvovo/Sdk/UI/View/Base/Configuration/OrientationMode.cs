/*
 * Binds a second Java enum with LANDSCAPE and PORTRAIT constants, separate from
 * CameraOrientationMode, so a value of one cannot be passed where the other is expected. Its
 * static properties read the Java constants through JNI each time, and ValueOf and Values call the
 * Java enum's static lookup methods. Instances exist only as wrappers around Java objects, created
 * by the runtime through the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Base.Configuration {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base.configuration']/class[@name='OrientationMode']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/base/configuration/OrientationMode", DoNotGenerateAcw=true)]
	public sealed partial class OrientationMode : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base.configuration']/class[@name='OrientationMode']/field[@name='LANDSCAPE']"
		[global::Android.Runtime.Register ("LANDSCAPE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.OrientationMode Landscape {
			// The constant is fetched from the static Java field on every access, not stored on
			// the managed side.
			get {
				// GetObjectValue returns a local reference that TransferLocalRef hands to
				// GetObject to release.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.OrientationMode> (_members.StaticFields.GetObjectValue ("LANDSCAPE.Lio/lorvovo/sdk/ui/view/base/configuration/OrientationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base.configuration']/class[@name='OrientationMode']/field[@name='PORTRAIT']"
		[global::Android.Runtime.Register ("PORTRAIT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.OrientationMode Portrait {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.OrientationMode> (_members.StaticFields.GetObjectValue ("PORTRAIT.Lio/lorvovo/sdk/ui/view/base/configuration/OrientationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of this enum's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lets the runtime tell this exact binding type from any managed type derived from it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Not public: callers obtain instances through Landscape, Portrait, ValueOf or Values.
		/// </summary>
		internal OrientationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base.configuration']/class[@name='OrientationMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/base/configuration/OrientationMode;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.OrientationMode ValueOf (string p0)
		{
			// Copies the name into a Java string whose local reference is deleted in finally.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				// Name lookup is exact and case-sensitive as for any Java enum; an unknown name
				// such as "Landscape" surfaces as a Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/base/configuration/OrientationMode;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.OrientationMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base.configuration']/class[@name='OrientationMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/lorvovo/sdk/ui/view/base/configuration/OrientationMode;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.OrientationMode[] Values ()
		{
			const string __id = "values.()[Lio/lorvovo/sdk/ui/view/base/configuration/OrientationMode;";
			try {
				// No arguments are needed, so the argument buffer is null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Each call builds a fresh managed array from a fresh Java array, so modifying the
				// result does not affect later calls.
				return (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.OrientationMode[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.OrientationMode));
			} finally {
			}
		}

		/// <summary>
		/// Static JNI lookup table shared by every member of this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/base/configuration/OrientationMode", typeof (OrientationMode));
	}
}
