// Stand-in for the scanning SDK's IO.Lorvovo.Sdk.Contourdetector.DocumentAutoSnappingController (no part holds it): takes
// a picture when the contour frame handler reports a good document. The camera view delivers no frames, so it never snaps.
using System;
using IO.Lorvovo.Sdk.UI.Camera;

namespace IO.Lorvovo.Sdk.Contourdetector
{
	public partial class DocumentAutoSnappingController
	{
		readonly ILorvovoCameraView cameraView;
		readonly ContourDetectorFrameHandler frameHandler;
		float sensitivity;
		bool ignoreBadAspectRatio;

		DocumentAutoSnappingController (ILorvovoCameraView cameraView, ContourDetectorFrameHandler frameHandler)
		{
			this.cameraView = cameraView;
			this.frameHandler = frameHandler;
		}

		public static DocumentAutoSnappingController Attach (ILorvovoCameraView cameraView, ContourDetectorFrameHandler frameHandler)
		{
			return new DocumentAutoSnappingController (cameraView, frameHandler);
		}

		/// <summary>Whether a good detection takes the picture.</summary>
		public bool Enabled { get; set; }

		/// <summary>0 (slow) to 1 (snaps at once).</summary>
		public void SetSensitivity (float sensitivity) => this.sensitivity = sensitivity;

		public void SetIgnoreBadAspectRatio (bool ignoreBadAspectRatio) => this.ignoreBadAspectRatio = ignoreBadAspectRatio;
	}
}
