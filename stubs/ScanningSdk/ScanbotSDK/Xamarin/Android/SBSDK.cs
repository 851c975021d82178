// Stand-in for ScanbotSDK.Xamarin.Android.SBSDK (the scanning SDK's Xamarin wrapper): the SDK's entry point. The licence
// check always answers "not valid" whatever key Initialize is given, so the licensed operations refuse to run.
using System;
using Android.Content;
using Android.Graphics;

namespace ScanbotSDK.Xamarin.Android
{
	public static partial class SBSDK
	{
		/// <summary>The context given to Initialize; null while the SDK is uninitialised.</summary>
		public static Context ApplicationContext { get; private set; }

		/// <summary>Keeps the context. The key is not checked here: IsLicenseValid answers for it.</summary>
		public static void Initialize (Context context, string licenseKey)
		{
			ApplicationContext = context;
		}

		/// <summary>Always false: no licence key is valid in this build.</summary>
		public static bool IsLicenseValid () => false;

		public static DocumentDetectionResult DetectDocument (Bitmap bitmap)
		{
			CheckLicense ();
			return null;
		}

		public static global::Android.Net.Uri CreatePDF (global::Android.Net.Uri [] images, global::Android.Net.Uri pdfOutputUri, PDFPageSize pageSize)
		{
			CheckLicense ();
			return null;
		}

		public static Bitmap RotateImage (Bitmap bitmap, float degrees)
		{
			CheckLicense ();
			return null;
		}

		static void CheckLicense ()
		{
			if (!IsLicenseValid ())
				throw new InvalidOperationException ("The scanning SDK licence is not valid.");
		}
	}
}
