// Stand-in for Android.Gms.Common.Apis.Api (Google Play services): names an API a client asks for.
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/Api", DoNotGenerateAcw = true)]
	public sealed partial class Api : Java.Lang.Object
	{
		public Api (string name) { Name = name; }
		public string Name { get; }
	}
}
