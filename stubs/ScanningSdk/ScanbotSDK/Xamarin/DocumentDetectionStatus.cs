// Stand-in for ScanbotSDK.Xamarin.DocumentDetectionStatus (the scanning SDK's Xamarin wrapper): whether a document was found.
namespace ScanbotSDK.Xamarin
{
	public enum DocumentDetectionStatus
	{
		Ok,
		ErrorNothingDetected
	}
}
