/*
 * Wraps a Java Parcelable object that holds fifteen values, twelve strings and three Integers, so
 * managed code can create, read, copy and parcel it through JNI. The constructor and Copy share
 * one path: NewStrings turns the twelve strings into JNI local references, FillArguments lays them
 * out with the three Integer handles in the Java signature's order, the Java call runs, and a
 * finally block deletes the strings and keeps the Integer wrappers alive. Every getter and
 * componentN method goes through CallString or CallInteger, which call the Java method without
 * virtual dispatch and take over the returned local reference. All JNI lookups go through the
 * single shared _members table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Nfc.Entity
{
    [Register("io/lorvovo/sdk/ui/view/nfc/entity/Dg1ScanningResult", DoNotGenerateAcw = true)]
    public sealed class Dg1ScanningResult : Java.Lang.Object, Android.OS.IParcelable
    {
        /// <summary>
        /// The fifteen parameter types are written once, so the constructor and copy signatures
        /// cannot drift apart. Integer sits at positions 4, 13 and 15; all other positions are
        /// String, and FillArguments must follow that layout.
        /// </summary>
        const string ArgumentList = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;)";
        /// <summary>
        /// Appending V gives the constructor a void return, as JNI requires for constructors.
        /// </summary>
        const string ConstructorSignature = ArgumentList + "V";
        /// <summary>
        /// The same parameter list as the constructor, returning a new instance of this Java class.
        /// </summary>
        const string CopySignature = ArgumentList + "Lio/lorvovo/sdk/ui/view/nfc/entity/Dg1ScanningResult;";

        /// <summary>
        /// Binds to the Java class by its JNI name; every field and method lookup in this class is
        /// keyed as "name.signature" against this one table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ui/view/nfc/entity/Dg1ScanningResult", typeof(Dg1ScanningResult));

        [Register("CREATOR")]
        public static Android.OS.IParcelableCreator Creator
        {
            get
            {
                // Reads the static CREATOR field again on every access rather than caching it.
                JniObjectReference reference = _members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;");
                // TransferLocalRef hands the local reference to the returned wrapper, so the
                // caller does not delete it.
                return GetObject<Android.OS.IParcelableCreator>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref
        {
            // Gives the raw handle of the bound Java class to other binding code in the assembly.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Together with ThresholdType, this lets the Java.Lang.Object base decide whether a
            // call can dispatch straight to the Java method.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this to wrap an existing Java object, for example the one Copy returns
        /// through GetObject; it creates no new Java instance.
        /// </summary>
        internal Dg1ScanningResult(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The base call starts with no handle, and this constructor then creates the Java object
        /// itself.
        /// </summary>
        [Register(".ctor", ConstructorSignature, "")]
        public unsafe Dg1ScanningResult(string documentType, string issuingStateOrOrganization, string documentNumber, Java.Lang.Integer checkDigitDocNumber, string optionalData, string optionalData2, string dateOfBirth6Digit, string checkDigitDateOfBirth, string sex, string dateOfExpiry, string checkDigitExpiryDate, string nationality, Java.Lang.Integer checkDigitComposite, string nameOfDocumentHolder, Java.Lang.Integer checkDigitOptionalData)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already bound once the base constructor returns, a second Java object
            // would only overwrite it, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            // The order of this list must match the string positions FillArguments expects; every
            // entry is a string, so swapping two compiles but silently moves values into the wrong
            // Java parameters.
            IntPtr[] strings = NewStrings(documentType, issuingStateOrOrganization, documentNumber, optionalData, optionalData2, dateOfBirth6Digit, checkDigitDateOfBirth, sex, dateOfExpiry, checkDigitExpiryDate, nationality, nameOfDocumentHolder);
            try
            {
                // Fifteen slots, one for each parameter in ArgumentList.
                JniArgumentValue* args = stackalloc JniArgumentValue[15];
                FillArguments(args, strings, checkDigitDocNumber, checkDigitComposite, checkDigitOptionalData);
                // StartCreateInstance produces the Java object for this runtime type and returns a
                // local reference to it.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(ConstructorSignature, GetType(), args);
                // The handle has to be set before FinishCreateInstance, which receives this
                // wrapper and needs its Java object in place.
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(ConstructorSignature, this, args);
            }
            finally
            {
                // The arguments hold only raw handles, so the string references are deleted only
                // after the Java call has finished with them.
                DeleteStrings(strings);
                // Keeps the Integer wrappers reachable until the JNI call is over, since only
                // their handles were passed in args.
                GC.KeepAlive(checkDigitDocNumber);
                GC.KeepAlive(checkDigitComposite);
                GC.KeepAlive(checkDigitOptionalData);
            }
        }

        /// <summary>
        /// The Integer-typed getters return a Java.Lang.Integer wrapper, and a null Java result
        /// comes back as null.
        /// </summary>
        public Java.Lang.Integer CheckDigitComposite
        {
            [Register("getCheckDigitComposite", "()Ljava/lang/Integer;", "")]
            get { return CallInteger("getCheckDigitComposite.()Ljava/lang/Integer;"); }
        }

        /// <summary>
        /// Each String getter converts the Java result to a managed string through CallString.
        /// </summary>
        public string CheckDigitDateOfBirth
        {
            [Register("getCheckDigitDateOfBirth", "()Ljava/lang/String;", "")]
            get { return CallString("getCheckDigitDateOfBirth.()Ljava/lang/String;"); }
        }

        public Java.Lang.Integer CheckDigitDocNumber
        {
            [Register("getCheckDigitDocNumber", "()Ljava/lang/Integer;", "")]
            get { return CallInteger("getCheckDigitDocNumber.()Ljava/lang/Integer;"); }
        }

        public string CheckDigitExpiryDate
        {
            [Register("getCheckDigitExpiryDate", "()Ljava/lang/String;", "")]
            get { return CallString("getCheckDigitExpiryDate.()Ljava/lang/String;"); }
        }

        public Java.Lang.Integer CheckDigitOptionalData
        {
            [Register("getCheckDigitOptionalData", "()Ljava/lang/Integer;", "")]
            get { return CallInteger("getCheckDigitOptionalData.()Ljava/lang/Integer;"); }
        }

        public string DateOfBirth6Digit
        {
            [Register("getDateOfBirth6Digit", "()Ljava/lang/String;", "")]
            get { return CallString("getDateOfBirth6Digit.()Ljava/lang/String;"); }
        }

        public string DateOfExpiry
        {
            [Register("getDateOfExpiry", "()Ljava/lang/String;", "")]
            get { return CallString("getDateOfExpiry.()Ljava/lang/String;"); }
        }

        public string DocumentNumber
        {
            [Register("getDocumentNumber", "()Ljava/lang/String;", "")]
            get { return CallString("getDocumentNumber.()Ljava/lang/String;"); }
        }

        public string DocumentType
        {
            [Register("getDocumentType", "()Ljava/lang/String;", "")]
            get { return CallString("getDocumentType.()Ljava/lang/String;"); }
        }

        public string IssuingStateOrOrganization
        {
            [Register("getIssuingStateOrOrganization", "()Ljava/lang/String;", "")]
            get { return CallString("getIssuingStateOrOrganization.()Ljava/lang/String;"); }
        }

        public string NameOfDocumentHolder
        {
            [Register("getNameOfDocumentHolder", "()Ljava/lang/String;", "")]
            get { return CallString("getNameOfDocumentHolder.()Ljava/lang/String;"); }
        }

        public string Nationality
        {
            [Register("getNationality", "()Ljava/lang/String;", "")]
            get { return CallString("getNationality.()Ljava/lang/String;"); }
        }

        public string OptionalData
        {
            [Register("getOptionalData", "()Ljava/lang/String;", "")]
            get { return CallString("getOptionalData.()Ljava/lang/String;"); }
        }

        public string OptionalData2
        {
            [Register("getOptionalData2", "()Ljava/lang/String;", "")]
            get { return CallString("getOptionalData2.()Ljava/lang/String;"); }
        }

        public string Sex
        {
            [Register("getSex", "()Ljava/lang/String;", "")]
            get { return CallString("getSex.()Ljava/lang/String;"); }
        }

        /// <summary>
        /// Each componentN method calls the Java method of the same name with no arguments;
        /// components 4, 13 and 15 return Integer, matching the Integer positions in ArgumentList,
        /// and all the rest return String.
        /// </summary>
        [Register("component1", "()Ljava/lang/String;", "")]
        public string Component1() { return CallString("component1.()Ljava/lang/String;"); }

        [Register("component10", "()Ljava/lang/String;", "")]
        public string Component10() { return CallString("component10.()Ljava/lang/String;"); }

        [Register("component11", "()Ljava/lang/String;", "")]
        public string Component11() { return CallString("component11.()Ljava/lang/String;"); }

        [Register("component12", "()Ljava/lang/String;", "")]
        public string Component12() { return CallString("component12.()Ljava/lang/String;"); }

        [Register("component13", "()Ljava/lang/Integer;", "")]
        public Java.Lang.Integer Component13() { return CallInteger("component13.()Ljava/lang/Integer;"); }

        [Register("component14", "()Ljava/lang/String;", "")]
        public string Component14() { return CallString("component14.()Ljava/lang/String;"); }

        [Register("component15", "()Ljava/lang/Integer;", "")]
        public Java.Lang.Integer Component15() { return CallInteger("component15.()Ljava/lang/Integer;"); }

        [Register("component2", "()Ljava/lang/String;", "")]
        public string Component2() { return CallString("component2.()Ljava/lang/String;"); }

        [Register("component3", "()Ljava/lang/String;", "")]
        public string Component3() { return CallString("component3.()Ljava/lang/String;"); }

        [Register("component4", "()Ljava/lang/Integer;", "")]
        public Java.Lang.Integer Component4() { return CallInteger("component4.()Ljava/lang/Integer;"); }

        [Register("component5", "()Ljava/lang/String;", "")]
        public string Component5() { return CallString("component5.()Ljava/lang/String;"); }

        [Register("component6", "()Ljava/lang/String;", "")]
        public string Component6() { return CallString("component6.()Ljava/lang/String;"); }

        [Register("component7", "()Ljava/lang/String;", "")]
        public string Component7() { return CallString("component7.()Ljava/lang/String;"); }

        [Register("component8", "()Ljava/lang/String;", "")]
        public string Component8() { return CallString("component8.()Ljava/lang/String;"); }

        [Register("component9", "()Ljava/lang/String;", "")]
        public string Component9() { return CallString("component9.()Ljava/lang/String;"); }

        /// <summary>
        /// Builds its arguments exactly like the constructor, then calls the Java copy method on
        /// this instance and wraps the Java object it returns.
        /// </summary>
        [Register("copy", CopySignature, "")]
        public unsafe Dg1ScanningResult Copy(string documentType, string issuingStateOrOrganization, string documentNumber, Java.Lang.Integer checkDigitDocNumber, string optionalData, string optionalData2, string dateOfBirth6Digit, string checkDigitDateOfBirth, string sex, string dateOfExpiry, string checkDigitExpiryDate, string nationality, Java.Lang.Integer checkDigitComposite, string nameOfDocumentHolder, Java.Lang.Integer checkDigitOptionalData)
        {
            IntPtr[] strings = NewStrings(documentType, issuingStateOrOrganization, documentNumber, optionalData, optionalData2, dateOfBirth6Digit, checkDigitDateOfBirth, sex, dateOfExpiry, checkDigitExpiryDate, nationality, nameOfDocumentHolder);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[15];
                FillArguments(args, strings, checkDigitDocNumber, checkDigitComposite, checkDigitOptionalData);
                // The method key is "copy." plus the full signature, the same name.signature form
                // the other lookups use.
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy." + CopySignature, this, args);
                // GetObject takes over the returned local reference and yields a managed wrapper
                // for that Java object.
                return GetObject<Dg1ScanningResult>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                DeleteStrings(strings);
                GC.KeepAlive(checkDigitDocNumber);
                GC.KeepAlive(checkDigitComposite);
                GC.KeepAlive(checkDigitOptionalData);
            }
        }

        [Register("describeContents", "()I", "")]
        public unsafe int DescribeContents()
        {
            // Called as an abstract (virtual) method, so the Java class's own implementation runs.
            return _members.InstanceMethods.InvokeAbstractInt32Method("describeContents.()I", this, null);
        }

        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public unsafe void WriteToParcel(Android.OS.Parcel parcel, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null parcel goes to Java as a null reference through HandleOf.
                args[0] = new JniArgumentValue(HandleOf(parcel));
                // The flags enum goes across JNI as its plain int value.
                args[1] = new JniArgumentValue((int)flags);
                _members.InstanceMethods.InvokeAbstractVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
            }
            finally
            {
                // Keeps the parcel wrapper alive until the Java call has returned, since only its
                // raw handle was passed.
                GC.KeepAlive(parcel);
            }
        }

        unsafe string CallString(string method)
        {
            // The nonvirtual call runs this Java class's method directly, with null for no
            // arguments.
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(method, this, null);
            // GetString converts the Java string and releases the local reference, because
            // ownership is transferred.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        unsafe Java.Lang.Integer CallInteger(string method)
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(method, this, null);
            // The Integer result is wrapped as a Java object rather than unboxed, so a missing
            // value stays distinguishable from zero.
            return GetObject<Java.Lang.Integer>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr HandleOf(Java.Lang.Object value)
        {
            // Maps a null wrapper to IntPtr.Zero, which Java receives as null.
            return value == null ? IntPtr.Zero : value.Handle;
        }

        static IntPtr[] NewStrings(params string[] values)
        {
            // One slot per input value, in the same order, so positions in the result match the
            // caller's argument list.
            var references = new IntPtr[values.Length];
            for (int index = 0; index < values.Length; index++)
                references[index] = JNIEnv.NewString(values[index]);
            return references;
        }

        static void DeleteStrings(IntPtr[] references)
        {
            // Frees every reference NewStrings created; the JNI local reference table is limited,
            // so these are released right after each call.
            foreach (IntPtr reference in references)
                JNIEnv.DeleteLocalRef(reference);
        }

        // Argument order follows the Java signature; the twelve strings are passed in declaration order.
        static unsafe void FillArguments(JniArgumentValue* args, IntPtr[] strings, Java.Lang.Integer checkDigitDocNumber, Java.Lang.Integer checkDigitComposite, Java.Lang.Integer checkDigitOptionalData)
        {
            // String index and argument slot differ once the first Integer is inserted:
            // strings[0..2] fill slots 0 to 2, slot 3 takes the first Integer, so strings[3]
            // (optionalData) lands in slot 4.
            args[0] = new JniArgumentValue(strings[0]);
            args[1] = new JniArgumentValue(strings[1]);
            args[2] = new JniArgumentValue(strings[2]);
            args[3] = new JniArgumentValue(HandleOf(checkDigitDocNumber));
            args[4] = new JniArgumentValue(strings[3]);
            args[5] = new JniArgumentValue(strings[4]);
            args[6] = new JniArgumentValue(strings[5]);
            args[7] = new JniArgumentValue(strings[6]);
            args[8] = new JniArgumentValue(strings[7]);
            args[9] = new JniArgumentValue(strings[8]);
            args[10] = new JniArgumentValue(strings[9]);
            args[11] = new JniArgumentValue(strings[10]);
            // Slot 12 takes the second Integer, which shifts strings[11] (nameOfDocumentHolder) to
            // slot 13.
            args[12] = new JniArgumentValue(HandleOf(checkDigitComposite));
            args[13] = new JniArgumentValue(strings[11]);
            // The last slot is the third Integer, filling all fifteen positions declared in
            // ArgumentList.
            args[14] = new JniArgumentValue(HandleOf(checkDigitOptionalData));
        }
    }
}
