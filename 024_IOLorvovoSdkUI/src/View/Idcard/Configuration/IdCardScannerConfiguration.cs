/*
 * Wraps a Java scanner-configuration object so that managed code can set its options through JNI.
 * Creating an instance allocates the Java peer. Each setter then puts its argument in a one-slot
 * JniArgumentValue buffer and calls the named Java method nonvirtually on that peer, using a
 * "name.signature" key to pick the method. Strings and the document-type list become JNI local
 * references, which each setter deletes in a finally block. Object arguments pass the handle they
 * already have and are kept reachable with GC.KeepAlive until the call returns. All instances
 * share the static _members table, and the one getter returns the Java map wrapped as a managed
 * dictionary.
 */
namespace IO.Lorvovo.Sdk.UI.View.Idcard.Configuration {
	/// <summary>
	/// Binds this managed type to the Java class with this JNI name. DoNotGenerateAcw = true means
	/// no Java callable wrapper is emitted for it, so the Java class itself has to be present at
	/// run time. Because the class is sealed, GetType() in the constructor always equals this type,
	/// and nonvirtual calls never bypass a managed override.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/configuration/IdCardScannerConfiguration", DoNotGenerateAcw = true)]
	public sealed class IdCardScannerConfiguration : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle read from the shared _members. The reference belongs to _members,
		/// so code that reads it must not delete it.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the same static table, so base-class operations resolve
		/// methods against this Java class rather than against java/lang/Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base class which Java class and which
		/// managed type belong to this binding. Both come from _members, so they cannot disagree
		/// with the table used for the calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type that _members was built with, which is always
		/// IdCardScannerConfiguration.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new object. transfer
		/// decides whether the wrapper takes ownership of that reference (for example
		/// TransferLocalRef) or leaves the caller's reference alone (DoNotTransfer). The
		/// constructor is internal, so only this assembly can build such wrappers directly.
		/// </summary>
		internal IdCardScannerConfiguration (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Register entry names the Java no-argument constructor "()V". The base call passes
		/// IntPtr.Zero with DoNotTransfer so that no peer is bound yet, leaving creation to the
		/// body.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IdCardScannerConfiguration () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this wrapper. Creating
			// another one here would give one managed peer two Java objects, so the method returns
			// early and keeps the existing one.
			if (Handle != global::System.IntPtr.Zero)
				return;
			// GetType() is passed so the runtime knows which class to instantiate; for this sealed
			// class it is always the same. null is passed because the "()V" constructor takes no
			// argument buffer.
			global::Java.Interop.JniObjectReference created = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the reference returned by StartCreateInstance to this
			// wrapper, which then owns it. The handle has to be bound before the next step because
			// FinishCreateInstance receives this.
			SetHandle (created.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object now bound to this wrapper. A
			// Java exception thrown there propagates out of this constructor as a managed
			// exception.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Exposes the result of the Java method getIdCardCameraConfiguration, whose signature
		/// returns java.util.Map, as a managed dictionary from string to ISerializable.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> IdCardCameraConfiguration {
			[global::Android.Runtime.Register ("getIdCardCameraConfiguration", "()Ljava/util/Map;", "")]
			get {
				// Every read crosses into Java again and nothing is cached on the managed side, so
				// reading this property inside a loop pays one JNI call per read.
				global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIdCardCameraConfiguration.()Ljava/util/Map;", this, null);
				// FromJniHandle with TransferLocalRef makes the returned dictionary own the local
				// reference produced by the call, which is why no DeleteLocalRef follows here.
				return global::Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.FromJniHandle (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java signature takes an ArrayList, so the managed list has to be turned into a Java
		/// list reference before the call instead of being passed element by element.
		/// </summary>
		[global::Android.Runtime.Register ("setAcceptedDocumentTypes", "(Ljava/util/ArrayList;)V", "")]
		public unsafe void SetAcceptedDocumentTypes (System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType> documentTypes)
		{
			// ToLocalJniHandle returns a local reference that this method owns. JNI limits the
			// local references of a native frame, and they persist until the thread returns to
			// Java, so the reference has to be released below.
			global::System.IntPtr nativeList = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Idcardscanner.IdScanResult.DocumentType>.ToLocalJniHandle (documentTypes);
			try {
				// stackalloc reserves one JniArgumentValue on this method's stack, one slot for
				// each Java parameter. The buffer is gone once the method returns, which is fine
				// because the Java call completes before that.
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Passing a list of two DocumentType values, for example, yields a single Java
				// list handle in args[0]. The two values travel inside that list rather than as
				// separate arguments.
				args [0] = new global::Java.Interop.JniArgumentValue (nativeList);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAcceptedDocumentTypes.(Ljava/util/ArrayList;)V", this, args);
			} finally {
				// Deleting in finally releases the list reference even when the Java call throws.
				// The reference has no further use after the call either way.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeList);
				// KeepAlive keeps documentTypes reachable until after the call, so its elements
				// and their Java peers cannot be collected while the Java method is still running.
				global::System.GC.KeepAlive (documentTypes);
			}
		}

		/// <summary>
		/// Passes a camera module object to the Java configuration by reference. No new local
		/// reference is created for it.
		/// </summary>
		[global::Android.Runtime.Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "")]
		public unsafe void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule)
		{
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null cameraModule becomes IntPtr.Zero, which JNI delivers to Java as null.
				// Otherwise the cast gives access to the peer's own Handle, which is passed
				// directly and belongs to the peer, so this method has nothing to delete
				// afterwards.
				args [0] = new global::Java.Interop.JniArgumentValue (cameraModule == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cameraModule).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCameraModule.(Lio/lorvovo/sdk/camera/CameraModule;)V", this, args);
			} finally {
				// Without KeepAlive, cameraModule could count as unreachable once its handle has
				// been read. A finalizer could then release that handle while Java is still using
				// it inside the call.
				global::System.GC.KeepAlive (cameraModule);
			}
		}

		/// <summary>
		/// Int parameters cross as a Java int (I) with their 32 bits unchanged. No range check
		/// happens in this wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("setCameraOverlayColor", "(I)V", "")]
		public unsafe void SetCameraOverlayColor (int cameraOverlayColor)
		{
			// A primitive needs no local reference, so this setter, unlike the string and list
			// setters, has no try/finally.
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (cameraOverlayColor);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCameraOverlayColor.(I)V", this, args);
		}

		/// <summary>
		/// Sends the text to Java as a java.lang.String. The Java-side signature takes one String
		/// and returns void.
		/// </summary>
		[global::Android.Runtime.Register ("setCancelButtonTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetCancelButtonTitle (string cancelButtonTitle)
		{
			// JNIEnv.NewString builds a new Java String from the managed text and returns a local
			// reference that this method owns until the finally block.
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (cancelButtonTitle);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				// The key has to match the Java method name plus its JNI signature exactly, here
				// one String parameter and a void return. A mismatch only shows up at call time,
				// as a NoSuchMethodError.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCancelButtonTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				// Released in finally so that a Java setter that throws does not leave the string
				// reference behind. Every string setter below repeats this create, call, delete
				// order.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setClearButtonTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetClearButtonTitle (string clearButtonTitle)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (clearButtonTitle);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				// Calling SetClearButtonTitle("Clear"), for example, creates one Java String,
				// passes its handle as the only argument and deletes the handle after the call. If
				// the Java side stored the String it stays alive, because deleting a local
				// reference only drops this method's handle to it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setClearButtonTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		/// <summary>
		/// The value goes across as text, matching the (Ljava/lang/String;)V signature. The text is
		/// passed as given, and nothing in this wrapper parses or formats it.
		/// </summary>
		[global::Android.Runtime.Register ("setConfidenceValue", "(Ljava/lang/String;)V", "")]
		public unsafe void SetConfidenceValue (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setConfidenceValue.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		/// <summary>
		/// The wrapper has no instance fields of its own, so a value set here lives only in the
		/// Java object. Calling a setter again replaces it there, not in managed code.
		/// </summary>
		[global::Android.Runtime.Register ("setCountryCodeTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetCountryCodeTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCountryCodeTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		/// <summary>
		/// A color held as a uint literal such as 0xFF336699 exceeds int.MaxValue. Pass it as
		/// unchecked((int)0xFF336699), which gives -13408615 with the same 32 bits, and Java
		/// receives those bits unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("setDetailsActionColor", "(I)V", "")]
		public unsafe void SetDetailsActionColor (int color)
		{
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDetailsActionColor.(I)V", this, args);
		}

		[global::Android.Runtime.Register ("setDetailsBackgroundColor", "(I)V", "")]
		public unsafe void SetDetailsBackgroundColor (int color)
		{
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (color);
			// Nonvirtual invocation runs the method as declared on this Java class, even if the
			// Java object belonged to a subclass that overrides it.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDetailsBackgroundColor.(I)V", this, args);
		}

		[global::Android.Runtime.Register ("setDetailsPrimaryColor", "(I)V", "")]
		public unsafe void SetDetailsPrimaryColor (int color)
		{
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDetailsPrimaryColor.(I)V", this, args);
		}

		/// <summary>
		/// An empty string still produces a Java String, one of length zero. It goes through
		/// NewString and DeleteLocalRef like any other value.
		/// </summary>
		[global::Android.Runtime.Register ("setEnableCameraButtonTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetEnableCameraButtonTitle (string enableCameraButtonTitle)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (enableCameraButtonTitle);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEnableCameraButtonTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setEnableCameraExplanationText", "(Ljava/lang/String;)V", "")]
		public unsafe void SetEnableCameraExplanationText (string enableCameraExplanationText)
		{
			// The Java String receives the same UTF-16 code units as the C# string, so a surrogate
			// pair such as an emoji has a length of two on both sides.
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (enableCameraExplanationText);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEnableCameraExplanationText.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldAddressTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFieldAddressTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldAddressTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldBirthDateTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFieldBirthDateTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldBirthDateTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldBirthPlaceTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFieldBirthPlaceTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldBirthPlaceTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldConfidenceHighColor", "(I)V", "")]
		public unsafe void SetFieldConfidenceHighColor (int color)
		{
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (color);
			// The four confidence color setters (high, moderate, low and text) are independent JNI
			// calls. Setting one of them sends nothing for the other three.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldConfidenceHighColor.(I)V", this, args);
		}

		[global::Android.Runtime.Register ("setFieldConfidenceLowColor", "(I)V", "")]
		public unsafe void SetFieldConfidenceLowColor (int color)
		{
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldConfidenceLowColor.(I)V", this, args);
		}

		[global::Android.Runtime.Register ("setFieldConfidenceModerateColor", "(I)V", "")]
		public unsafe void SetFieldConfidenceModerateColor (int color)
		{
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldConfidenceModerateColor.(I)V", this, args);
		}

		[global::Android.Runtime.Register ("setFieldConfidenceTextColor", "(I)V", "")]
		public unsafe void SetFieldConfidenceTextColor (int color)
		{
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldConfidenceTextColor.(I)V", this, args);
		}

		[global::Android.Runtime.Register ("setFieldExpiryDateTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFieldExpiryDateTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldExpiryDateTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldEyeColorTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFieldEyeColorTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldEyeColorTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldGenderTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFieldGenderTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldGenderTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldGivenNamesTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFieldGivenNamesTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldGivenNamesTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldHeightTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFieldHeightTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldHeightTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldIDTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFieldIDTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldIDTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldIssueDateTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFieldIssueDateTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldIssueDateTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldIssuingAuthorityTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFieldIssuingAuthorityTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldIssuingAuthorityTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldMRZTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFieldMRZTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldMRZTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldMaidenNameTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFieldMaidenNameTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldMaidenNameTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldNationalityTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFieldNationalityTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldNationalityTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldPINTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFieldPINTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldPINTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldPhotoTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFieldPhotoTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldPhotoTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldPseudonymTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFieldPseudonymTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldPseudonymTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldSignatureTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFieldSignatureTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldSignatureTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldSurnameTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFieldSurnameTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldSurnameTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldsCountText", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFieldsCountText (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldsCountText.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setFieldsCountTextColor", "(I)V", "")]
		public unsafe void SetFieldsCountTextColor (int color)
		{
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFieldsCountTextColor.(I)V", this, args);
		}

		[global::Android.Runtime.Register ("setFinderLineColor", "(I)V", "")]
		public unsafe void SetFinderLineColor (int finderLineColor)
		{
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (finderLineColor);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFinderLineColor.(I)V", this, args);
		}

		/// <summary>
		/// The width goes across as a raw int, and nothing here converts between units. Any unit
		/// the Java method expects has to be applied by the caller.
		/// </summary>
		[global::Android.Runtime.Register ("setFinderLineWidth", "(I)V", "")]
		public unsafe void SetFinderLineWidth (int finderLineWidth)
		{
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (finderLineWidth);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFinderLineWidth.(I)V", this, args);
		}

		/// <summary>
		/// A C# bool becomes a JNI boolean (Z): true is sent as 1 and false as 0.
		/// </summary>
		[global::Android.Runtime.Register ("setFlashEnabled", "(Z)V", "")]
		public unsafe void SetFlashEnabled (bool flashEnabled)
		{
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (flashEnabled);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFlashEnabled.(Z)V", this, args);
		}

		[global::Android.Runtime.Register ("setImageTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetImageTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setImageTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setNoDataTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetNoDataTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setNoDataTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		/// <summary>
		/// CameraOrientationMode is passed as a Java object reference, not as an int. A null
		/// argument therefore reaches Java as a null reference rather than as some default mode.
		/// </summary>
		[global::Android.Runtime.Register ("setOrientationLockMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "")]
		public unsafe void SetOrientationLockMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode)
		{
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (cameraOrientationMode == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cameraOrientationMode).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOrientationLockMode.(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", this, args);
			} finally {
				// Follows the same keep-alive rule as SetCameraModule. No DeleteLocalRef is needed
				// because the handle belongs to the peer, not to this method.
				global::System.GC.KeepAlive (cameraOrientationMode);
			}
		}

		[global::Android.Runtime.Register ("setPassportTypeTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetPassportTypeTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPassportTypeTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setScanBackSideTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetScanBackSideTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setScanBackSideTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setScanFrontSideTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetScanFrontSideTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setScanFrontSideTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setScannedEverythingTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetScannedEverythingTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setScannedEverythingTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		/// <summary>
		/// The value is sent as a Java float (F) without clamping, so NaN, infinities and negative
		/// values pass through unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("setSharpnessAcceptanceFactor", "(F)V", "")]
		public unsafe void SetSharpnessAcceptanceFactor (float sharpnessAcceptanceFactor)
		{
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (sharpnessAcceptanceFactor);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSharpnessAcceptanceFactor.(F)V", this, args);
		}

		/// <summary>
		/// Sends a single JNI boolean. Photo and signature storage have separate setters, so each
		/// one has to be set on its own.
		/// </summary>
		[global::Android.Runtime.Register ("setShouldSavePhotoImageInStorage", "(Z)V", "")]
		public unsafe void SetShouldSavePhotoImageInStorage (bool shouldSave)
		{
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (shouldSave);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setShouldSavePhotoImageInStorage.(Z)V", this, args);
		}

		[global::Android.Runtime.Register ("setShouldSaveSignatureImageInStorage", "(Z)V", "")]
		public unsafe void SetShouldSaveSignatureImageInStorage (bool shouldSave)
		{
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (shouldSave);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setShouldSaveSignatureImageInStorage.(Z)V", this, args);
		}

		[global::Android.Runtime.Register ("setStartScanningTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetStartScanningTitle (string text)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setStartScanningTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setSubmitButtonTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetSubmitButtonTitle (string submitButtonTitle)
		{
			global::System.IntPtr nativeText = global::Android.Runtime.JNIEnv.NewString (submitButtonTitle);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
				args [0] = new global::Java.Interop.JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSubmitButtonTitle.(Ljava/lang/String;)V", this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[global::Android.Runtime.Register ("setTipBackgroundColor", "(I)V", "")]
		public unsafe void SetTipBackgroundColor (int color)
		{
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTipBackgroundColor.(I)V", this, args);
		}

		[global::Android.Runtime.Register ("setTipTextColor", "(I)V", "")]
		public unsafe void SetTipTextColor (int color)
		{
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTipTextColor.(I)V", this, args);
		}

		/// <summary>
		/// Has the same int color contract as the other color setters. Negative values are legal
		/// here and simply carry the top bit of the 32-bit pattern.
		/// </summary>
		[global::Android.Runtime.Register ("setTopBarBackgroundColor", "(I)V", "")]
		public unsafe void SetTopBarBackgroundColor (int topBarBackgroundColor)
		{
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (topBarBackgroundColor);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTopBarBackgroundColor.(I)V", this, args);
		}

		[global::Android.Runtime.Register ("setTopBarButtonsColor", "(I)V", "")]
		public unsafe void SetTopBarButtonsColor (int topBarButtonsColor)
		{
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (topBarButtonsColor);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTopBarButtonsColor.(I)V", this, args);
		}

		[global::Android.Runtime.Register ("setTopBarButtonsInactiveColor", "(I)V", "")]
		public unsafe void SetTopBarButtonsInactiveColor (int topBarButtonsInactiveColor)
		{
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (topBarButtonsInactiveColor);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTopBarButtonsInactiveColor.(I)V", this, args);
		}

		/// <summary>
		/// Sends a JNI boolean to the Java setUseButtonsAllCaps method. Nothing in this wrapper
		/// changes the case of the button titles passed to the string setters above.
		/// </summary>
		[global::Android.Runtime.Register ("setUseButtonsAllCaps", "(Z)V", "")]
		public unsafe void SetUseButtonsAllCaps (bool allCaps)
		{
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue [1];
			args [0] = new global::Java.Interop.JniArgumentValue (allCaps);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setUseButtonsAllCaps.(Z)V", this, args);
		}

		/// <summary>
		/// Static and shared by every instance. It is built from the JNI class name and this
		/// managed type, and it resolves the Java class and each method named by a "name.signature"
		/// key. It is declared last, but static initializers run before any member of the class is
		/// used, so the properties and setters above never see it null.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/configuration/IdCardScannerConfiguration", typeof (IdCardScannerConfiguration));
	}
}
