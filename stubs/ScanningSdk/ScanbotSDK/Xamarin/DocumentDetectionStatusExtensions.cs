// Stand-in for ScanbotSDK.Xamarin.DocumentDetectionStatusExtensions (the scanning SDK's Xamarin wrapper): IsOk on a status.
namespace ScanbotSDK.Xamarin
{
	public static partial class DocumentDetectionStatusExtensions
	{
		/// <summary>True when a document was found.</summary>
		public static bool IsOk (this DocumentDetectionStatus status)
		{
			return status == DocumentDetectionStatus.Ok;
		}
	}
}
