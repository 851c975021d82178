// Stand-in for ScanbotSDK.Xamarin.DocumentDetectionStatus (the scanning SDK's Xamarin wrapper): whether a document was found.
namespace ScanbotSDK.Xamarin
{
	public sealed partial class DocumentDetectionStatus
	{
		public static DocumentDetectionStatus Ok { get; } = new DocumentDetectionStatus (true);
		public static DocumentDetectionStatus ErrorNothingDetected { get; } = new DocumentDetectionStatus (false);

		readonly bool ok;

		DocumentDetectionStatus (bool ok)
		{
			this.ok = ok;
		}

		/// <summary>True when a document was found.</summary>
		public bool IsOk () => ok;
	}
}
