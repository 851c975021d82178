// Stand-in for Android.Webkit.WebView (Android platform): LoadUrl records the URL with the host
// (AndroidStandIn.Device.OpenedUrls) and tells the client the page started and finished; there is no renderer.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Webkit
{
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public partial class WebView : Android.Widget.AbsoluteLayout
	{
		readonly List<string> history = new List<string> ();
		WebViewClient client;
		WebChromeClient chrome;

		public WebView (Context context) : base (context) { }
		public WebView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public WebView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public WebSettings Settings { get; } = new WebSettings ();
		public string Url => history.Count == 0 ? null : history [history.Count - 1];
		/// <summary>
		/// Gives the URL, since no page is read; Android gives the loaded page's title.
		/// </summary>
		public string Title => Url;
		public int Progress { get; private set; }
		public WebViewClient WebViewClient => client;
		public void SetWebViewClient (WebViewClient client) => this.client = client;
		public void SetWebChromeClient (WebChromeClient client) => chrome = client;

		public void LoadUrl (string url) => LoadUrl (url, null);
		public void LoadUrl (string url, IDictionary<string, string> additionalHttpHeaders)
		{
			history.Add (url);
			lock (AndroidStandIn.Device.OpenedUrls)
				AndroidStandIn.Device.OpenedUrls.Add (url);
			var c = client;
			AndroidStandIn.MainThread.Post (() => {
				c?.OnPageStarted (this, url, null);
				Progress = 100;
				c?.OnPageFinished (this, url);
			}, 0, this);
		}

		public void LoadData (string data, string mimeType, string encoding) => LoadUrl ("data:" + mimeType + "," + data);
		public void LoadDataWithBaseURL (string baseUrl, string data, string mimeType, string encoding, string historyUrl) => LoadUrl (baseUrl ?? "about:blank");
		public bool CanGoBack () => history.Count > 1;
		/// <summary>
		/// Only drops the newest entry: the client gets no page-started or page-finished calls,
		/// unlike Android's navigation back.
		/// </summary>
		public void GoBack () { if (history.Count > 1) history.RemoveAt (history.Count - 1); }
		public void StopLoading () => AndroidStandIn.MainThread.RemoveCallbacks (this);
		public void Reload () { if (Url != null) LoadUrl (Url); }
		public void ClearCache (bool includeDiskFiles) { }
		public void ClearHistory () => history.Clear ();
		public void OnPause () { }
		public void OnResume () { }
		public void Destroy () { }
	}
}
