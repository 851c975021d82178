/*
 * Wraps a Java settings object and its nested Builder over JNI. A Builder is created as a new Java
 * instance. It is configured through InvokeBinarizeImage, which returns a Builder wrapper for
 * chaining, and Build turns it into settings. Both the Builder and the built settings can report
 * their binarize flag. Every call finds its member through its class's shared JniPeerMembers and
 * invokes it non-virtually.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Ocr.Intelligence
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='OcrSettings']"
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/ocr/intelligence/OcrSettings", DoNotGenerateAcw = true)]
	public sealed partial class OcrSettings : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='OcrSettings']/class[@name='Builder']"
		[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/ocr/intelligence/OcrSettings$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : global::Java.Lang.Object {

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

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='OcrSettings']/class[@name='Builder']/constructor[@name='OcrSettings.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already attached while the base constructor runs, the Java
				// instance already exists, so creating a second one is skipped.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Creation happens in steps. StartCreateInstance obtains the Java object,
				// SetHandle binds this wrapper and gives it ownership of the local reference, and
				// FinishCreateInstance is then called with this wrapper, so the handle has to be
				// set before that call.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='OcrSettings']/class[@name='Builder']/method[@name='binarizeImage' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("binarizeImage", "(Z)Lio/lorvovo/sdk/ocr/intelligence/OcrSettings$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Ocr.Intelligence.OcrSettings.Builder InvokeBinarizeImage (bool binarizeImage)
			{
				// The id joins the Java method name with its JNI signature: it takes a boolean and
				// returns a Builder.
				const string __id = "binarizeImage.(Z)Lio/lorvovo/sdk/ocr/intelligence/OcrSettings$Builder;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (binarizeImage);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is wrapped from the returned reference and may be a wrapper for the
				// same Java builder. The ! only silences the nullable warning, so a zero handle
				// would still give null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.Intelligence.OcrSettings.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='OcrSettings']/class[@name='Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lio/lorvovo/sdk/ocr/intelligence/OcrSettings;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Ocr.Intelligence.OcrSettings Build ()
			{
				// Build returns a settings wrapper that takes ownership of the local reference
				// from the call.
				const string __id = "build.()Lio/lorvovo/sdk/ocr/intelligence/OcrSettings;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.Intelligence.OcrSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Only a getter is bound for this Builder flag, so every read queries the Java
			/// builder's current value.
			/// </summary>
			public unsafe bool UseRotationFromPage {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='OcrSettings']/class[@name='Builder']/method[@name='getUseRotationFromPage' and count(parameter)=0]"
				[Register ("getUseRotationFromPage", "()Z", "")]
				get {
					const string __id = "getUseRotationFromPage.()Z";
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				}
			}

			public unsafe bool BinarizeImage {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='OcrSettings']/class[@name='Builder']/method[@name='getBinarizeImage' and count(parameter)=0]"
				[Register ("getBinarizeImage", "()Z", "")]
				get {
					const string __id = "getBinarizeImage.()Z";
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Declared after the members that use it, but as a static readonly field it is
			/// initialised before any of them can run.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ocr/intelligence/OcrSettings$Builder", typeof (Builder));
		}
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ocr/intelligence/OcrSettings", typeof (OcrSettings));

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

		internal OcrSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Reads the binarize flag of the built settings from the Java object on every access.
		/// </summary>
		public unsafe bool BinarizeImage {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='OcrSettings']/method[@name='getBinarizeImage' and count(parameter)=0]"
			[Register ("getBinarizeImage", "()Z", "")]
			get {
				const string __id = "getBinarizeImage.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

	}
}
