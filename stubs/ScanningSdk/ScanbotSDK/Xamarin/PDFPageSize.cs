// Stand-in for ScanbotSDK.Xamarin.PDFPageSize (the scanning SDK's Xamarin wrapper): the page size of a created PDF.
namespace ScanbotSDK.Xamarin
{
	public enum PDFPageSize
	{
		FromImage
	}
}
