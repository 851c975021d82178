/*
 * Runs the settings screen: a list driven by SettingsAdapter, a version label and a privacy-policy
 * button, with the options menu emptied. CheckPermission checks whether the permission is already
 * granted, then whether a rationale should be shown, and only then requests it.
 * OnPermissionResult, on a grant, downloads the privacy-policy file, writes it to local storage
 * and hands it to a viewer app through an intent. The static IsSettingRefreshRequired flag lets
 * other code ask for the labels and the adapter to be rebuilt on the next resume. The adapter is
 * also rebuilt when the deputy warning is deleted or no longer applies.
 */
using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using AndroidX.Core.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Fragments.Headless;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Sources.Adapters.Settings;
using com.evvonex.spendcatcher.Utils;
using Java.IO;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using Galrolia.Core.Services;
using Plugin.Connectivity;
using AndroidX.Core.App;
using static Galrolia.Core.Business.Labels;
using static Galrolia.Core.Business.Settings;

namespace com.evvonex.spendcatcher {
    public class SettingsFragment : AndroidX.Fragment.App.ListFragment, HeadlessPermissionFragment.IPermissionListener {

        private TextView version;
        private Button logoutButton;
        private HeadlessPermissionFragment mHeadlessPermissionFragment;
        /// <summary>
        /// Static, so all instances share it. It is cleared in OnCreate, and in OnResume before the
        /// rebuild it triggers.
        /// </summary>
        public static bool IsSettingRefreshRequired;

        public override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
            this.HasOptionsMenu = true;
            SettingsFragment.IsSettingRefreshRequired = false;
            // The headless fragment is attached here and is what the rationale dialog uses to
            // request the permission again.
            this.mHeadlessPermissionFragment = HeadlessFragmentHelper<HeadlessPermissionFragment>.Attach(this, null);
        }

        /// <summary>
        /// If the permission is already granted, success is reported at once. Otherwise, when
        /// Android says a rationale should be shown, the dialog path is taken. Only when neither
        /// applies is the system prompt requested directly.
        /// </summary>
        public void CheckPermission(int requestCode, string permission) {
            if (ContextCompat.CheckSelfPermission(this.Activity, permission) == Permission.Granted) {
                this.OnPermissionResult(requestCode, true);
                return;
            }
            if (ActivityCompat.ShouldShowRequestPermissionRationale(this.Activity, permission)) {
                this.ShouldShowPermissionRationale(requestCode, new string[]
                {
                    permission
                });
                return;
            }
            this.RequestPermission(requestCode, permission);
        }

        public void RequestPermission(int requestCode, string permission) {
            this.RequestPermissions(new string[]
            {
                permission
            }, requestCode);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) {
            // PermissionUtils.VerifyPermissions reduces the grant results to a single flag.
            this.OnPermissionResult(requestCode, PermissionUtils.VerifyPermissions(grantResults));
        }

        /// <summary>
        /// Runs as async void, and the download shows a progress indicator tied to the activity. A
        /// denial returns without any feedback. Errors while replacing or opening the file are
        /// caught and dropped.
        /// </summary>
        public async void OnPermissionResult(int requestCode, bool granted) {
            if (!granted)
                return;
            
            byte[] fileBytes = await ReceiptService.Instance.DownloadFileBytesAsync(Shared.PrivacyPolicyUrl).StartAsync(TaskConfigurator.Create(Activity).SetWithProgress(true));
            // The extension is the text after the URL's last dot, with the dot turned into a space
            // and trimmed off. For example, a URL ending in policy.pdf gives ".pdf", then " pdf",
            // then "pdf".
            var ext = Shared.PrivacyPolicyUrl.Substring(Shared.PrivacyPolicyUrl.LastIndexOf(".")).Replace('.', ' ').Trim();
            var filePath = AndroidXUtils.GetFilePath("PrivacyPolicy." + ext, AndroidXUtils.FolderType.Default, true);

            try {
                // Any earlier copy is deleted first, so the new download replaces it under the
                // same fixed name.
                if (System.IO.File.Exists(filePath))
                    System.IO.File.Delete(filePath);
                System.IO.File.WriteAllBytes(filePath, fileBytes);
                OpenDocument(ext);
            } catch (Exception ex) { }
        }

