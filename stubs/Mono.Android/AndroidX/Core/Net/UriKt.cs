// Stand-in for AndroidX.Core.Net.UriKt (AndroidX core-ktx): a Uri to a file.
using Android.Runtime;

namespace AndroidX.Core.Net
{
	[Register ("androidx/core/net/UriKt", DoNotGenerateAcw = true)]
	public sealed partial class UriKt : Java.Lang.Object
	{
		UriKt () { }
		public static Java.IO.File ToFile (Android.Net.Uri uri) => new Java.IO.File (uri.Path);
	}
}
