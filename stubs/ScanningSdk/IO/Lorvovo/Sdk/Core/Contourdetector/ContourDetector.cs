// Stand-in for the scanning SDK's io.lorvovo.sdk.core.contourdetector.ContourDetector (no part holds it): finds document contours in images; a plain shell,
// with its nested Java enum Type.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Core.Contourdetector
{
	[Register ("io/lorvovo/sdk/core/contourdetector/ContourDetector", DoNotGenerateAcw = true)]
	public partial class ContourDetector : Java.Lang.Object
	{
		protected ContourDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("io/lorvovo/sdk/core/contourdetector/ContourDetector$Type", DoNotGenerateAcw = true)]
		public sealed partial class Type : Java.Lang.Enum
		{
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
