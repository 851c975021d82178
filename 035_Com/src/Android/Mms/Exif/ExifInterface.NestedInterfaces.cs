/*
 * Declares the JNI member table of the ExifInterface peer, one bound instance method, and thirteen
 * nested Java interfaces exposed as empty .NET interfaces. WriteExif converts a .NET Stream into a
 * local Java OutputStream reference and hands it, with the bitmap's handle, to the Java writeExif
 * method through the member table. It then deletes that reference and keeps both arguments alive
 * until the call returns. The Register attribute on each nested interface gives its Java $-nested
 * name and the invoker type used to view a Java object through that interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Mms.Exif {
	// The piece of ExifInterface that the other pieces use but none declares: the shared member table,
	// WriteExif (called by n_WriteExif_…), and the Java nested interfaces whose invokers are in ExifInterface.ContrastToGpsLatitudeRef.cs and
	// ExifInterface.SensingMethodToYCbCrPositioning.cs.
	public partial class ExifInterface : global::Java.Lang.Object {

		/// <summary>
		/// Keyed by the Java class name; instance calls such as WriteExif look up their Java
		/// methods through it, so the class string must match the Java class or lookup fails at run
		/// time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/mms/exif/ExifInterface", typeof (ExifInterface));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInterface']/method[@name='writeExif' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='java.io.OutputStream']]"
		[Register ("writeExif", "(Landroid/graphics/Bitmap;Ljava/io/OutputStream;)V", "GetWriteExif_Landroid_graphics_Bitmap_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void WriteExif (global::Android.Graphics.Bitmap bmap, global::System.IO.Stream exifOutStream)
		{
			// The id joins the Java method name and its JNI descriptor with a dot; together they
			// identify which Java overload is called.
			const string __id = "writeExif.(Landroid/graphics/Bitmap;Ljava/io/OutputStream;)V";
			// Wraps the .NET stream in a Java OutputStream and returns a local reference, which
			// this method owns and must delete.
			IntPtr native_exifOutStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (exifOutStream);
			try {
				// stackalloc places the two-argument array on the stack for the call, so no heap
				// allocation is made.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null bitmap is passed as a null Java reference (IntPtr.Zero) rather than
				// dereferenced.
				__args [0] = new JniArgumentValue ((bmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bmap).Handle);
				__args [1] = new JniArgumentValue (native_exifOutStream);
				// Virtual dispatch means an override of writeExif in a Java subclass runs instead
				// of the base method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Placed in finally, so the local reference is released even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_exifOutStream);
				// Both arguments went to Java only as raw handles, so KeepAlive stops the GC from
				// collecting them before the call completes.
				GC.KeepAlive (bmap);
				GC.KeepAlive (exifOutStream);
			}
		}

		[Register ("com/android/mms/exif/ExifInterface$Contrast", "", "Com.Android.Mms.Exif.ExifInterface/IContrastInvoker")]
		public partial interface IContrast : IJavaObject, IJavaPeerable {
		}

		[Register ("com/android/mms/exif/ExifInterface$ExposureMode", "", "Com.Android.Mms.Exif.ExifInterface/IExposureModeInvoker")]
		public partial interface IExposureMode : IJavaObject, IJavaPeerable {
		}

		[Register ("com/android/mms/exif/ExifInterface$ExposureProgram", "", "Com.Android.Mms.Exif.ExifInterface/IExposureProgramInvoker")]
		public partial interface IExposureProgram : IJavaObject, IJavaPeerable {
		}

		[Register ("com/android/mms/exif/ExifInterface$FileSource", "", "Com.Android.Mms.Exif.ExifInterface/IFileSourceInvoker")]
		public partial interface IFileSource : IJavaObject, IJavaPeerable {
		}

		[Register ("com/android/mms/exif/ExifInterface$Flash", "", "Com.Android.Mms.Exif.ExifInterface/IFlashInvoker")]
		public partial interface IFlash : IJavaObject, IJavaPeerable {
		}

		[Register ("com/android/mms/exif/ExifInterface$GainControl", "", "Com.Android.Mms.Exif.ExifInterface/IGainControlInvoker")]
		public partial interface IGainControl : IJavaObject, IJavaPeerable {
		}

		[Register ("com/android/mms/exif/ExifInterface$GpsAltitudeRef", "", "Com.Android.Mms.Exif.ExifInterface/IGpsAltitudeRefInvoker")]
		public partial interface IGpsAltitudeRef : IJavaObject, IJavaPeerable {
		}

		[Register ("com/android/mms/exif/ExifInterface$GpsDifferential", "", "Com.Android.Mms.Exif.ExifInterface/IGpsDifferentialInvoker")]
		public partial interface IGpsDifferential : IJavaObject, IJavaPeerable {
		}

		[Register ("com/android/mms/exif/ExifInterface$SensingMethod", "", "Com.Android.Mms.Exif.ExifInterface/ISensingMethodInvoker")]
		public partial interface ISensingMethod : IJavaObject, IJavaPeerable {
		}

		[Register ("com/android/mms/exif/ExifInterface$Sharpness", "", "Com.Android.Mms.Exif.ExifInterface/ISharpnessInvoker")]
		public partial interface ISharpness : IJavaObject, IJavaPeerable {
		}

		[Register ("com/android/mms/exif/ExifInterface$SubjectDistance", "", "Com.Android.Mms.Exif.ExifInterface/ISubjectDistanceInvoker")]
		public partial interface ISubjectDistance : IJavaObject, IJavaPeerable {
		}

		[Register ("com/android/mms/exif/ExifInterface$WhiteBalance", "", "Com.Android.Mms.Exif.ExifInterface/IWhiteBalanceInvoker")]
		public partial interface IWhiteBalance : IJavaObject, IJavaPeerable {
		}

		[Register ("com/android/mms/exif/ExifInterface$YCbCrPositioning", "", "Com.Android.Mms.Exif.ExifInterface/IYCbCrPositioningInvoker")]
		public partial interface IYCbCrPositioning : IJavaObject, IJavaPeerable {
		}
	}
}
