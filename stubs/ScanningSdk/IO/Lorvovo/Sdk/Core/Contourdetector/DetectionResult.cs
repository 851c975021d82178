// Stand-in for the scanning SDK's io.lorvovo.sdk.core.contourdetector.DetectionResult (no part holds it): the Java enum
// of contour-detection outcomes; each value named by the code is one distinct instance.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Core.Contourdetector
{
	[Register ("io/lorvovo/sdk/core/contourdetector/DetectionResult", DoNotGenerateAcw = true)]
	public sealed partial class DetectionResult : Java.Lang.Enum
	{
		/// <summary>
		/// Each value wraps a null handle with no Java peer, unlike the binding, which reads the
		/// Java enum constant through JNI.
		/// </summary>
		public static DetectionResult Ok { get; } = new DetectionResult (IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
		public static DetectionResult OkButTooSmall { get; } = new DetectionResult (IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
		public static DetectionResult OkButBadAngles { get; } = new DetectionResult (IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
		public static DetectionResult OkButBadAspectRatio { get; } = new DetectionResult (IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
		public static DetectionResult ErrorNothingDetected { get; } = new DetectionResult (IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
		public static DetectionResult ErrorTooNoisy { get; } = new DetectionResult (IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
		public static DetectionResult ErrorTooDark { get; } = new DetectionResult (IntPtr.Zero, JniHandleOwnership.DoNotTransfer);

		internal DetectionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
