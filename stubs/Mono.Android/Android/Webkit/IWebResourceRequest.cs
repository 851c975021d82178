// Stand-in for Android.Webkit.IWebResourceRequest (Android platform).
using Android.Runtime;

namespace Android.Webkit
{
	[Register ("android/webkit/WebResourceRequest", "", "Android.Webkit.IWebResourceRequestInvoker")]
	public partial interface IWebResourceRequest : IJavaObject
	{
		Android.Net.Uri Url { get; }
		bool IsForMainFrame { get; }
		string Method { get; }
	}
}
