// Stand-in for the scanning SDK's IO.Lorvovo.Sdk.ScanbotSDK (the SDK object the app creates per screen; no part holds it):
// hands out the contour detector and the image processor. Its licence is never valid, so they find and process nothing.
using Android.Content;

namespace IO.Lorvovo.Sdk
{
	public partial class ScanbotSDK
	{
		public ScanbotSDK (Context context)
		{
		}

		/// <summary>Always false: no licence key is valid in this build.</summary>
		public bool IsLicenseValid () => false;

		public IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector ContourDetector ()
		{
			return new IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector ();
		}

		public IO.Lorvovo.Sdk.Process.ImageProcessor ImageProcessor ()
		{
			return new IO.Lorvovo.Sdk.Process.ImageProcessor ();
		}
	}
}
