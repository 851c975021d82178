/*
 * IDCScanner is the managed contract for the Java interface io/lorvovo/sdk/dcscanner/DCScanner. It
 * has six methods, and each takes image input plus an orientation and returns a nullable
 * DisabilityCertificateRecognizerResultInfo. Two of the methods take a Bitmap. The other four take
 * a byte array with its width and height, and the parameter names label that array as image, nv21
 * or bgr. Each Register attribute ties a method to its Java name and JNI signature, and it names a
 * handler getter on IDCScannerInvoker, the type that the interface-level attribute names for
 * wrapping Java objects that implement this interface. Any change to a name or signature string
 * must match the Java side exactly.
 */
using Android.Runtime;
using System;

/// <summary>
/// This delegate describes a native callback that receives the JNI environment, a class or object
/// handle, one reference argument and three ints, and returns a reference. That shape matches the
/// four "([BIII)L..." methods: a byte array, width, height and orientation, returning a result
/// object.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLIII_L(IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, int p3);
/// <summary>
/// This delegate describes a native callback that receives the JNI environment, a handle, one
/// reference and one int, and returns a reference. That shape matches the two
/// "(Landroid/graphics/Bitmap;I)L..." methods, which take a Bitmap and an orientation.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLI_L(IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
/// <summary>
/// This delegate describes a native callback that receives the JNI environment, a handle and one
/// reference argument, and returns a bool.
/// </summary>
internal delegate bool _JniMarshal_PPL_Z(IntPtr jnienv, IntPtr klass, IntPtr p0);

namespace IO.Lorvovo.Sdk.Dcscanner
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/interface[@name='DCScanner']"
    [global::Android.Runtime.Register("io/lorvovo/sdk/dcscanner/DCScanner", "", "IO.Lorvovo.Sdk.Dcscanner.IDCScannerInvoker")]
    public interface IDCScanner : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/interface[@name='DCScanner']/method[@name='detectAndRecognizeDCBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("detectAndRecognizeDCBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "GetDetectAndRecognizeDCBitmap_Landroid_graphics_Bitmap_IHandler:IO.Lorvovo.Sdk.Dcscanner.IDCScannerInvoker, Lorvovo.DC.SDK.v3")]
        global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo? DetectAndRecognizeDCBitmap(global::Android.Graphics.Bitmap? image, int orientation);

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/interface[@name='DCScanner']/method[@name='detectAndRecognizeDCJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register("detectAndRecognizeDCJPEG", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "GetDetectAndRecognizeDCJPEG_arrayBIIIHandler:IO.Lorvovo.Sdk.Dcscanner.IDCScannerInvoker, Lorvovo.DC.SDK.v3")]
        global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo? DetectAndRecognizeDCJPEG(byte[] image, int width, int height, int orientation);

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/interface[@name='DCScanner']/method[@name='recognizeDC' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register("recognizeDC", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "GetRecognizeDC_arrayBIIIHandler:IO.Lorvovo.Sdk.Dcscanner.IDCScannerInvoker, Lorvovo.DC.SDK.v3")]
        global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo? RecognizeDC(byte[] nv21, int width, int height, int orientation);

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/interface[@name='DCScanner']/method[@name='recognizeDCBGR' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register("recognizeDCBGR", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "GetRecognizeDCBGR_arrayBIIIHandler:IO.Lorvovo.Sdk.Dcscanner.IDCScannerInvoker, Lorvovo.DC.SDK.v3")]
        global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo? RecognizeDCBGR(byte[] bgr, int width, int height, int orientation);

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/interface[@name='DCScanner']/method[@name='recognizeDCBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("recognizeDCBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "GetRecognizeDCBitmap_Landroid_graphics_Bitmap_IHandler:IO.Lorvovo.Sdk.Dcscanner.IDCScannerInvoker, Lorvovo.DC.SDK.v3")]
        global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo? RecognizeDCBitmap(global::Android.Graphics.Bitmap? image, int orientation);

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/interface[@name='DCScanner']/method[@name='recognizeDCJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register("recognizeDCJPEG", "([BIII)Lio/lorvovo/dcscanner/model/DisabilityCertificateRecognizerResultInfo;", "GetRecognizeDCJPEG_arrayBIIIHandler:IO.Lorvovo.Sdk.Dcscanner.IDCScannerInvoker, Lorvovo.DC.SDK.v3")]
        global::IO.Lorvovo.Dcscanner.Model.DisabilityCertificateRecognizerResultInfo? RecognizeDCJPEG(byte[] image, int width, int height, int orientation);

    }
}
