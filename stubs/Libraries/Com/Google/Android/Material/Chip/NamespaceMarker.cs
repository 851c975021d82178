// Stand-in for the Com.Google.Android.Material.Chip namespace (an older Material binding) the app imports (FieldHoldersImpl)
// but whose members it never calls: an internal marker only, so the using directive resolves.
namespace Com.Google.Android.Material.Chip
{
	internal static partial class NamespaceMarker
	{
	}
}
