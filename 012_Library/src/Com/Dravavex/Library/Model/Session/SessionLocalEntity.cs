/*
 * Lets .NET code build a Java session record from eighteen values and read each value back through
 * JNI, and adds a nested factory whose create method returns a record for an Android context and a
 * flag. The constructor turns the managed strings into JNI local references, runs the Java
 * constructor matching its signature, and then frees those references. Each property getter calls
 * the matching Java getter through the static _members table. Each getter also has a static n_
 * callback and a lazily cached delegate, which are reached when Java calls that getter on an
 * object whose managed class overrides it. The constructor and every getter find the Java class
 * through the same _members field, so its JNI class name must match the Java side.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Dravavex.Library.Model.Session {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity']"
	[global::Android.Runtime.Register ("com/dravavex/library/model/session/SessionLocalEntity", DoNotGenerateAcw=true)]
	public class SessionLocalEntity : global::Java.Lang.Object {


		/// <summary>
		/// Raw handle to the Java class object that _members resolved. It is the same value
		/// ThresholdClass returns, but it can be read without an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's _members table, so base-class JNI calls on
		/// an instance resolve methods against the SessionLocalEntity Java class instead of
		/// java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells Java.Lang.Object which Java class and managed type
		/// this binding stands for, so it can tell an exact instance from one of a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from Factory.Create, and
		/// runs no Java constructor. With transfer, the caller says whether this wrapper takes over
		/// the given reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected SessionLocalEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One lookup table per class, shared by the constructor and all getters. The JNI name uses
		/// slashes and must name the Java class exactly, or member lookups fail at runtime. Each
		/// member passes a "name.signature" string that this table uses to find the method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/model/session/SessionLocalEntity", typeof (SessionLocalEntity));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity']/constructor[@name='SessionLocalEntity' and count(parameter)=18 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='java.lang.String'] and parameter[12][@type='java.lang.String'] and parameter[13][@type='java.lang.String'] and parameter[14][@type='boolean'] and parameter[15][@type='int'] and parameter[16][@type='java.lang.String'] and parameter[17][@type='java.lang.String'] and parameter[18][@type='boolean']]"
		[Register (".ctor", "(JLjava/lang/String;Ljava/lang/String;JJLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZILjava/lang/String;Ljava/lang/String;Z)V", "")]
		public unsafe SessionLocalEntity (long id, string? os, string? device, long duration, long startedAt, string? userName, string? userEmail, string? sdkVersion, string? appVersion, string? userEvents, string? customAttributes, string? userEventsKeys, string? customAttributesKeys, bool crashReportingEnabled, int syncStatus, string? uuid, string? appToken, bool usersPageEnabled) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, for example when the Java
			// side created it and the runtime is activating its managed peer. In that case no
			// second Java object may be made, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Every string argument becomes a JNI local reference before the try block, so the
			// finally block can release all twelve. The six long, int and boolean arguments are
			// passed by value and need no reference.
			IntPtr native_os = JNIEnv.NewString (os);
			IntPtr native_device = JNIEnv.NewString (device);
			IntPtr native_userName = JNIEnv.NewString (userName);
			IntPtr native_userEmail = JNIEnv.NewString (userEmail);
			IntPtr native_sdkVersion = JNIEnv.NewString (sdkVersion);
			IntPtr native_appVersion = JNIEnv.NewString (appVersion);
			IntPtr native_userEvents = JNIEnv.NewString (userEvents);
			IntPtr native_customAttributes = JNIEnv.NewString (customAttributes);
			IntPtr native_userEventsKeys = JNIEnv.NewString (userEventsKeys);
			IntPtr native_customAttributesKeys = JNIEnv.NewString (customAttributesKeys);
			IntPtr native_uuid = JNIEnv.NewString (uuid);
			IntPtr native_appToken = JNIEnv.NewString (appToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [18];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_os);
				__args [2] = new JniArgumentValue (native_device);
				__args [3] = new JniArgumentValue (duration);
				__args [4] = new JniArgumentValue (startedAt);
				__args [5] = new JniArgumentValue (native_userName);
				__args [6] = new JniArgumentValue (native_userEmail);
				__args [7] = new JniArgumentValue (native_sdkVersion);
				__args [8] = new JniArgumentValue (native_appVersion);
				__args [9] = new JniArgumentValue (native_userEvents);
				__args [10] = new JniArgumentValue (native_customAttributes);
				__args [11] = new JniArgumentValue (native_userEventsKeys);
				__args [12] = new JniArgumentValue (native_customAttributesKeys);
				__args [13] = new JniArgumentValue (crashReportingEnabled);
				__args [14] = new JniArgumentValue (syncStatus);
				__args [15] = new JniArgumentValue (native_uuid);
				__args [16] = new JniArgumentValue (native_appToken);
				__args [17] = new JniArgumentValue (usersPageEnabled);
				// StartCreateInstance receives this.GetType(), so when the caller is a managed
				// subclass, its own Java class is allocated instead of SessionLocalEntity.
				// SetHandle then adopts the returned local reference as this wrapper's handle.
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("(JLjava/lang/String;Ljava/lang/String;JJLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZILjava/lang/String;Ljava/lang/String;Z)V", this.GetType (), __args).Handle,
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature string and argument buffer. It
				// comes after SetHandle, so the Java object already has its managed peer while the
				// constructor body runs.
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/lang/String;Ljava/lang/String;JJLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZILjava/lang/String;Ljava/lang/String;Z)V", this, __args);
			} finally {
				// Only the local references are released; the Java object keeps its own references
				// to any strings it stored. Because this is a finally block, the references are
				// freed even when creation throws.
				JNIEnv.DeleteLocalRef (native_os);
				JNIEnv.DeleteLocalRef (native_device);
				JNIEnv.DeleteLocalRef (native_userName);
				JNIEnv.DeleteLocalRef (native_userEmail);
				JNIEnv.DeleteLocalRef (native_sdkVersion);
				JNIEnv.DeleteLocalRef (native_appVersion);
				JNIEnv.DeleteLocalRef (native_userEvents);
				JNIEnv.DeleteLocalRef (native_customAttributes);
				JNIEnv.DeleteLocalRef (native_userEventsKeys);
				JNIEnv.DeleteLocalRef (native_customAttributesKeys);
				JNIEnv.DeleteLocalRef (native_uuid);
				JNIEnv.DeleteLocalRef (native_appToken);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAppToken callback. It stays null until the
		/// runtime first asks for it.
		/// </summary>
		static Delegate? cb_getAppToken;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on AppToken. The runtime calls it when
		/// a managed subclass registers its native methods. The delegate is built on the first call
		/// and reused afterwards.
		/// </summary>
		static Delegate GetGetAppTokenHandler ()
		{
			if (cb_getAppToken == null)
				cb_getAppToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppToken);
			return cb_getAppToken;
		}

		/// <summary>
		/// Entry point when Java calls getAppToken on an object backed by a managed class. It finds
		/// the managed peer without taking ownership of the caller's reference and reads the
		/// virtual AppToken, which reaches any override. It then returns a new local string
		/// reference as the Java return value.
		/// </summary>
		static IntPtr n_GetAppToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Model.Session.SessionLocalEntity __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionLocalEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AppToken);
		}
#pragma warning restore 0169

		public virtual unsafe string? AppToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity']/method[@name='getAppToken' and count(parameter)=0]"
			[Register ("getAppToken", "()Ljava/lang/String;", "GetGetAppTokenHandler")]
			get {
				// __id joins the Java method name to its JNI signature; _members uses it as the
				// key to look up and cache the method ID.
				const string __id = "getAppToken.()Ljava/lang/String;";

				// Calls getAppToken virtually, so an override in a Java subclass answers.
				// GetString copies the Java string into a managed one, and TransferLocalRef
				// deletes the local reference the call returned.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached callback delegate for getAppVersion, created on first request in the same way as
		/// the AppToken one.
		/// </summary>
		static Delegate? cb_getAppVersion;
#pragma warning disable 0169
		static Delegate GetGetAppVersionHandler ()
		{
			if (cb_getAppVersion == null)
				cb_getAppVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppVersion);
			return cb_getAppVersion;
		}

		static IntPtr n_GetAppVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Model.Session.SessionLocalEntity __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionLocalEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed value, possibly from an override, is copied into a new Java string that
			// is handed back to the JNI caller.
			return JNIEnv.NewString (__this.AppVersion);
		}
#pragma warning restore 0169

		public virtual unsafe string? AppVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity']/method[@name='getAppVersion' and count(parameter)=0]"
			[Register ("getAppVersion", "()Ljava/lang/String;", "GetGetAppVersionHandler")]
			get {
				const string __id = "getAppVersion.()Ljava/lang/String;";

				// Virtual call to getAppVersion; the string result is copied and its local
				// reference released in one step.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getCustomAttributes;
#pragma warning disable 0169
		static Delegate GetGetCustomAttributesHandler ()
		{
			if (cb_getCustomAttributes == null)
				cb_getCustomAttributes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomAttributes);
			return cb_getCustomAttributes;
		}

		static IntPtr n_GetCustomAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Model.Session.SessionLocalEntity __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionLocalEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Whatever string CustomAttributes yields is sent back unchanged; nothing on this side
			// inspects its contents.
			return JNIEnv.NewString (__this.CustomAttributes);
		}
#pragma warning restore 0169

		public virtual unsafe string? CustomAttributes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity']/method[@name='getCustomAttributes' and count(parameter)=0]"
			[Register ("getCustomAttributes", "()Ljava/lang/String;", "GetGetCustomAttributesHandler")]
			get {
				const string __id = "getCustomAttributes.()Ljava/lang/String;";

				// Returns the raw string the Java object holds for customAttributes, unparsed, so
				// any structure inside it is for the caller to read.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getCustomAttributesKeys;
#pragma warning disable 0169
		static Delegate GetGetCustomAttributesKeysHandler ()
		{
			// Built once, on first use, from n_GetCustomAttributesKeys with the
			// pointer-pointer-returns-object marshal shape that every string getter here shares.
			if (cb_getCustomAttributesKeys == null)
				cb_getCustomAttributesKeys = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomAttributesKeys);
			return cb_getCustomAttributesKeys;
		}

		static IntPtr n_GetCustomAttributesKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Model.Session.SessionLocalEntity __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionLocalEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CustomAttributesKeys);
		}
#pragma warning restore 0169

		public virtual unsafe string? CustomAttributesKeys {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity']/method[@name='getCustomAttributesKeys' and count(parameter)=0]"
			[Register ("getCustomAttributesKeys", "()Ljava/lang/String;", "GetGetCustomAttributesKeysHandler")]
			get {
				const string __id = "getCustomAttributesKeys.()Ljava/lang/String;";

				// Reads getCustomAttributesKeys through the same object-returning JNI path as the
				// other string getters.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getDevice;
#pragma warning disable 0169
		static Delegate GetGetDeviceHandler ()
		{
			if (cb_getDevice == null)
				cb_getDevice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDevice);
			return cb_getDevice;
		}

		static IntPtr n_GetDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Model.Session.SessionLocalEntity __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionLocalEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The JNI environment pointer is not used directly; GetObject and NewString work
			// against the current thread's environment.
			return JNIEnv.NewString (__this.Device);
		}
#pragma warning restore 0169

		public virtual unsafe string? Device {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity']/method[@name='getDevice' and count(parameter)=0]"
			[Register ("getDevice", "()Ljava/lang/String;", "GetGetDeviceHandler")]
			get {
				const string __id = "getDevice.()Ljava/lang/String;";

				// Device comes back as a plain string with its local reference released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getDuration;
#pragma warning disable 0169
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDuration);
			return cb_getDuration;
		}

		static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Model.Session.SessionLocalEntity __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionLocalEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Primitive callback: the long goes straight back to Java, so no JNI reference is
			// created, unlike in the string callbacks.
			return __this.Duration;
		}
#pragma warning restore 0169

		public virtual unsafe long Duration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity']/method[@name='getDuration' and count(parameter)=0]"
			[Register ("getDuration", "()J", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()J";
				// InvokeVirtualInt64Method returns the Java long as is; a primitive result needs
				// no reference handling.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetId);
			return cb_getId;
		}

		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Model.Session.SessionLocalEntity __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionLocalEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Id;
		}
#pragma warning restore 0169

		public virtual unsafe long Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()J", "GetGetIdHandler")]
			get {
				const string __id = "getId.()J";
				// getId is read through the same Int64 path as Duration, matching the J that the
				// constructor takes first.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_isCrashReportingEnabled;
#pragma warning disable 0169
		static Delegate GetIsCrashReportingEnabledHandler ()
		{
			if (cb_isCrashReportingEnabled == null)
				cb_isCrashReportingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCrashReportingEnabled);
			return cb_isCrashReportingEnabled;
		}

		static bool n_IsCrashReportingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Model.Session.SessionLocalEntity __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionLocalEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The boolean from the managed property, or from an override of it, goes back to Java
			// as a JNI boolean.
			return __this.IsCrashReportingEnabled;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsCrashReportingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity']/method[@name='isCrashReportingEnabled' and count(parameter)=0]"
			[Register ("isCrashReportingEnabled", "()Z", "GetIsCrashReportingEnabledHandler")]
			get {
				// The Java getter starts with "is" rather than "get", so the name in __id must
				// keep that exact spelling or the lookup fails.
				const string __id = "isCrashReportingEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_isUsersPageEnabled;
#pragma warning disable 0169
		static Delegate GetIsUsersPageEnabledHandler ()
		{
			if (cb_isUsersPageEnabled == null)
				cb_isUsersPageEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsUsersPageEnabled);
			return cb_isUsersPageEnabled;
		}

		static bool n_IsUsersPageEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Model.Session.SessionLocalEntity __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionLocalEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Boolean callback for isUsersPageEnabled; it reads the virtual property in the same
			// way as the crash-reporting callback.
			return __this.IsUsersPageEnabled;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsUsersPageEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity']/method[@name='isUsersPageEnabled' and count(parameter)=0]"
			[Register ("isUsersPageEnabled", "()Z", "GetIsUsersPageEnabledHandler")]
			get {
				const string __id = "isUsersPageEnabled.()Z";
				// Reads the flag that the constructor received last, in its final Z slot.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getOs;
#pragma warning disable 0169
		static Delegate GetGetOsHandler ()
		{
			if (cb_getOs == null)
				cb_getOs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOs);
			return cb_getOs;
		}

		static IntPtr n_GetOs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Model.Session.SessionLocalEntity __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionLocalEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed Os value into a new local Java string for the caller.
			return JNIEnv.NewString (__this.Os);
		}
#pragma warning restore 0169

		public virtual unsafe string? Os {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity']/method[@name='getOs' and count(parameter)=0]"
			[Register ("getOs", "()Ljava/lang/String;", "GetGetOsHandler")]
			get {
				const string __id = "getOs.()Ljava/lang/String;";

				// Os string read through the object-returning path, with its local reference
				// released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getSdkVersion;
#pragma warning disable 0169
		static Delegate GetGetSdkVersionHandler ()
		{
			if (cb_getSdkVersion == null)
				cb_getSdkVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSdkVersion);
			return cb_getSdkVersion;
		}

		static IntPtr n_GetSdkVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Model.Session.SessionLocalEntity __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionLocalEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A new Java string is built from the managed SdkVersion for every callback; none is
			// cached.
			return JNIEnv.NewString (__this.SdkVersion);
		}
#pragma warning restore 0169

		public virtual unsafe string? SdkVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity']/method[@name='getSdkVersion' and count(parameter)=0]"
			[Register ("getSdkVersion", "()Ljava/lang/String;", "GetGetSdkVersionHandler")]
			get {
				const string __id = "getSdkVersion.()Ljava/lang/String;";

				// SdkVersion comes back as returned by the Java getter, with no version parsing
				// here.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getStartedAt;
#pragma warning disable 0169
		static Delegate GetGetStartedAtHandler ()
		{
			if (cb_getStartedAt == null)
				cb_getStartedAt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetStartedAt);
			return cb_getStartedAt;
		}

		static long n_GetStartedAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Model.Session.SessionLocalEntity __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionLocalEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the long held by the managed peer, or its override, straight to Java.
			return __this.StartedAt;
		}
#pragma warning restore 0169

		public virtual unsafe long StartedAt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity']/method[@name='getStartedAt' and count(parameter)=0]"
			[Register ("getStartedAt", "()J", "GetGetStartedAtHandler")]
			get {
				const string __id = "getStartedAt.()J";
				// Reads the value given as the constructor's startedAt long, through the Int64
				// path used by Duration and Id.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getSyncStatus;
#pragma warning disable 0169
		static Delegate GetGetSyncStatusHandler ()
		{
			if (cb_getSyncStatus == null)
				cb_getSyncStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSyncStatus);
			return cb_getSyncStatus;
		}

		static int n_GetSyncStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Model.Session.SessionLocalEntity __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionLocalEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int goes back to Java unchanged; this code gives its values no meaning.
			return __this.SyncStatus;
		}
#pragma warning restore 0169

		public virtual unsafe int SyncStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity']/method[@name='getSyncStatus' and count(parameter)=0]"
			[Register ("getSyncStatus", "()I", "GetGetSyncStatusHandler")]
			get {
				const string __id = "getSyncStatus.()I";
				// Exposed as a raw int with signature ()I, so callers must interpret the numbers
				// themselves.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getUserEmail;
#pragma warning disable 0169
		static Delegate GetGetUserEmailHandler ()
		{
			if (cb_getUserEmail == null)
				cb_getUserEmail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserEmail);
			return cb_getUserEmail;
		}

		static IntPtr n_GetUserEmail (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Model.Session.SessionLocalEntity __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionLocalEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed UserEmail into a local Java string for the return value.
			return JNIEnv.NewString (__this.UserEmail);
		}
#pragma warning restore 0169

		public virtual unsafe string? UserEmail {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity']/method[@name='getUserEmail' and count(parameter)=0]"
			[Register ("getUserEmail", "()Ljava/lang/String;", "GetGetUserEmailHandler")]
			get {
				const string __id = "getUserEmail.()Ljava/lang/String;";

				// Returns the email string exactly as the Java object holds it, with no checks on
				// this side.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getUserEvents;
#pragma warning disable 0169
		static Delegate GetGetUserEventsHandler ()
		{
			if (cb_getUserEvents == null)
				cb_getUserEvents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserEvents);
			return cb_getUserEvents;
		}

		static IntPtr n_GetUserEvents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Model.Session.SessionLocalEntity __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionLocalEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A new local Java string is made from the managed UserEvents for each callback.
			return JNIEnv.NewString (__this.UserEvents);
		}
#pragma warning restore 0169

		public virtual unsafe string? UserEvents {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity']/method[@name='getUserEvents' and count(parameter)=0]"
			[Register ("getUserEvents", "()Ljava/lang/String;", "GetGetUserEventsHandler")]
			get {
				const string __id = "getUserEvents.()Ljava/lang/String;";

				// UserEvents comes back as a single raw string; any splitting into events happens
				// elsewhere.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getUserEventsKeys;
#pragma warning disable 0169
		static Delegate GetGetUserEventsKeysHandler ()
		{
			if (cb_getUserEventsKeys == null)
				cb_getUserEventsKeys = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserEventsKeys);
			return cb_getUserEventsKeys;
		}

		static IntPtr n_GetUserEventsKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Model.Session.SessionLocalEntity __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionLocalEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed UserEventsKeys value is copied into a new Java string for the caller.
			return JNIEnv.NewString (__this.UserEventsKeys);
		}
#pragma warning restore 0169

		public virtual unsafe string? UserEventsKeys {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity']/method[@name='getUserEventsKeys' and count(parameter)=0]"
			[Register ("getUserEventsKeys", "()Ljava/lang/String;", "GetGetUserEventsKeysHandler")]
			get {
				const string __id = "getUserEventsKeys.()Ljava/lang/String;";

				// Reads getUserEventsKeys through the shared object-returning path.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getUserName;
#pragma warning disable 0169
		static Delegate GetGetUserNameHandler ()
		{
			if (cb_getUserName == null)
				cb_getUserName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserName);
			return cb_getUserName;
		}

		static IntPtr n_GetUserName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Model.Session.SessionLocalEntity __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionLocalEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local string built from the managed UserName.
			return JNIEnv.NewString (__this.UserName);
		}
#pragma warning restore 0169

		public virtual unsafe string? UserName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity']/method[@name='getUserName' and count(parameter)=0]"
			[Register ("getUserName", "()Ljava/lang/String;", "GetGetUserNameHandler")]
			get {
				const string __id = "getUserName.()Ljava/lang/String;";

				// UserName is read virtually and copied into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getUuid;
#pragma warning disable 0169
		static Delegate GetGetUuidHandler ()
		{
			if (cb_getUuid == null)
				cb_getUuid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUuid);
			return cb_getUuid;
		}

		static IntPtr n_GetUuid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dravavex.Library.Model.Session.SessionLocalEntity __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionLocalEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed Uuid into a new local Java string.
			return JNIEnv.NewString (__this.Uuid);
		}
#pragma warning restore 0169

		public virtual unsafe string? Uuid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity']/method[@name='getUuid' and count(parameter)=0]"
			[Register ("getUuid", "()Ljava/lang/String;", "GetGetUuidHandler")]
			get {
				const string __id = "getUuid.()Ljava/lang/String;";

				// Returned as a plain string; nothing here parses or checks it as a UUID.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity.Factory']"
		[global::Android.Runtime.Register ("com/dravavex/library/model/session/SessionLocalEntity$Factory", DoNotGenerateAcw=true)]
		public class Factory : global::Java.Lang.Object {


			/// <summary>
			/// Class handle for the nested Java class SessionLocalEntity$Factory, resolved by
			/// Factory's own _members, not the outer one.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points base-class JNI calls on a Factory at the Factory class table.
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Threshold handle and type for the Factory binding, serving the same role as in
				// the outer class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Factory reference, for instance one that comes back from Java
			/// or is activated for a managed subclass.
			/// </summary>
			protected Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// A separate peer table: the $ in the JNI name is how a nested Java class is named,
			/// and it keeps Factory lookups apart from SessionLocalEntity's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dravavex/library/model/session/SessionLocalEntity$Factory", typeof (SessionLocalEntity.Factory));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity.Factory']/constructor[@name='SessionLocalEntity.Factory' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Factory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the Java object already exists, just as the outer
				// constructor does.
				if (Handle != IntPtr.Zero)
					return;

				// The constructor takes no arguments, so both creation steps get the ()V signature
				// and a null argument buffer.
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null).Handle,
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Cached delegate for the create(Context, boolean) callback, null until first
			/// requested.
			/// </summary>
			static Delegate? cb_create_Landroid_content_Context_Z;
#pragma warning disable 0169
			static Delegate GetCreate_Landroid_content_Context_ZHandler ()
			{
				// The _PPLZ_L shape matches this callback: environment, this, one object, one
				// boolean, and an object result.
				if (cb_create_Landroid_content_Context_Z == null)
					cb_create_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_Create_Landroid_content_Context_Z);
				return cb_create_Landroid_content_Context_Z;
			}

			static IntPtr n_Create_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, bool usersPageEnabled)
			{
				// The factory peer is found without taking ownership of the caller's reference.
				global::Com.Dravavex.Library.Model.Session.SessionLocalEntity.Factory __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionLocalEntity.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The context is wrapped with DoNotTransfer, so the JNI caller keeps ownership of
				// the reference.
				global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
				// Runs the virtual Create, so a managed override decides the result, then hands
				// Java a local reference to the returned entity.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Create (context, usersPageEnabled));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.model.session']/class[@name='SessionLocalEntity.Factory']/method[@name='create' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
			[Register ("create", "(Landroid/content/Context;Z)Lcom/dravavex/library/model/session/SessionLocalEntity;", "GetCreate_Landroid_content_Context_ZHandler")]
			public virtual unsafe global::Com.Dravavex.Library.Model.Session.SessionLocalEntity? Create (global::Android.Content.Context? context, bool usersPageEnabled)
			{
				// The signature also names the return type, so the method is found only if the
				// Java create takes a Context and a boolean and returns SessionLocalEntity.
				const string __id = "create.(Landroid/content/Context;Z)Lcom/dravavex/library/model/session/SessionLocalEntity;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is sent as a null JNI reference instead of throwing here; what
				// happens next is up to the Java create method.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (usersPageEnabled);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject adopts the returned local reference. It reuses an existing managed
				// peer for that Java object or builds a wrapper through the protected (IntPtr,
				// JniHandleOwnership) constructor, and returns null when Java returned null.
				return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Model.Session.SessionLocalEntity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

	}
}
