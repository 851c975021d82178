// Stand-in for AndroidX.Core.Provider.FontRequest (AndroidX): a downloadable-font query (fonts are placeholders here).
using Android.Runtime;

namespace AndroidX.Core.Provider
{
	[Register ("androidx/core/provider/FontRequest", DoNotGenerateAcw = true)]
	public sealed partial class FontRequest : Java.Lang.Object
	{
		public FontRequest (string providerAuthority, string providerPackage, string query, int certificates) { Query = query; }
		public string Query { get; }
	}
}
