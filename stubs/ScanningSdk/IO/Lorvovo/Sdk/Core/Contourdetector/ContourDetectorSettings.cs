// Stand-in for the scanning SDK's io.lorvovo.sdk.core.contourdetector.ContourDetectorSettings (no part holds it): the contour detector's settings; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Core.Contourdetector
{
	[Register ("io/lorvovo/sdk/core/contourdetector/ContourDetectorSettings", DoNotGenerateAcw = true)]
	public partial class ContourDetectorSettings : Java.Lang.Object
	{
		protected ContourDetectorSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
