/*
 * Shows an expense PDF by loading the URL from the EXTRA_EXPENSE_PDF_URL extra into a WebView
 * through the Google Docs embedded viewer.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Browser.CustomTabs;
using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Fragments.Headless;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Galrolia.Core.Utils;
using com.evvonex.spendcatcher.Utils;
using AndroidX.AppCompat.App;

namespace com.evvonex.spendcatcher
{
    public class SpendCatcherPdfViewActivity : BaseActivity
    {
        public static readonly string EXTRA_EXPENSE_PDF_URL = "ExpensePdfUrl";

        WebView mWebView;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.spendcatcher_pdf_view_activity);
            // The extra URL is percent-encoded before being appended after "url=", so any query
            // characters in it stay part of the PDF address.
            string url = Intent.GetStringExtra(EXTRA_EXPENSE_PDF_URL);
            mWebView = FindViewById<WebView>(Resource.Id.wv_pdf_loader);
            mWebView.SetWebChromeClient(new WebChromeClient());
            // Setting a plain WebViewClient keeps page navigation inside this WebView rather than
            // handing it to an external browser.
            mWebView.SetWebViewClient(new WebViewClient());
            // JavaScript is turned on for the loaded viewer page.
            mWebView.Settings.JavaScriptEnabled = true;
            mWebView.LoadUrl("https://docs.google.com/gview?embedded=true&url=" + Android.Net.Uri.Encode(url));
        }
    }
}
