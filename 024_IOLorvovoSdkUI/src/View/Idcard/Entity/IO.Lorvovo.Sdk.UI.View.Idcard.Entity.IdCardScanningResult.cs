/*
 * Lets managed code read the text fields and image Uris of a scanned card held by Java objects,
 * and lets Java call back into managed subclasses. IdCardScanningResult is the abstract base. Each
 * of its abstract getters, plus DescribeContents and WriteToParcel, is paired with a static n_
 * callback and a lazily cached delegate. The runtime finds that delegate by the handler name in
 * the member's Register attribute when a managed subclass must answer Java calls. GermanyIdCard
 * and GermanyPassportCard are sealed wrappers over Java subclasses, and each member forwards
 * through the class's own _members table to a JNI method named by a "name.signature" string.
 * Constructors and Copy pack nullable arguments into a stack array of raw handles, and
 * GC.KeepAlive holds the wrappers until the Java call returns.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Idcard.Entity {
	/// <summary>
	/// The Register name ties this type to its Java class by JNI name. DoNotGenerateAcw=true means
	/// no Java-callable wrapper is produced for it, so the Java class must already exist. If the
	/// Java class is renamed or moved and this string is not updated, every lookup through _members
	/// fails at run time.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult", DoNotGenerateAcw=true)]
	public abstract class IdCardScanningResult : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Per-type JNI lookup table, keyed by the same class name as the Register attribute.
		/// Members of this abstract class resolve their Java methods through it. The nested classes
		/// declare their own table with `new`, so their calls resolve against the nested Java
		/// classes instead of this one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult", typeof (IdCardScanningResult));

		/// <summary>
		/// One cached callback delegate for each Java method a managed subclass may have to
		/// implement: nine getters, describeContents and writeToParcel. Each field stays null until
		/// its Get...Handler method first runs, and the same delegate is returned on every later
		/// request.
		/// </summary>
		static Delegate? cb_getBirthDateField;
		static Delegate? cb_getExpiryDateField;
		static Delegate? cb_getGivenNamesField;
		static Delegate? cb_getIdentifierField;
		static Delegate? cb_getMrzField;
		static Delegate? cb_getNationalityField;
		static Delegate? cb_getPhoto;
		static Delegate? cb_getSignature;
		static Delegate? cb_getSurnameField;
		static Delegate? cb_describeContents;
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;

		/// <summary>
		/// Raw JNI class handle of the Java class named in _members. It is internal, so other code
		/// in the assembly can use the class handle directly. Each nested class hides it with its
		/// own class_ref.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's lookup table, so inherited JNI calls resolve
		/// against this Java class. The two attributes hide the property from debugger displays and
		/// editor completion lists.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same class handle as class_ref. The base Java.Lang.Object consults it,
		/// together with ThresholdType, for its own JNI calls. Both values are read from _members,
		/// so they always stay in step with the table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is the typeof argument passed to XAPeerMembers above. It is
		/// IdCardScanningResult here, and each nested type in its own override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses this constructor when a handle
		/// comes back from JNI. The transfer value decides whether the new peer takes over the
		/// caller's reference; with DoNotTransfer the caller keeps ownership. The constructor is
		/// protected because the class is abstract and only subclasses construct it.
		/// </summary>
		protected IdCardScanningResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Returns the delegate the runtime registers as the native implementation of
		/// getBirthDateField for a managed subclass. The Register attribute on BirthDateField names
		/// this method as its handler, and that string is the only link between them.
		/// JNINativeWrapper.CreateDelegate wraps n_GetBirthDateField for use as a JNI native
		/// method.
		/// </summary>
		static Delegate GetGetBirthDateFieldHandler ()
		{
			// The delegate is built on the first request and kept in the static field; later calls
			// return the stored one. The check takes no lock.
			if (cb_getBirthDateField == null)
				cb_getBirthDateField = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBirthDateField));
			return cb_getBirthDateField;
		}

		/// <summary>
		/// Entry point Java reaches when getBirthDateField is called on an object whose peer is a
		/// managed subclass. It maps native__this back to that managed instance, reads the
		/// overridden property, and turns the result into a JNI handle for Java. The three steps
		/// must run in that order.
		/// </summary>
		static IntPtr n_GetBirthDateField (IntPtr jnienv, IntPtr native__this)
		{
			// native__this belongs to the calling JNI frame, so the lookup uses DoNotTransfer: it
			// must neither take over nor release that reference. The `!` asserts that a managed
			// peer is found.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java its own local reference to the returned object, so the
			// value is still valid after this method returns. A null property goes back to Java as
			// a null reference.
			return JNIEnv.ToLocalJniHandle (__this.BirthDateField);
		}

		/// <summary>
		/// Abstract birth-date getter. Both nested classes implement it by calling the Java getter.
		/// Like the other field getters it is nullable, so callers must handle a card that has no
		/// value for this entry.
		/// </summary>
		public abstract global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? BirthDateField {
			// The attribute has three parts: the Java method name, its JNI signature (no
			// arguments, returns IdCardTextFieldResult), and the handler method the runtime calls
			// to get the native callback. All three must agree with the Java class and with
			// GetGetBirthDateFieldHandler.
			[Register ("getBirthDateField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "GetGetBirthDateFieldHandler")] get;
		}

		/// <summary>
		/// Same lazy pattern as GetGetBirthDateFieldHandler, for getExpiryDateField. The handler
		/// name in ExpiryDateField's Register attribute must match this method's name exactly,
		/// because the runtime finds the method by that string.
		/// </summary>
		static Delegate GetGetExpiryDateFieldHandler ()
		{
			if (cb_getExpiryDateField == null)
				cb_getExpiryDateField = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetExpiryDateField));
			return cb_getExpiryDateField;
		}

		/// <summary>
		/// Callback for getExpiryDateField. It resolves the managed peer of native__this and
		/// returns its ExpiryDateField as a new local reference, or a null handle when the property
		/// is null.
		/// </summary>
		static IntPtr n_GetExpiryDateField (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ExpiryDateField);
		}

		/// <summary>
		/// Abstract expiry-date getter. GermanyIdCard and GermanyPassportCard both override it with
		/// a virtual JNI call, and both constructors take its value as the sixth argument (index
		/// 5).
		/// </summary>
		public abstract global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? ExpiryDateField {
			[Register ("getExpiryDateField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "GetGetExpiryDateFieldHandler")] get;
		}

		/// <summary>
		/// Handler factory for getGivenNamesField. Because cb_getGivenNamesField is static, every
		/// managed subclass that registers this method receives the same delegate instance.
		/// </summary>
		static Delegate GetGetGivenNamesFieldHandler ()
		{
			if (cb_getGivenNamesField == null)
				cb_getGivenNamesField = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetGivenNamesField));
			return cb_getGivenNamesField;
		}

		/// <summary>
		/// Reverse call for getGivenNamesField. This peer lookup passes jnienv explicitly; the
		/// Parcel lookup in n_WriteToParcel_Landroid_os_Parcel_I uses the overload without it.
		/// </summary>
		static IntPtr n_GetGivenNamesField (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GivenNamesField);
		}

		/// <summary>
		/// Abstract given-names getter. Its value is constructor argument index 2 in both nested
		/// classes.
		/// </summary>
		public abstract global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? GivenNamesField {
			[Register ("getGivenNamesField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "GetGetGivenNamesFieldHandler")] get;
		}

		/// <summary>
		/// Handler factory for getIdentifierField. It uses the same marshal delegate type as the
		/// other object-returning getters. describeContents and writeToParcel need different
		/// delegate types because their JNI signatures return int and void.
		/// </summary>
		static Delegate GetGetIdentifierFieldHandler ()
		{
			if (cb_getIdentifierField == null)
				cb_getIdentifierField = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetIdentifierField));
			return cb_getIdentifierField;
		}

		/// <summary>
		/// Callback for getIdentifierField. It has no error handling of its own: the peer lookup,
		/// the property read and the handle conversion run straight through.
		/// </summary>
		static IntPtr n_GetIdentifierField (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IdentifierField);
		}

		/// <summary>
		/// Abstract identifier getter. Its value is the first constructor argument (index 0) in
		/// both nested classes.
		/// </summary>
		public abstract global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? IdentifierField {
			[Register ("getIdentifierField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "GetGetIdentifierFieldHandler")] get;
		}

		/// <summary>
		/// Handler factory for getMrzField. Like the other factories, it is reached only through
		/// the name in the Register attribute; nothing in this file calls it directly.
		/// </summary>
		static Delegate GetGetMrzFieldHandler ()
		{
			if (cb_getMrzField == null)
				cb_getMrzField = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMrzField));
			return cb_getMrzField;
		}

		/// <summary>
		/// Callback for getMrzField: peer lookup, property read and local-reference conversion, in
		/// that order.
		/// </summary>
		static IntPtr n_GetMrzField (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MrzField);
		}

		/// <summary>
		/// Abstract Mrz getter. Its value is index 6 in both nested constructors, the last text
		/// field before the two Uri arguments.
		/// </summary>
		public abstract global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? MrzField {
			[Register ("getMrzField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "GetGetMrzFieldHandler")] get;
		}

		/// <summary>
		/// Handler factory for getNationalityField, cached in cb_getNationalityField.
		/// </summary>
		static Delegate GetGetNationalityFieldHandler ()
		{
			if (cb_getNationalityField == null)
				cb_getNationalityField = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetNationalityField));
			return cb_getNationalityField;
		}

		/// <summary>
		/// Callback for getNationalityField. The JNI reference for native__this is only borrowed,
		/// so the lookup uses DoNotTransfer.
		/// </summary>
		static IntPtr n_GetNationalityField (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NationalityField);
		}

		/// <summary>
		/// Abstract nationality getter. Its value is argument index 4 in both nested constructors.
		/// </summary>
		public abstract global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? NationalityField {
			[Register ("getNationalityField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "GetGetNationalityFieldHandler")] get;
		}

		/// <summary>
		/// Handler factory for getPhoto. It uses the same delegate type as the text-field getters,
		/// because JNI treats both results as object references. Only the Register signature
		/// differs: this one returns android/net/Uri.
		/// </summary>
		static Delegate GetGetPhotoHandler ()
		{
			if (cb_getPhoto == null)
				cb_getPhoto = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPhoto));
			return cb_getPhoto;
		}

		/// <summary>
		/// Callback for getPhoto. It returns the managed Photo value to Java as a JNI local
		/// reference to the Java Uri object behind it.
		/// </summary>
		static IntPtr n_GetPhoto (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Photo);
		}

		/// <summary>
		/// Abstract photo getter. It returns an Android Uri, not an IdCardTextFieldResult. Its
		/// value is constructor index 7 in both nested classes, and Component8 in each nested class
		/// has the same return type.
		/// </summary>
		public abstract global::Android.Net.Uri? Photo {
			[Register ("getPhoto", "()Landroid/net/Uri;", "GetGetPhotoHandler")] get;
		}

		/// <summary>
		/// Handler factory for getSignature, paired with cb_getSignature.
		/// </summary>
		static Delegate GetGetSignatureHandler ()
		{
			if (cb_getSignature == null)
				cb_getSignature = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSignature));
			return cb_getSignature;
		}

		/// <summary>
		/// Callback for getSignature. It matches n_GetPhoto except for the property it reads.
		/// </summary>
		static IntPtr n_GetSignature (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Signature);
		}

		/// <summary>
		/// Abstract signature getter, the second Uri value. Its value is index 8 in the nested
		/// constructors, which matches Component9's Uri return type.
		/// </summary>
		public abstract global::Android.Net.Uri? Signature {
			[Register ("getSignature", "()Landroid/net/Uri;", "GetGetSignatureHandler")] get;
		}

		/// <summary>
		/// Handler factory for getSurnameField, cached in cb_getSurnameField like the others.
		/// </summary>
		static Delegate GetGetSurnameFieldHandler ()
		{
			if (cb_getSurnameField == null)
				cb_getSurnameField = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSurnameField));
			return cb_getSurnameField;
		}

		/// <summary>
		/// Callback for getSurnameField. It borrows native__this and returns the surname entry as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetSurnameField (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SurnameField);
		}

		/// <summary>
		/// Abstract surname getter. Its value is argument index 1 in both nested constructors.
		/// </summary>
		public abstract global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? SurnameField {
			[Register ("getSurnameField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "GetGetSurnameFieldHandler")] get;
		}

		/// <summary>
		/// Handler factory for describeContents. Its delegate returns an int, which matches the
		/// "()I" signature in the Register attribute on DescribeContents.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_DescribeContents));
			return cb_describeContents;
		}

		/// <summary>
		/// Callback for describeContents. It finds the managed peer and passes its DescribeContents
		/// result back unchanged as the JNI int. This is part of the Parcelable contract the class
		/// takes on by implementing IParcelable.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}

		/// <summary>
		/// Abstract here, so each concrete subclass supplies the value. Both nested classes forward
		/// the call to the Java implementation.
		/// </summary>
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public abstract int DescribeContents ();

		/// <summary>
		/// Handler factory for writeToParcel. Its delegate takes a Parcel handle and an int flags
		/// value and returns nothing, matching "(Landroid/os/Parcel;I)V".
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_WriteToParcel_Landroid_os_Parcel_I));
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Callback Java uses when it asks a managed subclass to write itself into a Parcel. It
		/// turns both handles into managed peers without taking ownership, converts the raw int to
		/// ParcelableWriteFlags, and passes both to the override.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Parcel reference also belongs to the calling frame, so it is looked up with
			// DoNotTransfer, the same as native__this.
			var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The cast keeps the numeric value unchanged. For example, native_flags 0 becomes the
			// zero enum value, and any other int keeps its bits even if no ParcelableWriteFlags
			// member has that value.
			var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			// `dest!` asserts the Parcel is present, because the override's parameter is declared
			// non-nullable.
			__this.WriteToParcel (dest!, flags);
		}

		/// <summary>
		/// Abstract. Both nested classes forward it to Java with InvokeAbstractVoidMethod and send
		/// the flags back as an int.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public abstract void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags);

		/// <summary>
		/// Registers the nested Java class by its $-separated inner-class name. As with the outer
		/// class, no Java-callable wrapper is produced.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult$GermanyIdCard", DoNotGenerateAcw=true)]
		public sealed class GermanyIdCard : global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult {
			/// <summary>
			/// GermanyIdCard's own lookup table. `new` hides the base field, so every call inside
			/// GermanyIdCard, including overrides of abstract base members, resolves methods
			/// against IdCardScanningResult$GermanyIdCard.
			/// </summary>
			static readonly new JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult$GermanyIdCard", typeof (GermanyIdCard));

			/// <summary>
			/// Exposes the Java class's static CREATOR field, the object Android's Parcelable
			/// machinery uses to rebuild instances from a Parcel.
			/// </summary>
			[Register ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				get {
					// The field is read on every access and not cached here. The key joins the
					// field name and its JNI type with a dot, the same "name.signature" form used
					// for methods.
					var __v = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
					// TransferLocalRef hands the local reference from the field read to the new
					// wrapper, which then owns it. The `!` asserts the static field is set.
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			
			/// <summary>
			/// Hides the base class_ref, so code asking this nested type for its class handle gets
			/// the nested Java class rather than the abstract parent.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the inherited JNI machinery at this class's table instead of the base class's
			/// table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Same pair as in the base class, now returning the nested class handle and
			/// typeof(GermanyIdCard).
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that was created elsewhere, such as the result of Copy. It is
			/// internal, so outside code can build new instances only through the public
			/// constructors.
			/// </summary>
			internal GermanyIdCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Java's no-argument constructor. The Java side decides what the fields hold
			/// afterwards.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe GermanyIdCard () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor received IntPtr.Zero, so the handle is normally still empty
				// here. If a handle is already set, a Java object is already attached to this
				// peer, and the body returns without creating another.
				if (Handle != IntPtr.Zero)
					return;
				
				try {
					// this.GetType() is always GermanyIdCard because the class is sealed.
					// StartCreateInstance returns a reference to the new Java object for the "()V"
					// constructor.
					var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					// SetHandle takes over that local reference and attaches it to this peer
					// before FinishCreateInstance runs, which then receives this instance rather
					// than the raw reference.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Address getter. Only GermanyIdCard has it. It overrides nothing, so it calls
			/// getAddressField nonvirtually on this Java class. Its value enters through
			/// constructor index 15. The empty handler name in Register means no managed callback
			/// exists for it.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? AddressField {
					[Register ("getAddressField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getAddressField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Overrides the abstract base getter by calling Java getBirthDateField virtually, so
			/// the method on the Java object's runtime class answers. The result's local reference
			/// is transferred into the returned wrapper, and a null Java result becomes null.
			/// </summary>
			public unsafe override global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? BirthDateField {
					[Register ("getBirthDateField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getBirthDateField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Birthplace getter, specific to this class and called nonvirtually. Its value is
			/// constructor index 9. GermanyPassportCard has its own BirthplaceField at index 10, so
			/// the two constructors do not line up after index 8.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? BirthplaceField {
					[Register ("getBirthplaceField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getBirthplaceField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Expiry-date override, called through a virtual JNI call. Its value is constructor
			/// index 5.
			/// </summary>
			public unsafe override global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? ExpiryDateField {
					[Register ("getExpiryDateField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getExpiryDateField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Eye-colour getter, found only on GermanyIdCard and called nonvirtually. Its value is
			/// constructor index 11.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? EyeColorField {
					[Register ("getEyeColorField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getEyeColorField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Given-names override, called virtually. Its value is constructor index 2.
			/// </summary>
			public unsafe override global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? GivenNamesField {
					[Register ("getGivenNamesField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getGivenNamesField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Height getter, found only on GermanyIdCard. Its value is constructor index 12.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? HeightField {
					[Register ("getHeightField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getHeightField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Identifier override, called virtually. Its value is constructor index 0, the first
			/// argument.
			/// </summary>
			public unsafe override global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? IdentifierField {
					[Register ("getIdentifierField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getIdentifierField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Issue-date getter, called nonvirtually. Its value is constructor index 13 here, but
			/// index 11 in GermanyPassportCard.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? IssueDateField {
					[Register ("getIssueDateField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getIssueDateField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Issuing-authority getter. Its value is constructor index 14 here, but index 12 in
			/// GermanyPassportCard.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? IssuingAuthorityField {
					[Register ("getIssuingAuthorityField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getIssuingAuthorityField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Mrz override, called virtually. Its value is constructor index 6.
			/// </summary>
			public unsafe override global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? MrzField {
					[Register ("getMrzField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getMrzField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Nationality override, called virtually. Its value is constructor index 4.
			/// </summary>
			public unsafe override global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? NationalityField {
					[Register ("getNationalityField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getNationalityField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Pin getter, found only on GermanyIdCard. Its value is constructor index 10.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? PinField {
					[Register ("getPinField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getPinField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Pseudonym getter, found only on GermanyIdCard. Its value is the last constructor
			/// argument, index 16.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? PseudonymField {
					[Register ("getPseudonymField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getPseudonymField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Photo override. It wraps the transferred local reference as an Android Uri. Its
			/// value is constructor index 7.
			/// </summary>
			public unsafe override global::Android.Net.Uri? Photo {
					[Register ("getPhoto", "()Landroid/net/Uri;", "")]
					get {
						const string __id = "getPhoto.()Landroid/net/Uri;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Signature override, the second Uri value. Its value is constructor index 8.
			/// </summary>
			public unsafe override global::Android.Net.Uri? Signature {
					[Register ("getSignature", "()Landroid/net/Uri;", "")]
					get {
						const string __id = "getSignature.()Landroid/net/Uri;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Surname override, called virtually. Its value is constructor index 1.
			/// </summary>
			public unsafe override global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? SurnameField {
					[Register ("getSurnameField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getSurnameField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// No-argument accessor called by name on this Java class through a nonvirtual call.
			/// There are seventeen Component methods, one per constructor parameter, and their
			/// types line up: Component8 and Component9 return Uri like the eighth and ninth
			/// parameters, and all the others return IdCardTextFieldResult. They are declared in
			/// string order, so Component10 comes right after Component1.
			/// </summary>
			[Register ("component1", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component1 ()
			{
				const string __id = "component1.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the tenth constructor parameter. It is reached through a
			/// nonvirtual call and wrapped from a transferred local reference.
			/// </summary>
			[Register ("component10", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component10 ()
			{
				const string __id = "component10.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the eleventh constructor parameter. A null Java result
			/// becomes null.
			/// </summary>
			[Register ("component11", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component11 ()
			{
				const string __id = "component11.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the twelfth constructor parameter. It is called
			/// nonvirtually on GermanyIdCard.
			/// </summary>
			[Register ("component12", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component12 ()
			{
				const string __id = "component12.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the thirteenth constructor parameter.
			/// </summary>
			[Register ("component13", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component13 ()
			{
				const string __id = "component13.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the fourteenth constructor parameter.
			/// </summary>
			[Register ("component14", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component14 ()
			{
				const string __id = "component14.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the fifteenth constructor parameter.
			/// </summary>
			[Register ("component15", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component15 ()
			{
				const string __id = "component15.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the sixteenth constructor parameter.
			/// </summary>
			[Register ("component16", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component16 ()
			{
				const string __id = "component16.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The highest index, matching the seventeen constructor parameters.
			/// GermanyPassportCard stops at Component16 because its constructor takes sixteen.
			/// </summary>
			[Register ("component17", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component17 ()
			{
				const string __id = "component17.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the second constructor parameter.
			/// </summary>
			[Register ("component2", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component2 ()
			{
				const string __id = "component2.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the third constructor parameter.
			/// </summary>
			[Register ("component3", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component3 ()
			{
				const string __id = "component3.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the fourth constructor parameter.
			/// </summary>
			[Register ("component4", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component4 ()
			{
				const string __id = "component4.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the fifth constructor parameter.
			/// </summary>
			[Register ("component5", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component5 ()
			{
				const string __id = "component5.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the sixth constructor parameter.
			/// </summary>
			[Register ("component6", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component6 ()
			{
				const string __id = "component6.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the seventh constructor parameter, the last text field
			/// before the two Uri values.
			/// </summary>
			[Register ("component7", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component7 ()
			{
				const string __id = "component7.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Returns a Uri, like the eighth constructor parameter photo. The JNI result is
			/// wrapped as Android.Net.Uri instead of IdCardTextFieldResult.
			/// </summary>
			[Register ("component8", "()Landroid/net/Uri;", "")]
			public unsafe global::Android.Net.Uri? Component8 ()
			{
				const string __id = "component8.()Landroid/net/Uri;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Returns a Uri, like the ninth constructor parameter signature.
			/// </summary>
			[Register ("component9", "()Landroid/net/Uri;", "")]
			public unsafe global::Android.Net.Uri? Component9 ()
			{
				const string __id = "component9.()Landroid/net/Uri;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Full constructor. The JNI signature lists seventeen parameter types in order, and it
			/// must match the Java constructor, the __args indexes and both strings passed below,
			/// because JNI selects constructors by exact signature. Reordering a C# parameter
			/// without changing the matching index sends a value into the wrong Java field.
			/// </summary>
			[Register (".ctor", "(Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Landroid/net/Uri;Landroid/net/Uri;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;)V", "")]
			public unsafe GermanyIdCard (global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? identifierField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? surnameField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? givenNamesField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? birthDateField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? nationalityField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? expiryDateField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? mrzField, global::Android.Net.Uri? photo, global::Android.Net.Uri? signature, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? birthplaceField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? pinField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? eyeColorField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? heightField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? issueDateField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? issuingAuthorityField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? addressField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? pseudonymField) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the no-argument constructor: an attached handle means the
				// Java object already exists.
				if (Handle != IntPtr.Zero)
					return;
				
				try {
					// Seventeen slots on the stack, one per parameter. The array lives only for
					// the length of this constructor, which covers the JNI calls that read it.
					JniArgumentValue* __args = stackalloc JniArgumentValue [17];
					// Each slot holds a raw JNI handle, or IntPtr.Zero for a null argument, which
					// Java receives as null. The cast to Java.Lang.Object gives access to Handle.
					// For example, passing only identifierField fills index 0 with its handle and
					// leaves zero in indexes 1 through 16.
					__args [0] = new JniArgumentValue ((identifierField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) identifierField).Handle);
					__args [1] = new JniArgumentValue ((surnameField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surnameField).Handle);
					__args [2] = new JniArgumentValue ((givenNamesField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) givenNamesField).Handle);
					__args [3] = new JniArgumentValue ((birthDateField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) birthDateField).Handle);
					__args [4] = new JniArgumentValue ((nationalityField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nationalityField).Handle);
					__args [5] = new JniArgumentValue ((expiryDateField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expiryDateField).Handle);
					__args [6] = new JniArgumentValue ((mrzField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mrzField).Handle);
					// Indexes 7 and 8 carry Uri handles. A Uri is also a Java.Lang.Object, so the
					// same null check and cast apply.
					__args [7] = new JniArgumentValue ((photo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) photo).Handle);
					__args [8] = new JniArgumentValue ((signature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signature).Handle);
					__args [9] = new JniArgumentValue ((birthplaceField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) birthplaceField).Handle);
					__args [10] = new JniArgumentValue ((pinField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pinField).Handle);
					__args [11] = new JniArgumentValue ((eyeColorField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eyeColorField).Handle);
					__args [12] = new JniArgumentValue ((heightField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) heightField).Handle);
					__args [13] = new JniArgumentValue ((issueDateField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issueDateField).Handle);
					__args [14] = new JniArgumentValue ((issuingAuthorityField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issuingAuthorityField).Handle);
					__args [15] = new JniArgumentValue ((addressField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) addressField).Handle);
					__args [16] = new JniArgumentValue ((pseudonymField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pseudonymField).Handle);
					// The signature string must be identical to the one in the Register attribute.
					// GetType() is this sealed class, and the returned reference is the new Java
					// object.
					var __o = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Landroid/net/Uri;Landroid/net/Uri;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;)V", this.GetType (), __args);
					// The peer takes ownership of the new reference before the Finish step runs.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					// The same signature and __args are passed again. Keeping this string
					// identical to the one in the Start call ensures both steps refer to the same
					// constructor.
					_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Landroid/net/Uri;Landroid/net/Uri;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;)V", this, __args);
				} finally {
					// The __args slots hold only raw handles, which do not keep the managed
					// wrappers reachable. KeepAlive on each argument prevents the collector from
					// finalizing a wrapper, and releasing its Java reference, before the JNI calls
					// that read the handle have returned. It runs in finally, so it also applies
					// when a call throws.
					GC.KeepAlive (identifierField);
					GC.KeepAlive (surnameField);
					GC.KeepAlive (givenNamesField);
					GC.KeepAlive (birthDateField);
					GC.KeepAlive (nationalityField);
					GC.KeepAlive (expiryDateField);
					GC.KeepAlive (mrzField);
					GC.KeepAlive (photo);
					GC.KeepAlive (signature);
					GC.KeepAlive (birthplaceField);
					GC.KeepAlive (pinField);
					GC.KeepAlive (eyeColorField);
					GC.KeepAlive (heightField);
					GC.KeepAlive (issueDateField);
					GC.KeepAlive (issuingAuthorityField);
					GC.KeepAlive (addressField);
					GC.KeepAlive (pseudonymField);
				}
			}

			/// <summary>
			/// Binds Java's copy method. It takes the same seventeen parameters in the same order
			/// as the full constructor and returns a GermanyIdCard.
			/// </summary>
			[Register ("copy", "(Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Landroid/net/Uri;Landroid/net/Uri;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;)Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult$GermanyIdCard;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult.GermanyIdCard Copy (global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? identifierField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? surnameField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? givenNamesField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? birthDateField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? nationalityField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? expiryDateField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? mrzField, global::Android.Net.Uri? photo, global::Android.Net.Uri? signature, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? birthplaceField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? pinField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? eyeColorField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? heightField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? issueDateField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? issuingAuthorityField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? addressField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? pseudonymField)
			{
				// The method name and its signature are joined with a dot; the lookup table
				// resolves the Java method from this string.
				const string __id = "copy.(Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Landroid/net/Uri;Landroid/net/Uri;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;)Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult$GermanyIdCard;";
				try {
					// Same argument packing as the constructor: seventeen slots, with null sent as
					// a Java null. No C# defaults are declared, so every call must supply all
					// seventeen values.
					JniArgumentValue* __args = stackalloc JniArgumentValue [17];
					__args [0] = new JniArgumentValue ((identifierField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) identifierField).Handle);
					__args [1] = new JniArgumentValue ((surnameField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surnameField).Handle);
					__args [2] = new JniArgumentValue ((givenNamesField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) givenNamesField).Handle);
					__args [3] = new JniArgumentValue ((birthDateField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) birthDateField).Handle);
					__args [4] = new JniArgumentValue ((nationalityField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nationalityField).Handle);
					__args [5] = new JniArgumentValue ((expiryDateField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expiryDateField).Handle);
					__args [6] = new JniArgumentValue ((mrzField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mrzField).Handle);
					__args [7] = new JniArgumentValue ((photo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) photo).Handle);
					__args [8] = new JniArgumentValue ((signature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signature).Handle);
					__args [9] = new JniArgumentValue ((birthplaceField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) birthplaceField).Handle);
					__args [10] = new JniArgumentValue ((pinField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pinField).Handle);
					__args [11] = new JniArgumentValue ((eyeColorField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eyeColorField).Handle);
					__args [12] = new JniArgumentValue ((heightField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) heightField).Handle);
					__args [13] = new JniArgumentValue ((issueDateField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issueDateField).Handle);
					__args [14] = new JniArgumentValue ((issuingAuthorityField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issuingAuthorityField).Handle);
					__args [15] = new JniArgumentValue ((addressField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) addressField).Handle);
					__args [16] = new JniArgumentValue ((pseudonymField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pseudonymField).Handle);
					// Nonvirtual call on this Java class. The object Java returns becomes a new
					// wrapper, separate from this one.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// TransferLocalRef gives the returned reference to the new wrapper. The `!`
					// asserts Java returned a non-null object.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult.GermanyIdCard> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Same KeepAlive guard as the constructor, covering the copy call.
					GC.KeepAlive (identifierField);
					GC.KeepAlive (surnameField);
					GC.KeepAlive (givenNamesField);
					GC.KeepAlive (birthDateField);
					GC.KeepAlive (nationalityField);
					GC.KeepAlive (expiryDateField);
					GC.KeepAlive (mrzField);
					GC.KeepAlive (photo);
					GC.KeepAlive (signature);
					GC.KeepAlive (birthplaceField);
					GC.KeepAlive (pinField);
					GC.KeepAlive (eyeColorField);
					GC.KeepAlive (heightField);
					GC.KeepAlive (issueDateField);
					GC.KeepAlive (issuingAuthorityField);
					GC.KeepAlive (addressField);
					GC.KeepAlive (pseudonymField);
				}
			}

			/// <summary>
			/// Forwards to Java describeContents through a virtual call and returns its int
			/// unchanged.
			/// </summary>
			[Register ("describeContents", "()I", "")]
			public unsafe override int DescribeContents ()
			{
				const string __id = "describeContents.()I";
				try {
					// null means the call takes no arguments.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Forwards to Java writeToParcel through a virtual call, sending the Parcel handle and
			/// the flags as the two JNI arguments.
			/// </summary>
			[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
			public unsafe override void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
			{
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null parcel would be sent as IntPtr.Zero, the same as any other null
					// argument.
					__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
					// The flags travel as their underlying int, which reverses the cast in
					// n_WriteToParcel_Landroid_os_Parcel_I.
					__args [1] = new JniArgumentValue ((int) flags);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Parcel wrapper reachable until Java has finished writing into it.
					GC.KeepAlive (parcel);
				}
			}

		}

		/// <summary>
		/// Registers the second nested Java class by its $-separated name. Its structure matches
		/// GermanyIdCard, but its extra fields and constructor order are different.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult$GermanyPassportCard", DoNotGenerateAcw=true)]
		public sealed class GermanyPassportCard : global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult {
			/// <summary>
			/// GermanyPassportCard's own lookup table. It hides the base field, so every call in
			/// this class resolves against IdCardScanningResult$GermanyPassportCard.
			/// </summary>
			static readonly new JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult$GermanyPassportCard", typeof (GermanyPassportCard));

			/// <summary>
			/// Static CREATOR of the passport Java class. It is separate from
			/// GermanyIdCard.Creator, so each type is rebuilt from a Parcel by its own creator.
			/// </summary>
			[Register ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				get {
					// The field is read on every access, using the name and JNI type joined by a
					// dot.
					var __v = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
					// The wrapper takes over the local reference from the field read. The `!`
					// asserts the field is set.
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			
			/// <summary>
			/// Hides the base class_ref with this nested class's handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the inherited JNI machinery at this class's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the nested class handle. Together with ThresholdType, it is read from this
			/// class's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns typeof(GermanyPassportCard), the type passed to XAPeerMembers above.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that was created elsewhere, such as the result of Copy. Outside
			/// code uses the public constructors instead.
			/// </summary>
			internal GermanyPassportCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds Java's no-argument constructor for this class.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe GermanyPassportCard () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already attached, the Java object already exists, and the body
				// returns without creating another.
				if (Handle != IntPtr.Zero)
					return;
				
				try {
					// Sealed class, so GetType() is always GermanyPassportCard.
					var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					// The peer owns the new reference before FinishCreateInstance runs.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Birth-date override, called through a virtual JNI call. Its value is constructor
			/// index 3.
			/// </summary>
			public unsafe override global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? BirthDateField {
					[Register ("getBirthDateField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getBirthDateField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Birthplace getter, called nonvirtually. Its value is constructor index 10 here, one
			/// later than in GermanyIdCard.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? BirthplaceField {
					[Register ("getBirthplaceField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getBirthplaceField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// CountryCode getter, found only on this class. Its value is constructor index 14.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? CountryCode {
					[Register ("getCountryCode", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getCountryCode.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Expiry-date override. Its value is constructor index 5.
			/// </summary>
			public unsafe override global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? ExpiryDateField {
					[Register ("getExpiryDateField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getExpiryDateField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Gender getter, found only on this class. Its value is the last constructor argument,
			/// index 15.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Gender {
					[Register ("getGender", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getGender.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Given-names override. Its value is constructor index 2.
			/// </summary>
			public unsafe override global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? GivenNamesField {
					[Register ("getGivenNamesField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getGivenNamesField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Identifier override. Its value is constructor index 0.
			/// </summary>
			public unsafe override global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? IdentifierField {
					[Register ("getIdentifierField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getIdentifierField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Issue-date getter, called nonvirtually. Its value is constructor index 11.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? IssueDateField {
					[Register ("getIssueDateField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getIssueDateField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Issuing-authority getter. Its value is constructor index 12.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? IssuingAuthorityField {
					[Register ("getIssuingAuthorityField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getIssuingAuthorityField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Maiden-name getter, found only on this class. Its value is constructor index 9, the
			/// slot GermanyIdCard uses for birthplaceField.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? MaidenNameField {
					[Register ("getMaidenNameField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getMaidenNameField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Mrz override. Its value is constructor index 6.
			/// </summary>
			public unsafe override global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? MrzField {
					[Register ("getMrzField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getMrzField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Nationality override. Its value is constructor index 4.
			/// </summary>
			public unsafe override global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? NationalityField {
					[Register ("getNationalityField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getNationalityField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// PassportType getter, found only on this class. Its value is constructor index 13.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? PassportType {
					[Register ("getPassportType", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getPassportType.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Photo override. The result is wrapped as an Android Uri. Its value is constructor
			/// index 7.
			/// </summary>
			public unsafe override global::Android.Net.Uri? Photo {
					[Register ("getPhoto", "()Landroid/net/Uri;", "")]
					get {
						const string __id = "getPhoto.()Landroid/net/Uri;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Signature override, the second Uri value. Its value is constructor index 8.
			/// </summary>
			public unsafe override global::Android.Net.Uri? Signature {
					[Register ("getSignature", "()Landroid/net/Uri;", "")]
					get {
						const string __id = "getSignature.()Landroid/net/Uri;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Surname override. Its value is constructor index 1.
			/// </summary>
			public unsafe override global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? SurnameField {
					[Register ("getSurnameField", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
					get {
						const string __id = "getSurnameField.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
			}

			/// <summary>
			/// Nonvirtual, by-name accessor. There are sixteen Component methods here, matching the
			/// sixteen constructor parameters, and Component8 and Component9 again return Uri.
			/// </summary>
			[Register ("component1", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component1 ()
			{
				const string __id = "component1.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the tenth constructor parameter.
			/// </summary>
			[Register ("component10", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component10 ()
			{
				const string __id = "component10.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the eleventh constructor parameter.
			/// </summary>
			[Register ("component11", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component11 ()
			{
				const string __id = "component11.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the twelfth constructor parameter.
			/// </summary>
			[Register ("component12", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component12 ()
			{
				const string __id = "component12.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the thirteenth constructor parameter.
			/// </summary>
			[Register ("component13", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component13 ()
			{
				const string __id = "component13.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the fourteenth constructor parameter.
			/// </summary>
			[Register ("component14", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component14 ()
			{
				const string __id = "component14.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the fifteenth constructor parameter.
			/// </summary>
			[Register ("component15", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component15 ()
			{
				const string __id = "component15.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The highest index in this class, matching its sixteen constructor parameters.
			/// </summary>
			[Register ("component16", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component16 ()
			{
				const string __id = "component16.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the second constructor parameter.
			/// </summary>
			[Register ("component2", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component2 ()
			{
				const string __id = "component2.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the third constructor parameter.
			/// </summary>
			[Register ("component3", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component3 ()
			{
				const string __id = "component3.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the fourth constructor parameter.
			/// </summary>
			[Register ("component4", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component4 ()
			{
				const string __id = "component4.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the fifth constructor parameter.
			/// </summary>
			[Register ("component5", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component5 ()
			{
				const string __id = "component5.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the sixth constructor parameter.
			/// </summary>
			[Register ("component6", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component6 ()
			{
				const string __id = "component6.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same return type as the seventh constructor parameter.
			/// </summary>
			[Register ("component7", "()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? Component7 ()
			{
				const string __id = "component7.()Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Returns a Uri, like the eighth constructor parameter photo.
			/// </summary>
			[Register ("component8", "()Landroid/net/Uri;", "")]
			public unsafe global::Android.Net.Uri? Component8 ()
			{
				const string __id = "component8.()Landroid/net/Uri;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Returns a Uri, like the ninth constructor parameter signature.
			/// </summary>
			[Register ("component9", "()Landroid/net/Uri;", "")]
			public unsafe global::Android.Net.Uri? Component9 ()
			{
				const string __id = "component9.()Landroid/net/Uri;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Full constructor with sixteen parameters. The first nine match GermanyIdCard's
			/// order, and the rest differ: maidenName, birthplace, issueDate, issuingAuthority,
			/// passportType, countryCode, gender. The signature string must match the Java
			/// constructor and the __args indexes exactly.
			/// </summary>
			[Register (".ctor", "(Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Landroid/net/Uri;Landroid/net/Uri;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;)V", "")]
			public unsafe GermanyPassportCard (global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? identifierField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? surnameField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? givenNamesField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? birthDateField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? nationalityField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? expiryDateField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? mrzField, global::Android.Net.Uri? photo, global::Android.Net.Uri? signature, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? maidenNameField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? birthplaceField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? issueDateField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? issuingAuthorityField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? passportType, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? countryCode, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? gender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Early return when a Java object is already attached to this peer.
				if (Handle != IntPtr.Zero)
					return;
				
				try {
					// Sixteen slots, one per parameter. An array sized seventeen, copied from
					// GermanyIdCard, would not match this signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [16];
					// Null arguments become IntPtr.Zero. For example, leaving only gender set puts
					// its handle at index 15 and zero everywhere else.
					__args [0] = new JniArgumentValue ((identifierField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) identifierField).Handle);
					__args [1] = new JniArgumentValue ((surnameField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surnameField).Handle);
					__args [2] = new JniArgumentValue ((givenNamesField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) givenNamesField).Handle);
					__args [3] = new JniArgumentValue ((birthDateField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) birthDateField).Handle);
					__args [4] = new JniArgumentValue ((nationalityField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nationalityField).Handle);
					__args [5] = new JniArgumentValue ((expiryDateField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expiryDateField).Handle);
					__args [6] = new JniArgumentValue ((mrzField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mrzField).Handle);
					__args [7] = new JniArgumentValue ((photo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) photo).Handle);
					__args [8] = new JniArgumentValue ((signature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signature).Handle);
					// Index 9 is maidenNameField here. Code ported from GermanyIdCard, where index
					// 9 is birthplaceField, must shift each later value by the right amount.
					__args [9] = new JniArgumentValue ((maidenNameField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maidenNameField).Handle);
					__args [10] = new JniArgumentValue ((birthplaceField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) birthplaceField).Handle);
					__args [11] = new JniArgumentValue ((issueDateField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issueDateField).Handle);
					__args [12] = new JniArgumentValue ((issuingAuthorityField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issuingAuthorityField).Handle);
					__args [13] = new JniArgumentValue ((passportType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) passportType).Handle);
					__args [14] = new JniArgumentValue ((countryCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) countryCode).Handle);
					__args [15] = new JniArgumentValue ((gender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gender).Handle);
					// The signature must be identical to the Register attribute. The returned
					// reference is the new Java object.
					var __o = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Landroid/net/Uri;Landroid/net/Uri;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;)V", this.GetType (), __args);
					// Ownership of the new reference passes to this peer before the Finish step.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					// Same signature and arguments as the Start call, so both steps refer to the
					// same constructor.
					_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Landroid/net/Uri;Landroid/net/Uri;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;)V", this, __args);
				} finally {
					// Keeps every argument wrapper reachable until the JNI calls have read the raw
					// handles, including when a call throws.
					GC.KeepAlive (identifierField);
					GC.KeepAlive (surnameField);
					GC.KeepAlive (givenNamesField);
					GC.KeepAlive (birthDateField);
					GC.KeepAlive (nationalityField);
					GC.KeepAlive (expiryDateField);
					GC.KeepAlive (mrzField);
					GC.KeepAlive (photo);
					GC.KeepAlive (signature);
					GC.KeepAlive (maidenNameField);
					GC.KeepAlive (birthplaceField);
					GC.KeepAlive (issueDateField);
					GC.KeepAlive (issuingAuthorityField);
					GC.KeepAlive (passportType);
					GC.KeepAlive (countryCode);
					GC.KeepAlive (gender);
				}
			}

			/// <summary>
			/// Binds Java copy for this class. It has the same sixteen parameters in the same order
			/// as the constructor and returns a new GermanyPassportCard.
			/// </summary>
			[Register ("copy", "(Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Landroid/net/Uri;Landroid/net/Uri;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;)Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult$GermanyPassportCard;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult.GermanyPassportCard Copy (global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? identifierField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? surnameField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? givenNamesField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? birthDateField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? nationalityField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? expiryDateField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? mrzField, global::Android.Net.Uri? photo, global::Android.Net.Uri? signature, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? maidenNameField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? birthplaceField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? issueDateField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? issuingAuthorityField, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? passportType, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? countryCode, global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardTextFieldResult? gender)
			{
				// The method name and signature are joined with a dot for the lookup.
				const string __id = "copy.(Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Landroid/net/Uri;Landroid/net/Uri;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardTextFieldResult;)Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult$GermanyPassportCard;";
				try {
					// Sixteen argument slots, filled the same way as in the constructor. Every
					// value must be supplied, because there are no C# defaults.
					JniArgumentValue* __args = stackalloc JniArgumentValue [16];
					__args [0] = new JniArgumentValue ((identifierField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) identifierField).Handle);
					__args [1] = new JniArgumentValue ((surnameField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surnameField).Handle);
					__args [2] = new JniArgumentValue ((givenNamesField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) givenNamesField).Handle);
					__args [3] = new JniArgumentValue ((birthDateField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) birthDateField).Handle);
					__args [4] = new JniArgumentValue ((nationalityField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nationalityField).Handle);
					__args [5] = new JniArgumentValue ((expiryDateField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expiryDateField).Handle);
					__args [6] = new JniArgumentValue ((mrzField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mrzField).Handle);
					__args [7] = new JniArgumentValue ((photo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) photo).Handle);
					__args [8] = new JniArgumentValue ((signature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signature).Handle);
					__args [9] = new JniArgumentValue ((maidenNameField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maidenNameField).Handle);
					__args [10] = new JniArgumentValue ((birthplaceField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) birthplaceField).Handle);
					__args [11] = new JniArgumentValue ((issueDateField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issueDateField).Handle);
					__args [12] = new JniArgumentValue ((issuingAuthorityField == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issuingAuthorityField).Handle);
					__args [13] = new JniArgumentValue ((passportType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) passportType).Handle);
					__args [14] = new JniArgumentValue ((countryCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) countryCode).Handle);
					__args [15] = new JniArgumentValue ((gender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gender).Handle);
					// Nonvirtual call on this Java class.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The returned reference moves into a new wrapper. The `!` asserts Java
					// returned an object.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult.GermanyPassportCard> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Holds each argument wrapper until the copy call has returned.
					GC.KeepAlive (identifierField);
					GC.KeepAlive (surnameField);
					GC.KeepAlive (givenNamesField);
					GC.KeepAlive (birthDateField);
					GC.KeepAlive (nationalityField);
					GC.KeepAlive (expiryDateField);
					GC.KeepAlive (mrzField);
					GC.KeepAlive (photo);
					GC.KeepAlive (signature);
					GC.KeepAlive (maidenNameField);
					GC.KeepAlive (birthplaceField);
					GC.KeepAlive (issueDateField);
					GC.KeepAlive (issuingAuthorityField);
					GC.KeepAlive (passportType);
					GC.KeepAlive (countryCode);
					GC.KeepAlive (gender);
				}
			}

			/// <summary>
			/// Forwards to Java describeContents through a virtual call.
			/// </summary>
			[Register ("describeContents", "()I", "")]
			public unsafe override int DescribeContents ()
			{
				const string __id = "describeContents.()I";
				try {
					// No arguments, so null is passed for the argument array.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Forwards to Java writeToParcel through a virtual call, with the Parcel handle and
			/// the flags.
			/// </summary>
			[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
			public unsafe override void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
			{
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null parcel is sent as IntPtr.Zero.
					__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
					// The flags are sent as their underlying int value.
					__args [1] = new JniArgumentValue ((int) flags);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Parcel wrapper reachable while Java writes into it.
					GC.KeepAlive (parcel);
				}
			}

		}

	}
}
