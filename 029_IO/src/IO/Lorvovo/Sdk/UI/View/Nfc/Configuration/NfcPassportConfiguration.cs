/*
 * Wraps a Java configuration object for the passport NFC screen so that .NET code can create one
 * and set its texts, colours, sizes, flags, camera module, orientation mode and photo callback
 * class. Each setter turns its single argument into a JniArgumentValue and makes a nonvirtual JNI
 * call through the shared static _members table. The Java object holds all the state, and the
 * wrapper keeps only its handle. String arguments become temporary Java strings that are deleted
 * after the call, and object arguments are kept reachable until the call returns.
 * GetNfcPassportConfiguration returns the Java object's map of string keys to serializable values.
 */
using Android.Runtime;
using IO.Lorvovo.Sdk.Camera;
using IO.Lorvovo.Sdk.UI.View.Base.Configuration;
using Java.Interop;
using Java.IO;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace IO.Lorvovo.Sdk.UI.View.Nfc.Configuration
{
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfiguration", DoNotGenerateAcw=true)]
	public sealed class NfcPassportConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// Gives the JNI class handle that _members resolved for the Java class; it is read from
		/// the static table on every access rather than stored per instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared member table, so the base class resolves methods and fields against
		/// this Java class and not against java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// which managed type this binding stands for; both come from _members, the same source as
		/// class_ref.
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
		/// Used by the runtime to wrap a Java object that already exists, such as one returned from
		/// a JNI call; transfer says whether the wrapper takes over and releases the given
		/// reference or leaves it to the caller.
		/// </summary>
		internal NfcPassportConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/constructor[@name='NfcPassportConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NfcPassportConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already bound when this peer was attached to an existing Java object
			// during activation; returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation happens in two steps: StartCreateInstance obtains the Java reference
				// for the runtime type of this, and the "()V" signature selects the Java
				// constructor that takes no arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle is bound before FinishCreateInstance so the managed peer is
				// registered with the new Java object; TransferLocalRef lets the wrapper take over
				// the local reference so that it does not leak.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the same signature and no arguments; only after this
				// is the instance ready for the setters below.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='getNfcPassportConfiguration' and count(parameter)=0]"
		[Register ("getNfcPassportConfiguration", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> GetNfcPassportConfiguration ()
		{
			// Calls the Java getter and wraps the returned java.util.Map as an IDictionary;
			// TransferLocalRef hands the result's local reference to the wrapper, and a null map
			// from Java gives null.
			return global::Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNfcPassportConfiguration.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setAuthenticationErrorTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAuthenticationErrorTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetAuthenticationErrorTitle (string title)
		{
			// Creates a Java string holding title as a local reference, which has to be released
			// on every path; the finally block below does that.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				// The one argument slot is allocated on the stack and lives only during this call,
				// so the pointer must not be kept beyond the method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				// A nonvirtual call runs the Java method as declared in this class without
				// searching for Java overrides; the key joins the method name and JNI signature
				// and must match the Java declaration exactly, or the lookup fails when the call
				// is made.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAuthenticationErrorTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting the local reference in finally keeps the JNI local reference table from
				// growing when many setters run in a row, and it still runs when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setCameraModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraModule']]"
		[Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "")]
		public unsafe void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null cameraModule is sent as a zero handle, which Java receives as null;
				// otherwise the peer's existing handle is passed and no new reference is created.
				__args [0] = new JniArgumentValue ((cameraModule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraModule).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCameraModule.(Lio/lorvovo/sdk/camera/CameraModule;)V", this, __args);
			} finally {
				// KeepAlive keeps the managed peer reachable until the JNI call has returned, so
				// its finalizer cannot release the handle while Java is still using it.
				global::System.GC.KeepAlive (cameraModule);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setCameraOverlayColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCameraOverlayColor", "(I)V", "")]
		public unsafe void SetCameraOverlayColor (int cameraOverlayColor)
		{
			// The value goes to Java as a raw 32-bit int with no conversion; a packed value such
			// as 0xFFFF0000 is above int.MaxValue in C#, so it must be written as
			// unchecked((int)0xFFFF0000), which arrives in Java as -65536.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (cameraOverlayColor);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCameraOverlayColor.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setCancelButtonTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCancelButtonTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetCancelButtonTitle (string cancelButtonTitle)
		{
			// Same pattern as SetAuthenticationErrorTitle: create a temporary Java string, make
			// the call, then delete the local reference whether or not the call succeeded.
			IntPtr native_cancelButtonTitle = JNIEnv.NewString (cancelButtonTitle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cancelButtonTitle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCancelButtonTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cancelButtonTitle);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setChipDisabledErrorTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setChipDisabledErrorTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetChipDisabledErrorTitle (string title)
		{
			// Each string setter makes a fresh Java string per call, so calling it repeatedly with
			// the same text allocates and releases one local reference each time.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setChipDisabledErrorTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setDownloadErrorTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDownloadErrorTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetDownloadErrorTitle (string title)
		{
			// No validation happens on the .NET side; empty or long text reaches the Java setter
			// as given.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDownloadErrorTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setDownloadingDataTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDownloadingDataTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetDownloadingDataTitle (string title)
		{
			// The string is copied into the Java heap by NewString, so changing or discarding the
			// .NET string afterwards does not affect what Java received.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDownloadingDataTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setEnableCameraButtonTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setEnableCameraButtonTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetEnableCameraButtonTitle (string enableCameraButtonTitle)
		{
			// The try starts only after the string exists, so the finally deletes a reference that
			// was actually created.
			IntPtr native_enableCameraButtonTitle = JNIEnv.NewString (enableCameraButtonTitle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_enableCameraButtonTitle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEnableCameraButtonTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_enableCameraButtonTitle);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setEnableCameraExplanationText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setEnableCameraExplanationText", "(Ljava/lang/String;)V", "")]
		public unsafe void SetEnableCameraExplanationText (string enableCameraExplanationText)
		{
			// Follows the same create, call and delete order as the other text setters; keeping
			// DeleteLocalRef in finally matters most here, since longer explanation text means
			// larger Java strings left pinned in the table.
			IntPtr native_enableCameraExplanationText = JNIEnv.NewString (enableCameraExplanationText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_enableCameraExplanationText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEnableCameraExplanationText.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_enableCameraExplanationText);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setFinderLineColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFinderLineColor", "(I)V", "")]
		public unsafe void SetFinderLineColor (int finderLineColor)
		{
			// Int setters need no cleanup, because a primitive crosses JNI by value and no
			// reference is created; that is why they have no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (finderLineColor);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFinderLineColor.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setFinderLineWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFinderLineWidth", "(I)V", "")]
		public unsafe void SetFinderLineWidth (int finderLineWidth)
		{
			// The width is passed through unchanged; nothing here checks its range, so zero or
			// negative values reach the Java setter as given.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (finderLineWidth);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFinderLineWidth.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setFinderTextHint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFinderTextHint", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFinderTextHint (string finderTextHint)
		{
			// Hint text follows the same string handling as the title setters.
			IntPtr native_finderTextHint = JNIEnv.NewString (finderTextHint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_finderTextHint);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFinderTextHint.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_finderTextHint);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setFinderTextHintColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFinderTextHintColor", "(I)V", "")]
		public unsafe void SetFinderTextHintColor (int finderTextHintColor)
		{
			// Uses the same raw int encoding as SetCameraOverlayColor, so an opaque colour needs
			// the unchecked cast shown there.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (finderTextHintColor);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFinderTextHintColor.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setFlashEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFlashEnabled", "(Z)V", "")]
		public unsafe void SetFlashEnabled (bool flashEnabled)
		{
			// The bool becomes a JNI boolean, 1 for true and 0 for false, which matches the Z in
			// the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flashEnabled);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFlashEnabled.(Z)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setHoldOverTheChipTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setHoldOverTheChipTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetHoldOverTheChipTitle (string title)
		{
			// Another string setter; the native_title local belongs to this call alone and is
			// deleted before the method returns.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setHoldOverTheChipTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setNoChipErrorTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setNoChipErrorTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetNoChipErrorTitle (string title)
		{
			// Because DeleteLocalRef sits in finally, a Java exception thrown by the setter still
			// releases native_title before it reaches the .NET caller.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setNoChipErrorTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setOrientationLockMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.configuration.CameraOrientationMode']]"
		[Register ("setOrientationLockMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "")]
		public unsafe void SetOrientationLockMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode)
		{
			// Passes the CameraOrientationMode peer's handle, or a Java null when
			// cameraOrientationMode is null; the finally block keeps the peer alive across the
			// call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cameraOrientationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOrientationMode).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOrientationLockMode.(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (cameraOrientationMode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setPassportPhotoSaveCallback' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("setPassportPhotoSaveCallback", "(Ljava/lang/Class;)V", "")]
		public unsafe void SetPassportPhotoSaveCallback (global::Java.Lang.Class clazz)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument is a Java Class object and not an instance; for a bound type it can
				// be obtained with Java.Lang.Class.FromType, and null is sent as a Java null.
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPassportPhotoSaveCallback.(Ljava/lang/Class;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (clazz);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setProgressBarColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setProgressBarColor", "(I)V", "")]
		public unsafe void SetProgressBarColor (int color)
		{
			// Sent as a raw int in the same way as the other colour setters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setProgressBarColor.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setRetryButtonTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setRetryButtonTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetRetryButtonTitle (string title)
		{
			// Same string lifecycle as the other title setters: one local reference, created and
			// deleted within this call.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setRetryButtonTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setScanPassportTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setScanPassportTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetScanPassportTitle (string title)
		{
			// The string argument is converted and released exactly as in the other title setters.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setScanPassportTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setShouldSavePhotoImageInStorage' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShouldSavePhotoImageInStorage", "(Z)V", "")]
		public unsafe void SetShouldSavePhotoImageInStorage (bool shouldSave)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// This wrapper has no individual getters, so values set here can only be seen through
			// whatever GetNfcPassportConfiguration returns.
			__args [0] = new JniArgumentValue (shouldSave);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setShouldSavePhotoImageInStorage.(Z)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setSuccessBeepEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSuccessBeepEnabled", "(Z)V", "")]
		public unsafe void SetSuccessBeepEnabled (bool successBeepEnabled)
		{
			// Like the other bool setters, this makes one JNI call with no reference to clean up.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (successBeepEnabled);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSuccessBeepEnabled.(Z)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setTopBarBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTopBarBackgroundColor", "(I)V", "")]
		public unsafe void SetTopBarBackgroundColor (int topBarBackgroundColor)
		{
			// The raw int is passed unchanged, so the same unchecked cast applies for values above
			// int.MaxValue.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (topBarBackgroundColor);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTopBarBackgroundColor.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setTopBarButtonsColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTopBarButtonsColor", "(I)V", "")]
		public unsafe void SetTopBarButtonsColor (int topBarButtonsColor)
		{
			// Colour for the top bar buttons, sent the same way as the other colour ints.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (topBarButtonsColor);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTopBarButtonsColor.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setTopBarButtonsInactiveColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTopBarButtonsInactiveColor", "(I)V", "")]
		public unsafe void SetTopBarButtonsInactiveColor (int topBarButtonsInactiveColor)
		{
			// The inactive colour is a separate Java setting; setting one of the two button
			// colours does not change the other on this side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (topBarButtonsInactiveColor);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTopBarButtonsInactiveColor.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc.configuration']/class[@name='NfcPassportConfiguration']/method[@name='setUseButtonsAllCaps' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUseButtonsAllCaps", "(Z)V", "")]
		public unsafe void SetUseButtonsAllCaps (bool allCaps)
		{
			// The flag is sent as a JNI boolean, 1 or 0.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (allCaps);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setUseButtonsAllCaps.(Z)V", this, __args);
		}

		/// <summary>
		/// The one static member table shared by all instances; it caches the JNI class and the
		/// method IDs resolved from the name.signature keys above, so each key is looked up once.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/nfc/configuration/NfcPassportConfiguration", typeof (NfcPassportConfiguration));
	}
}
