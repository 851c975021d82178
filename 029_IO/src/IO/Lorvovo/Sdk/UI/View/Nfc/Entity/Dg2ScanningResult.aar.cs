/*
 * Wraps a Java object of the registered class so that managed code can build it, read it, copy it
 * and write it to a parcel through JNI. Every call goes through the single static `_members`
 * table. The constructor and `Copy` put 21 Integer handles into a stack-allocated argument block
 * through `SetArguments`. The property getters and the `ComponentN` methods all go through
 * `GetInteger`, and the Parcelable members forward to the Java `describeContents` and
 * `writeToParcel`. No field value is cached on the managed side, so each read is a separate JNI
 * call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace IO.Lorvovo.Sdk.UI.View.Nfc.Entity
{
    [Register("io/lorvovo/sdk/ui/view/nfc/entity/Dg2ScanningResult", DoNotGenerateAcw = true)]
    public sealed class Dg2ScanningResult : Java.Lang.Object, IParcelable
    {
        /// <summary>
        /// JNI parameter list of 21 `java.lang.Integer` descriptors, in three rows of seven, in the
        /// same order as the constructor and `Copy` parameters. The count must match the 21-slot
        /// buffers in both methods, or the Java method lookup fails or the arguments shift.
        /// </summary>
        private const string IntegerArguments = "("
            + "Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;"
            + "Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;"
            + "Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;"
            + ")";

        /// <summary>
        /// Appending V makes the descriptor return void, which is the form JNI needs for a
        /// constructor.
        /// </summary>
        private const string ConstructorSignature = IntegerArguments + "V";

        /// <summary>
        /// Uses the same 21 parameters, but the return type is this class itself, to match the Java
        /// `copy` method.
        /// </summary>
        private const string CopySignature = IntegerArguments + "Lio/lorvovo/sdk/ui/view/nfc/entity/Dg2ScanningResult;";

        /// <summary>
        /// Shared by every getter and every `componentN` call: it takes no arguments and returns a
        /// boxed Integer reference.
        /// </summary>
        private const string IntegerGetterSignature = "()Ljava/lang/Integer;";

        [Register("CREATOR")]
        public static new Android.OS.IParcelableCreator Creator
        {
            get
            {
                // Reads the static `CREATOR` field again on each access, looking it up by its name
                // plus its field descriptor, and wraps the returned local reference, which the
                // wrapper then owns.
                return Java.Lang.Object.GetObject<IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// JNI class handle of the bound Java class, taken from the shared member table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the shared table, so base-class invocation helpers resolve members against this
        /// Java class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Both threshold members point at this class's own Java class and managed type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; the transfer value decides whether the wrapper takes
        /// ownership of that JNI reference.
        /// </summary>
        internal Dg2ScanningResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", ConstructorSignature, "")]
        public unsafe Dg2ScanningResult(Integer numberOfImages, Integer version, Integer lengthOfRecord, Integer numberOfFacialImages, Integer facialRecordDataLength, Integer numberOfFeaturePoints, Integer gender, Integer eyeColor, Integer hairColor, Integer featureMask, Integer expression, Integer poseAngle, Integer poseAngleUncertainty, Integer faceImageType, Integer imageDataType, Integer imageWidth, Integer imageHeight, Integer imageColorspace, Integer sourceType, Integer deviceType, Integer quality)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor was given `IntPtr.Zero`, so a non-zero handle here means one
            // was already attached before this body ran. Returning early keeps a second Java
            // object from being created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // This array keeps all 21 wrappers referenced until the `finally` block, because only
            // their raw handle values are copied into the argument block.
            var values = new Integer[]
            {
                numberOfImages, version, lengthOfRecord, numberOfFacialImages, facialRecordDataLength, numberOfFeaturePoints, gender,
                eyeColor, hairColor, featureMask, expression, poseAngle, poseAngleUncertainty, faceImageType,
                imageDataType, imageWidth, imageHeight, imageColorspace, sourceType, deviceType, quality
            };
            try
            {
                // One slot per parameter. Stack memory is released when the method returns, so
                // nothing outlives the call.
                JniArgumentValue* args = stackalloc JniArgumentValue[21];
                SetArguments(args, values);
                // `StartCreateInstance` returns the new Java reference. `SetHandle` attaches it to
                // this wrapper before `FinishCreateInstance` runs with the same signature and
                // arguments, so that step sees this object already bound.
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(ConstructorSignature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(ConstructorSignature, this, args);
            }
            finally
            {
                // Without this, the collector could finalize an argument wrapper after its handle
                // was copied but before the JNI calls finish.
                System.GC.KeepAlive(values);
            }
        }

        /// <summary>
        /// Each property reads through the Java getter named in its `Register` attribute; nothing
        /// is cached, so every access is a separate JNI call.
        /// </summary>
        public Integer DeviceType
        {
            [Register("getDeviceType", IntegerGetterSignature, "")]
            get { return GetInteger("getDeviceType"); }
        }

        public Integer Expression
        {
            [Register("getExpression", IntegerGetterSignature, "")]
            get { return GetInteger("getExpression"); }
        }

        public Integer EyeColor
        {
            [Register("getEyeColor", IntegerGetterSignature, "")]
            get { return GetInteger("getEyeColor"); }
        }

        public Integer FaceImageType
        {
            [Register("getFaceImageType", IntegerGetterSignature, "")]
            get { return GetInteger("getFaceImageType"); }
        }

        public Integer FacialRecordDataLength
        {
            [Register("getFacialRecordDataLength", IntegerGetterSignature, "")]
            get { return GetInteger("getFacialRecordDataLength"); }
        }

        public Integer FeatureMask
        {
            [Register("getFeatureMask", IntegerGetterSignature, "")]
            get { return GetInteger("getFeatureMask"); }
        }

        public Integer Gender
        {
            [Register("getGender", IntegerGetterSignature, "")]
            get { return GetInteger("getGender"); }
        }

        public Integer HairColor
        {
            [Register("getHairColor", IntegerGetterSignature, "")]
            get { return GetInteger("getHairColor"); }
        }

        public Integer ImageColorspace
        {
            [Register("getImageColorspace", IntegerGetterSignature, "")]
            get { return GetInteger("getImageColorspace"); }
        }

        public Integer ImageDataType
        {
            [Register("getImageDataType", IntegerGetterSignature, "")]
            get { return GetInteger("getImageDataType"); }
        }

        public Integer ImageHeight
        {
            [Register("getImageHeight", IntegerGetterSignature, "")]
            get { return GetInteger("getImageHeight"); }
        }

        public Integer ImageWidth
        {
            [Register("getImageWidth", IntegerGetterSignature, "")]
            get { return GetInteger("getImageWidth"); }
        }

        public Integer LengthOfRecord
        {
            [Register("getLengthOfRecord", IntegerGetterSignature, "")]
            get { return GetInteger("getLengthOfRecord"); }
        }

        public Integer NumberOfFacialImages
        {
            [Register("getNumberOfFacialImages", IntegerGetterSignature, "")]
            get { return GetInteger("getNumberOfFacialImages"); }
        }

        public Integer NumberOfFeaturePoints
        {
            [Register("getNumberOfFeaturePoints", IntegerGetterSignature, "")]
            get { return GetInteger("getNumberOfFeaturePoints"); }
        }

        public Integer NumberOfImages
        {
            [Register("getNumberOfImages", IntegerGetterSignature, "")]
            get { return GetInteger("getNumberOfImages"); }
        }

        public Integer PoseAngle
        {
            [Register("getPoseAngle", IntegerGetterSignature, "")]
            get { return GetInteger("getPoseAngle"); }
        }

        public Integer PoseAngleUncertainty
        {
            [Register("getPoseAngleUncertainty", IntegerGetterSignature, "")]
            get { return GetInteger("getPoseAngleUncertainty"); }
        }

        public Integer Quality
        {
            [Register("getQuality", IntegerGetterSignature, "")]
            get { return GetInteger("getQuality"); }
        }

        public Integer SourceType
        {
            [Register("getSourceType", IntegerGetterSignature, "")]
            get { return GetInteger("getSourceType"); }
        }

        public Integer Version
        {
            [Register("getVersion", IntegerGetterSignature, "")]
            get { return GetInteger("getVersion"); }
        }

        /// <summary>
        /// Each `ComponentN` forwards to the Java method of the same lowercase name through
        /// `GetInteger`; which value it returns is decided on the Java side. They are listed in
        /// string order, so `component10` to `component19` come before `component2`.
        /// </summary>
        [Register("component1", IntegerGetterSignature, "")]
        public Integer Component1() { return GetInteger("component1"); }

        [Register("component10", IntegerGetterSignature, "")]
        public Integer Component10() { return GetInteger("component10"); }

        [Register("component11", IntegerGetterSignature, "")]
        public Integer Component11() { return GetInteger("component11"); }

        [Register("component12", IntegerGetterSignature, "")]
        public Integer Component12() { return GetInteger("component12"); }

        [Register("component13", IntegerGetterSignature, "")]
        public Integer Component13() { return GetInteger("component13"); }

        [Register("component14", IntegerGetterSignature, "")]
        public Integer Component14() { return GetInteger("component14"); }

        [Register("component15", IntegerGetterSignature, "")]
        public Integer Component15() { return GetInteger("component15"); }

        [Register("component16", IntegerGetterSignature, "")]
        public Integer Component16() { return GetInteger("component16"); }

        [Register("component17", IntegerGetterSignature, "")]
        public Integer Component17() { return GetInteger("component17"); }

        [Register("component18", IntegerGetterSignature, "")]
        public Integer Component18() { return GetInteger("component18"); }

        [Register("component19", IntegerGetterSignature, "")]
        public Integer Component19() { return GetInteger("component19"); }

        [Register("component2", IntegerGetterSignature, "")]
        public Integer Component2() { return GetInteger("component2"); }

        [Register("component20", IntegerGetterSignature, "")]
        public Integer Component20() { return GetInteger("component20"); }

        [Register("component21", IntegerGetterSignature, "")]
        public Integer Component21() { return GetInteger("component21"); }

        [Register("component3", IntegerGetterSignature, "")]
        public Integer Component3() { return GetInteger("component3"); }

        [Register("component4", IntegerGetterSignature, "")]
        public Integer Component4() { return GetInteger("component4"); }

        [Register("component5", IntegerGetterSignature, "")]
        public Integer Component5() { return GetInteger("component5"); }

        [Register("component6", IntegerGetterSignature, "")]
        public Integer Component6() { return GetInteger("component6"); }

        [Register("component7", IntegerGetterSignature, "")]
        public Integer Component7() { return GetInteger("component7"); }

        [Register("component8", IntegerGetterSignature, "")]
        public Integer Component8() { return GetInteger("component8"); }

        [Register("component9", IntegerGetterSignature, "")]
        public Integer Component9() { return GetInteger("component9"); }

        /// <summary>
        /// Calls the Java `copy` method on this object with the 21 given values and returns a
        /// wrapper for the object it produces. A null argument is sent as a null Java reference,
        /// and what Java does with it is up to that method.
        /// </summary>
        [Register("copy", CopySignature, "")]
        public unsafe Dg2ScanningResult Copy(Integer numberOfImages, Integer version, Integer lengthOfRecord, Integer numberOfFacialImages, Integer facialRecordDataLength, Integer numberOfFeaturePoints, Integer gender, Integer eyeColor, Integer hairColor, Integer featureMask, Integer expression, Integer poseAngle, Integer poseAngleUncertainty, Integer faceImageType, Integer imageDataType, Integer imageWidth, Integer imageHeight, Integer imageColorspace, Integer sourceType, Integer deviceType, Integer quality)
        {
            var values = new Integer[]
            {
                numberOfImages, version, lengthOfRecord, numberOfFacialImages, facialRecordDataLength, numberOfFeaturePoints, gender,
                eyeColor, hairColor, featureMask, expression, poseAngle, poseAngleUncertainty, faceImageType,
                imageDataType, imageWidth, imageHeight, imageColorspace, sourceType, deviceType, quality
            };
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[21];
                SetArguments(args, values);
                // The lookup key is the Java name plus the signature, for example
                // "copy.(Ljava/lang/Integer;...)Lio/lorvovo/sdk/ui/view/nfc/entity/Dg2ScanningResult;".
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy." + CopySignature, this, args);
                // The returned local reference is handed to the wrapper, which takes ownership of
                // it.
                return Java.Lang.Object.GetObject<Dg2ScanningResult>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the argument wrappers reachable until the nonvirtual call has returned.
                System.GC.KeepAlive(values);
            }
        }

        [Register("describeContents", "()I", "")]
        public unsafe int DescribeContents()
        {
            // Invoked as abstract, so the call dispatches on the Java object's actual class. It
            // takes no arguments, hence null.
            return _members.InstanceMethods.InvokeAbstractInt32Method("describeContents.()I", this, null);
        }

        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public unsafe void WriteToParcel(Parcel parcel, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null parcel is sent as a null Java reference instead of being rejected here.
                args[0] = new JniArgumentValue(parcel == null ? IntPtr.Zero : parcel.Handle);
                args[1] = new JniArgumentValue((int)flags);
                _members.InstanceMethods.InvokeAbstractVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
            }
            finally
            {
                // Keeps the parcel wrapper alive while its raw handle sits in the argument block.
                System.GC.KeepAlive(parcel);
            }
        }

        /// <summary>
        /// Builds the lookup key from the Java method name and the shared getter signature. For
        /// example, `getGender` becomes `"getGender.()Ljava/lang/Integer;"`. It then invokes that
        /// method nonvirtually with no arguments and wraps the returned local reference, which the
        /// wrapper then owns.
        /// </summary>
        private unsafe Integer GetInteger(string javaMethodName)
        {
            JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(javaMethodName + "." + IntegerGetterSignature, this, null);
            return Java.Lang.Object.GetObject<Integer>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Copies each wrapper's handle into the slot at the same index, turning null into
        /// `IntPtr.Zero`. The caller must provide at least `values.Length` slots (21 in both
        /// callers), since nothing here checks bounds.
        /// </summary>
        private static unsafe void SetArguments(JniArgumentValue* args, Integer[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                args[i] = new JniArgumentValue(values[i] == null ? IntPtr.Zero : values[i].Handle);
            }
        }

        /// <summary>
        /// One member table for the class, keyed by the Java class name; every field, constructor
        /// and method lookup in this class resolves through it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ui/view/nfc/entity/Dg2ScanningResult", typeof(Dg2ScanningResult));
    }
}
