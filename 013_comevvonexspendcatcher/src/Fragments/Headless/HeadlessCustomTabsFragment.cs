using Android.App;
using AndroidX.Browser.CustomTabs;
using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Helpers;
using Fragment = AndroidX.Fragment.App.Fragment;
using Uri = Android.Net.Uri;

namespace com.evvonex.spendcatcher.Fragments.Headless
{
    /// <summary>
    /// Opens web pages (single sign-on, forgotten password) in a browser custom tab for the login
    /// screens, and tells them when it is ready (ICustomTabsServiceListener).
    /// </summary>
    public class HeadlessCustomTabsFragment : Fragment
    {
        public interface ICustomTabsServiceListener
        {
            void OnHeadlessCustomTabsFragmentAttached();
        }

        ICustomTabsServiceListener Listener => ParentFragment as ICustomTabsServiceListener ?? Activity as ICustomTabsServiceListener;

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            RetainInstance = true;
        }

        public override void OnStart()
        {
            base.OnStart();
            Listener?.OnHeadlessCustomTabsFragmentAttached();
        }

        /// <summary>
        /// A hint that the page is likely to be opened next. Loading ahead needs a browser session
        /// bound through the custom tabs service, which this fragment does not bind, so the hint
        /// is not passed on.
        /// </summary>
        public void MayLaunchUrl(string url)
        {
        }

        public void OpenCustomTab(string url)
        {
            if (Activity == null || string.IsNullOrEmpty(url))
            {
                return;
            }
            var customTabsIntent = new CustomTabsIntent.Builder()
                .SetToolbarColor(StyleHelper.Instance.Colors.Primary)
                .SetShowTitle(true)
                .Build();
            customTabsIntent.LaunchUrl(Activity, Uri.Parse(url));
        }
    }
}
