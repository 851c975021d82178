// Stand-in for ScanbotSDK.Xamarin.DocumentDetectionResult (the scanning SDK's Xamarin wrapper): the outcome of a document
// detection and the cropped image.
namespace ScanbotSDK.Xamarin
{
	public partial class DocumentDetectionResult
	{
		public DocumentDetectionStatus Status { get; set; }

		/// <summary>The cropped document image (an Android Bitmap).</summary>
		public object Image { get; set; }
	}
}
