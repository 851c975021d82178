// Stand-in for the Universal.Helpers namespace of an outside library the app imports (ReceiptsActivity) but whose
// members it never calls: an internal marker only, so the using directive resolves; nothing of the library is provided.
namespace Universal.Helpers
{
	internal static partial class NamespaceMarker
	{
	}
}
