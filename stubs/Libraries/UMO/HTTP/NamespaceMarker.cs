// Stand-in for the UMO.HTTP namespace of an outside library the app imports (ReceiptsPagerAdapter) but whose
// members it never calls: an internal marker only, so the using directive resolves; nothing of the library is provided.
namespace UMO.HTTP
{
	internal static partial class NamespaceMarker
	{
	}
}