        public void ShouldShowPermissionRationale(int requestCode, string[] permissions) {
            // A rationale dialog is shown only for the write-external-storage permission; for any
            // other permission this method shows nothing and requests nothing.
            if (permissions[0] == Android.Manifest.Permission.WriteExternalStorage) {
                Typeface typefaceRegular = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                SpannableString spannableString = new SpannableString("External storage access is required for such action.");
                // The message and the button text both get the regular app typeface over their
                // full length.
                spannableString.SetSpan(new CustomTypefaceSpan("", typefaceRegular), 0, 
                    spannableString.ToString().Length, (SpanTypes)0);
                SpannableString spannableString2 = new SpannableString(this.GetString(2131886400));
                spannableString2.SetSpan(new CustomTypefaceSpan("", typefaceRegular), 0, spannableString2.ToString().Length, (SpanTypes)0);
                AndroidX.AppCompat.App.AlertDialog.Builder builder = new AndroidX.AppCompat.App.AlertDialog.Builder(this.Activity);

                builder.SetMessage(spannableString);
                // The positive button asks again through the headless fragment rather than through
                // this fragment's RequestPermission.
                builder.SetPositiveButton(spannableString2, delegate {
                    this.mHeadlessPermissionFragment.RequestPermission(requestCode, permissions[0]);
                    builder.Dispose();
                });
                builder.Create();
                builder.Show();
            }
        }

