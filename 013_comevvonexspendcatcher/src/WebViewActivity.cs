/*
 * Shows a web page or a downloaded receipt inside a WebView, with a toolbar back button and a menu
 * item that opens the same URL outside the app. The activity takes the URL and title from intent
 * extras and hands all loading to a nested WebViewClient that holds the same WebView and URL. For
 * the configured help URL it first checks that the address is absolute http or https, and shows an
 * error dialog otherwise. The client can also write downloaded receipt bytes to a local file and
 * render them through a bundled viewer page. It clears the WebView before the activity finishes.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using com.evvonex.spendcatcher;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Galrolia.Core.Services;
using Galrolia.Core.Utils;
using System.IO;
using System.Net;
using AndroidX.AppCompat.Widget;

namespace com.evvonex.spendcatcher
{
    public class WebViewActivity : BaseActivity
    {
        public static readonly string EXTRA_URL = "com.evvonex.spendcatcher.activity.WebViewActivity.EXTRA_URL";
        public static readonly string EXTRA_Title = "com.evvonex.spendcatcher.activity.WebViewActivity.EXTRA_Title";

        #region Members
        WebView mWebView;
        string mUrl;

        CustomWebViewClient mWebViewClient;
        #endregion Members

        #region Life Cycle

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ActivityWebView);

            mWebView = FindViewById<WebView>(Resource.Id.web_view);
            // EXTRA_URL must be supplied: the client constructor calls Equals on it, so a null URL
            // throws there.
            mUrl = Intent.GetStringExtra(EXTRA_URL);

            mWebViewClient = new CustomWebViewClient(this, mWebView, mUrl);
            mWebView.SetWebViewClient(mWebViewClient);

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            toolbar.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            toolbar.SetTitleTextColor(Color.White);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(
                this,
                "\uf3cf",
                Color.White,
                30,
                30,
                "IonIcons.ttf"
            ));


            // Only the help URL is validated. Example: an address without a scheme fails TryCreate
            // with UriKind.Absolute and shows the error; an ftp address parses but fails the
            // scheme test.
            if (mWebViewClient.isHelpURL)
            {
                Uri uri;
                var validUri = Uri.TryCreate(mUrl, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
                if (!validUri)
                {
                    mWebViewClient.ShowInvalidError();
                }
                else
                    LoadWebview();
            }
            else
                LoadWebview();

            // If the title extra is absent, GetStringExtra returns null and the toolbar shows no
            // title.
            Title = Intent.GetStringExtra(EXTRA_Title);

        }

        void LoadWebview()
        {
            mWebViewClient.LoadWebView();
        }

        #endregion Life Cycle


        #region Action Bar

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.web_view_actionbar_menu, menu);

            // Both spans cover the whole label, from 0 to its length, so the menu text uses the
            // regular app font and a white color on the colored toolbar.
            Typeface type = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
            Android.Text.SpannableString s = new Android.Text.SpannableString(Labels.GetLoggedUserLabel(Labels.LabelEnum.COPY_LINK));
            s.SetSpan(new CustomTypefaceSpan("", type), 0, s.Length(), 0);
            s.SetSpan(new ForegroundColorSpan(Color.White), 0, s.Length(), SpanTypes.ExclusiveExclusive);
            menu.FindItem(Resource.Id.action_copy_link).SetTitle(s);

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    mWebViewClient.OnCancel();
                    return true;
                case Resource.Id.action_copy_link:
                    try
                    {
                        // Opens mUrl with ACTION_VIEW in another app. If no app handles it or the
                        // URL cannot be used, the exception is shown in an error dialog instead of
                        // crashing.
                        StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(mUrl)));
                    }
                    catch (System.Exception e)
                    {
                        this.ShowErrorDialog(e);
                    }
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        #endregion Action Bar


        #region Events


        /// <summary>
        /// Back first walks the WebView history. Only on the first page does it dispose the WebView
        /// and close the activity.
        /// </summary>
        public override void OnBackPressed()
        {
            if (mWebView.CanGoBack())
                mWebView.GoBack();
            else
                mWebViewClient.OnCancel();
        }

        /// <summary>
        /// Holds the WebView, URL and optional progress bar shared with the activity, so it can
        /// reload pages, report errors through the activity and finish it.
        /// </summary>
        public class CustomWebViewClient : WebViewClient
        {
            BaseActivity mActivity;
            WebView mWebView;
            ProgressBar mProgressBar;
            string mUrl;
            bool checkOnPageStartedCalled = false;
           /// <summary>
           /// True when the URL matches the help URL from Preferences, ignoring case. It decides
           /// both the scheme check in OnCreate and whether load errors are reported.
           /// </summary>
           public bool isHelpURL = false;

            public CustomWebViewClient(BaseActivity activity, WebView webView, string url)
            {
                mActivity = activity;
                mWebView = webView;
                mUrl = url;
                isHelpURL = mUrl.Equals(Preferences.Instance.MOBMobileUserHelp, System.StringComparison.OrdinalIgnoreCase);
            }

            public CustomWebViewClient(BaseActivity activity, WebView webView, ProgressBar progressBar, string url)
                : this(activity, webView, url)
            {
                mProgressBar = progressBar;
            }

            /// <summary>
            /// Records that a page load began; OnPageFinished uses the flag to retry a load that
            /// finished without ever starting.
            /// </summary>
            public override void OnPageStarted(WebView view, string url, Bitmap favicon)
            {
                checkOnPageStartedCalled = true;
            }

            /// <summary>
            /// Every error report, including one for a failing sub-resource, goes to
            /// ShowInvalidError, which reports only for the help URL.
            /// </summary>
            public override void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error)
            {
                ShowInvalidError();
            }

            public void ShowInvalidError()
            {
                if (isHelpURL)
                {
                    // The exception is thrown and caught at once so that the label message reaches
                    // ShowErrorDialog, which takes an exception.
                    try
                    {
                        throw new ValidationException(Labels.GetLoggedUserLabel(Labels.LabelEnum.ACTIVATION_ERROR_INVALID_URL));
                    }
                    catch (System.Exception ex)
                    {
                        mActivity.ShowErrorDialog(ex);
                    }
                }
            }

            public override void OnPageFinished(WebView view, string url)
            {
                // The load is repeated only if OnPageStarted never fired. Once any page start has
                // been seen the flag is never reset, so later finishes do not reload.
                if (!checkOnPageStartedCalled)
                {
                    LoadWebView();
                }
            }

            public void LoadWebView()
            {
                // Needs a live WebView and a non-empty URL; after DisposeWebView has nulled the
                // WebView, calls here do nothing.
                if (mWebView != null && !string.IsNullOrEmpty(mUrl))
                {

                    ConfigureWebView();

                    mWebView.LoadUrl(mUrl);
                }
            }

            void ConfigureWebView()
            {
                if (mWebView != null)
                {
                    mWebView.Invalidate();
                    // Scripts may run and open windows. Wide viewport with overview mode fits the
                    // page to the screen width, and zoom stays available.
                    mWebView.Settings.JavaScriptEnabled = true;
                    mWebView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
                    mWebView.Settings.LoadWithOverviewMode = true;
                    mWebView.Settings.UseWideViewPort = true;
                    mWebView.Settings.SetSupportZoom(true);
                    mWebView.Settings.BuiltInZoomControls = true;
                }
            }

            void ConfigureWebViewForLocalResource()
            {
                if (mWebView != null)
                {
                    ConfigureWebView();

                    // File access is allowed so the viewer page can read the receipt file through
                    // a file URL, while universal access from file URLs stays off.
                    mWebView.Settings.AllowFileAccess = true;
                    mWebView.Settings.AllowFileAccessFromFileURLs = true;
                    mWebView.Settings.AllowUniversalAccessFromFileURLs = false;
                    mWebView.Settings.SetPluginState(WebSettings.PluginState.OnDemand);
                }
            }

            public void ReloadLocalResource(string fileExtention)
            {
                if (mWebView != null)
                {
                    ConfigureWebViewForLocalResource();

                    // The file is always named Receipt plus the given extension in the default
                    // folder, so each download replaces the previous one.
                    string filePath = AndroidXUtils.GetFilePath("Receipt." + fileExtention, AndroidXUtils.FolderType.Default, true);

                    // The local path is URL-encoded into the viewer's file query parameter.
                    // Example: WebUtility.UrlEncode turns slashes into %2F and spaces into plus
                    // signs.
                    string url = "file:///android_asset/pdfjs/web/viewer.html?file=file:///" + WebUtility.UrlEncode(filePath);

                    mWebView.LoadUrl(url);

                    if (mProgressBar != null)
                        mProgressBar.Visibility = ViewStates.Gone;
                }
            }

            public void LoadWebViewFromSource(string downloadPath, string fileExtention)
            {
                // Does nothing unless the WebView, the download path and the extension are all
                // present.
                if (mWebView != null && !string.IsNullOrEmpty(downloadPath) && !string.IsNullOrEmpty(fileExtention))
                {
                    ConfigureWebViewForLocalResource();

                    // With a progress bar, the bar shows progress; without one, TaskConfigurator
                    // shows its own progress dialog instead.
                    if (mProgressBar != null)
                        mProgressBar.Visibility = ViewStates.Visible;

                    // Filled by the background download and read in Then, which runs after the
                    // download task completes, so the bytes are set before they are written.
                    byte[] downloadedBytes = null;

                    TaskConfigurator
                        .Create(mActivity)
                        .SetWithProgress(mProgressBar == null)
                        .Then(() =>
                        {
                            string filePath = AndroidXUtils.GetFilePath("Receipt." + fileExtention, AndroidXUtils.FolderType.Default, true);

                            try
                            {
                                // Deleting first and then writing replaces the earlier receipt
                                // file. Write or load errors are caught and ignored, and the
                                // progress bar is still hidden below.
                                if (File.Exists(filePath))
                                {
                                    File.Delete(filePath);
                                }
                                File.WriteAllBytes(filePath, downloadedBytes);

                                string url = "file:///android_asset/pdfjs/web/viewer.html?file=file:///" + WebUtility.UrlEncode(filePath);
                                mWebView.LoadUrl(url);
                            }
                            catch (System.Exception)
                            {
                            }

                            if (mProgressBar != null)
                                mProgressBar.Visibility = ViewStates.Gone;
                        })
                        .Catch((e) =>
                        {
                            if (mProgressBar != null)
                                mProgressBar.Visibility = ViewStates.Gone;
                        })
                        .Start(System.Threading.Tasks.Task.Run(async () =>
                        {
                            downloadedBytes = await ReceiptService.Instance.DownloadFileBytesAsync(downloadPath);
                        }));
                }
            }

            /// <summary>
            /// Stops loading and shows a blank page before dropping the reference, so later load
            /// calls see a null WebView and return.
            /// </summary>
            public void DisposeWebView()
            {
               
                    if (mWebView == null)
                        return;
                    mWebView.StopLoading();
                    mWebView.LoadUrl("about:blank");
                    mWebView = null;
                
            }

            /// <summary>
            /// The toolbar home item and back both end here: the WebView is cleared, then the
            /// activity is finished if it is set.
            /// </summary>
            public void OnCancel()
            {
                DisposeWebView();

                mActivity?.Finish();
            }
        }
        #endregion Events
    }
}
