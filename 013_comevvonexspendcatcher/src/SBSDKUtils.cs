/*
 * Keeps the Scanbot SDK licensed for the calling activity. IsScanBotLicenseValid first accepts an
 * SDK that is already initialized and valid. Next it tries initializing from the key kept in
 * default shared preferences. Finally it fetches a key through LoggedUser while a progress dialog
 * is shown. GetNewScanBotLicense saves a fetched key only when it differs from the stored one, and
 * InitializeScanBotSDK falls back to the stored key when given none.
 */
using Android.App;
using Android.Content;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Galrolia.Core.Utils;
using ScanbotSDK.Xamarin.Android;
using System;
using System.Threading.Tasks;

namespace com.evvonex.spendcatcher
{
    public static class SBSDKUtils
    {
        /// <summary>
        /// A null ApplicationContext means the SDK has not been initialized. The activity must be a
        /// BaseActivity, because the progress dialog is shown through its SupportFragmentManager.
        /// </summary>
        public static async Task<bool> IsScanBotLicenseValid(Activity activity)
        {
            if (SBSDK.ApplicationContext != null && SBSDK.IsLicenseValid())
            {
                return true;
            }
            // The stored key is tried only before the first initialization; an initialized but
            // invalid SDK goes straight to fetching a new key.
            if (SBSDK.ApplicationContext == null)
            {
                var storedKey = ReadScanBotLicenseKey();
                if (!string.IsNullOrEmpty(storedKey))
                {
                    InitializeScanBotSDK(storedKey);
                    if (SBSDK.IsLicenseValid())
                    {
                        return true;
                    }
                }
            }

            var welcomeLabel = new Android.Text.SpannableString(activity.GetString(Resource.String.please_wait));
            welcomeLabel.SetSpan(new CustomTypefaceSpan("", StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular)), 0, welcomeLabel.Length(), 0);

            Android.Text.SpannableString friendlyMessageWelcome = new Android.Text.SpannableString(Labels.GetLoggedUserLabel(Labels.LabelEnum.IntervierTextKey));
            friendlyMessageWelcome.SetSpan(new CustomTypefaceSpan("", StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular)), 0, friendlyMessageWelcome.Length(), 0);

            var loadingDialog = ProgressDialogFragment.NewInstance(welcomeLabel.ToString(), friendlyMessageWelcome.ToString());
            loadingDialog.SetHideMessage(false);
            loadingDialog.ShowAllowingStateLoss((activity as BaseActivity).SupportFragmentManager);
            // A null result (server key unchanged) and an empty result (the fetch threw) both skip
            // reinitialization and fall through to the expiry alert.
            string newLicenseKey = await GetNewScanBotLicense();
            if (loadingDialog != null) loadingDialog.DismissAllowingStateLoss();
            if (!string.IsNullOrEmpty(newLicenseKey))
            {
                InitializeScanBotSDK(newLicenseKey);
                if (SBSDK.IsLicenseValid())
                {
                    return true;
                }
            }

            var typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
            Android.Text.SpannableString expire = new Android.Text.SpannableString(Labels.GetLoggedUserLabel(Labels.LabelEnum.LicenseExpireFirstLineTextKeyAndroid));
            // Each span covers the whole text with no flags, so only the typeface changes.
            expire.SetSpan(new CustomTypefaceSpan("", typeface), 0, expire.ToString().Length, 0);

            Android.Text.SpannableString friendlyMessage = new Android.Text.SpannableString(Labels.GetLoggedUserLabel(Labels.LabelEnum.LicenseExpireSecondLineTextKeyAndroid));
            friendlyMessage.SetSpan(new CustomTypefaceSpan("", typeface), 0, friendlyMessage.ToString().Length, 0);

            Android.Text.SpannableString ok = new Android.Text.SpannableString(activity.GetString(Resource.String.text_ok));
            ok.SetSpan(new CustomTypefaceSpan("", typeface), 0, ok.ToString().Length, 0);

            var builder = new AlertDialog.Builder(activity);
            builder.SetTitle(expire);
            builder.SetMessage(friendlyMessage);
            // The positive button closes the dialog itself; the handler only disposes the builder.
            builder.SetPositiveButton(ok, (dialog, eventArgs) =>
            {
                builder.Dispose();
            });
            builder.Create();
            builder.Show();

            // Returns false as soon as the alert is shown, without waiting for the user to dismiss
            // it.
            return false;
        }

        /// <summary>
        /// A null or empty newKey falls back to the stored key. If neither exists, Initialize is
        /// not called and SBSDK keeps its previous state.
        /// </summary>
        public static void InitializeScanBotSDK(string newKey = null)
        {
            var licenceKey = newKey;
            if (string.IsNullOrEmpty(licenceKey))
            {
                licenceKey = ReadScanBotLicenseKey();
            }
            if (!string.IsNullOrEmpty(licenceKey))
            {
                SBSDK.Initialize(GalroliaApplication.Instance, licenceKey);
            }
        }

        /// <summary>
        /// Returns an empty string when nothing is stored. It strips the scanbot_key resource text
        /// that SaveScanBotLicenseKey appends to keys ending in a newline, giving back the original
        /// key. Replace removes every occurrence, not only the trailing one.
        /// </summary>
        private static string ReadScanBotLicenseKey()
        {
            ISharedPreferences prefs = AndroidXUtils.GetDefaultSharedPreferences();
            var value = prefs.GetString("SCANBOT_LICENSE_KEY", string.Empty);
            if (value.EndsWith(Application.Context.GetString(Resource.String.scanbot_key)))
            {
                value = value.Replace(Application.Context.GetString(Resource.String.scanbot_key), "");
            }
            return value;
        }

        /// <summary>
        /// Only keys ending in "\n" receive the suffix. Commit writes synchronously, so
        /// ReadScanBotLicenseKey sees the value right away.
        /// </summary>
        private static void SaveScanBotLicenseKey(string key)
        {
            ISharedPreferences prefs = AndroidXUtils.GetDefaultSharedPreferences();
            if (key.EndsWith("\n"))
            {
                key += Application.Context.GetString(Resource.String.scanbot_key);
            }
            prefs.Edit().PutString("SCANBOT_LICENSE_KEY", key).Commit();

        }

        public static void DeleteScanBotLicenseKey()
        {
            ISharedPreferences prefs = AndroidXUtils.GetDefaultSharedPreferences();
            prefs.Edit().Remove("SCANBOT_LICENSE_KEY").Commit();
        }

        /// <summary>
        /// Compares the fetched key with the stored one case-insensitively after the suffix is
        /// stripped. It returns null when they match, the fetched key (possibly empty) otherwise,
        /// and an empty string on any exception.
        /// </summary>
        public static async Task<string> GetNewScanBotLicense()
        {
            try
            {
                var key = await LoggedUser.Instance.GetScanBotLicense();

                if (!string.IsNullOrEmpty(key))
                {
                    var oldKey = ReadScanBotLicenseKey();
                    if (!string.IsNullOrEmpty(oldKey) && oldKey.Equals(key, StringComparison.OrdinalIgnoreCase))
                    {
                        return null;
                    }
                    SaveScanBotLicenseKey(key);
                }
                return key;
            }
            catch (System.Exception)
            {
                return String.Empty;
            }
        }
    }
}