        public override void OnActivityCreated(Bundle savedInstanceState) {
            if (this.ListView != null) {
                // The divider uses the tertiary colour at alpha 10 out of 255. Multiplying 1 by
                // Density converts one dp to pixels, so a density-3 screen gets a 3-pixel divider.
                this.ListView.Divider = new ColorDrawable(Android.Graphics.Color.Argb(10, (int)StyleHelper.Instance.Colors.Tertiary.R, (int)StyleHelper.Instance.Colors.Tertiary.G, (int)StyleHelper.Instance.Colors.Tertiary.B));
                this.ListView.DividerHeight = (int)(1f * this.Resources.DisplayMetrics.Density);
            }
            base.OnActivityCreated(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
            View view = inflater.Inflate(2131558810, container, false);
            this.version = view.FindViewById<TextView>(2131362142);
            // Flags 0 ask for the basic package info; only VersionName is used.
            PackageInfo packageInfo = Activity.PackageManager.GetPackageInfo(Activity.PackageName, (PackageInfoFlags)0);
            this.version.Text = "EvvoNex SA - " + packageInfo.VersionName;
            StyleHelper.Instance.SetVisual(this.version, FontTypeEnum.Regular, 12, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.026f);
            Button button = view.FindViewById<Button>(2131361865);
            button.Text = Labels.GetLoggedUserLabel(LabelEnum.PrivacyPolicy);
            button.Click += this.ButtonPrivacyPolicy_Click;
            this.logoutButton = view.FindViewById<Button>(2131361994);
            // The logout button starts hidden but is still relabelled in OnResume.
            this.logoutButton.Visibility = ViewStates.Gone;
            StyleHelper.Instance.SetVisual(button, FontTypeEnum.Regular, 16, Color.ParseColor("#1c5ab8"), 1f, 20f, -0.053f);
            this.InitiateAdapter();
            return view;
        }

        /// <summary>
        /// Builds a new adapter every time and replaces the list's adapter. Its deputy-warning
        /// delete event calls this method again, so deleting the warning re-renders the whole list.
        /// </summary>
        private void InitiateAdapter() {
            SettingsAdapter listAdapter = new SettingsAdapter(this.ChildFragmentManager, this.Activity);
            listAdapter.OnDeputyWarningDeleteClicked += delegate (object s, EventArgs a) {
                this.InitiateAdapter();
            };
            this.ListAdapter = listAdapter;
        }

        public override bool UserVisibleHint {
            get {
                return base.UserVisibleHint;
            }
            set {
                base.UserVisibleHint = value;
                // The adapter is rebuilt only when the page becomes visible, LoggedUser no longer
                // wants the deputy warning, and the current list still starts with a
                // DelegateWarning row. Every other case leaves the list as it is.
                if (!value || LoggedUser.Instance.CanShowDeputyWarning)
                    return;

                SettingsAdapter settingsAdapter = this.ListAdapter as SettingsAdapter;
                if (settingsAdapter == null || settingsAdapter.mList == null || settingsAdapter.mList.Count <= 0)
                    return;

                SettingsAdapter settingsAdapter2 = this.ListAdapter as SettingsAdapter;
                if (settingsAdapter2 == null || settingsAdapter2.mList[0].Type != SettingsItemType.DelegateWarning)
                    return;

                this.InitiateAdapter();
            }
        }

        public override void OnResume() {
            base.OnResume();
            if (SettingsFragment.IsSettingRefreshRequired) {
                // The flag is cleared before rebuilding, so one request causes one refresh.
                SettingsFragment.IsSettingRefreshRequired = false;
                // The button is looked up through the activity, so it may be null; hence the
                // checks before relabelling.
                Button button = base.Activity.FindViewById<Button>(2131361865);
                if (button != null)
                    button.Text = Labels.GetLoggedUserLabel(LabelEnum.PrivacyPolicy);

                if (this.logoutButton != null)
                    this.logoutButton.Text = Labels.GetLoggedUserLabel(LabelEnum.LogoutReport);
                this.InitiateAdapter();
            }
        }

        private void ButtonPrivacyPolicy_Click(object sender, EventArgs e) {
            // The button opens the link from the user's preferences. The downloaded-file route
            // runs only through OnPermissionResult.
            this.Activity.OpenURL(LoggedUser.Instance.Preferences.MOBPrivacyPolicyLink);
        }

        private void OpenDocument(string fileType) {
            // Builds the same path that OnPermissionResult writes, so the name and extension must
            // match between the two methods.
            Java.IO.File file = new Java.IO.File(AndroidXUtils.GetFilePath("PrivacyPolicy." + fileType, AndroidXUtils.FolderType.Default, true));
            file.SetReadable(true);
            if (file.Exists()) {
                global::Android.Net.Uri uri = global::Android.Net.Uri.FromFile(file);
                Intent intent = new Intent("android.intent.action.VIEW");
                if (Build.VERSION.SdkInt >= BuildVersionCodes.N) {
                    uri = FileProvider.GetUriForFile(this.Activity, "com.evvonex.spendcatcher.fileprovider", file);
                }
                // The MIME type is derived from the extension through ReceiptHelper.
                intent.SetDataAndType(uri, ReceiptHelper.GetFileType(ReceiptHelper.GetFileExtensionType(fileType)));
                intent.SetFlags(ActivityFlags.NoHistory | ActivityFlags.NewTask | ActivityFlags.NewDocument | ActivityFlags.GrantReadUriPermission);
                try {
                    // If no app can handle the intent, the exception is dropped and nothing opens.
                    this.StartActivity(intent);
                } catch (Exception ex) { }
            }
        }

        public override void OnPrepareOptionsMenu(IMenu menu) {
            base.OnPrepareOptionsMenu(menu);
            // Clearing after the base call removes every item, so this screen shows no options
            // menu even though HasOptionsMenu is set.
            menu.Clear();
        }

        private void ResetLocalSetting() {
            ISharedPreferences defaultSharedPreferences = AndroidXUtils.GetDefaultSharedPreferences();
            // Removes only the PRESELECTED_COUNTRY key, and Commit writes the change
            // synchronously.
            defaultSharedPreferences.Edit().Remove("PRESELECTED_COUNTRY").Commit();
        }

        public override void OnListItemClick(ListView l, View v, int position, long id) {
            try {
                // Every tap needs connectivity. When offline, a NetworkException is thrown and
                // shown by the same error dialog as any other failure.
                if (!CrossConnectivity.Current.IsConnected) {
                    throw new NetworkException();
                }
                Intent intent = null;
                // While the deputy warning row sits at the top, later positions are shifted down
                // by one, and position 0 itself stays 0 and does nothing. For example, raw
                // position 2 becomes 1 and opens CommonActivity.
                if (LoggedUser.Instance.CanShowDeputyWarning && position != 0) {
                    position--;
                }
                if (position == 1) {
                    intent = new Intent(this.Activity, typeof(CommonActivity));
                    intent.PutExtra("ActivityType", 6);
                    intent.PutExtra("IsPageCreated", false);
                    this.Activity.StartActivityForResult(intent, 21);
                } else if (position == 2) {
                    // Position 2 opens the user's BrowserLink with any app that handles a VIEW
                    // intent.
                    intent = new Intent("android.intent.action.VIEW", global::Android.Net.Uri.Parse(LoggedUser.Instance.BrowserLink));
                    this.StartActivity(intent);
                }
            } catch (Exception ex) {
                this.Activity.ShowErrorDialog(ex);
            }
        }
    }
}
