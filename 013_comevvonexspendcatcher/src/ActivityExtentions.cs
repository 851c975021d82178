/*
 * Extension methods for Android activities: they show and hide the soft keyboard, show one error
 * dialog at a time, open a URL in WebViewActivity, and build a bordered GradientDrawable sized by
 * screen density. The exception overload of ShowErrorDialog turns the exception into a user
 * message and then calls the string overload. The string overload keeps the dialog in the static
 * errorDialogFragment and its callback in CallBack, and Dialog_DismissEvent reads both. OpenURL
 * reports its own failures through ShowErrorDialog.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views.InputMethods;
using AndroidX.Fragment.App;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Utils;
using static com.evvonex.spendcatcher.Fragments.BaseDialogFragment;
using Color = Android.Graphics.Color;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Activity extentions.
    /// </summary>
    public static class ActivityExtentions
    {
        /// <summary>
        /// Dialog from the last ShowErrorDialog call, shared by every activity; a new call removes
        /// it first, and the dismiss handler compares against it.
        /// </summary>
        static DialogFragment errorDialogFragment;
        /// <summary>
        /// Callback for the current error dialog; it is stored only when the new fragment already
        /// has a Dialog after showing, and it is cleared otherwise.
        /// </summary>
        static Action CallBack;

        /// <summary>
        /// Shows the soft keyboard.
        /// </summary>
        /// <param name="activity"></param>
        public static void ShowSoftKeyboard(this Activity activity)
        {
            var inputManager = InputMethodManager.FromContext(activity);
            // ToggleSoftInput switches the keyboard's state, so if the keyboard is already open
            // this call can close it.
            inputManager.ToggleSoftInput(ShowFlags.Implicit, HideSoftInputFlags.None);
        }

        /// <summary>
        /// Hides the soft keyboard.
        /// </summary>
        /// <param name="activity"></param>
        public static void HideSoftKeyboard(this Activity activity)
        {
            // With no focused view there is no window token to pass, so nothing happens.
            if (activity.CurrentFocus != null)
            {
                var inputManager = InputMethodManager.FromContext(activity);
                inputManager.HideSoftInputFromWindow(activity.CurrentFocus.WindowToken, HideSoftInputFlags.None);
            }
        }

        /// <summary>
        /// Shows the error dialog.
        /// </summary>
        /// <param name="activity"></param>
        /// <param name="e">E.</param>
        /// <param name="title">Title.</param>
        public static void ShowErrorDialog(this FragmentActivity activity, Exception e, string title = null, DialogTypeEnum type = DialogTypeEnum.ErrorDialog, Action callBack = null)
        {
            // A null exception or an activity that is finishing or destroyed shows nothing.
            if (e == null || activity == null || activity.IsFinishing || activity.IsDestroyed)
            {
                return;
            }

            BaseException ex = BaseException.GetUserException(e, true);
            // An explicit title takes the place of the title from GetUserException.
            activity.ShowErrorDialog(ex.Message, title ?? ex.Title, type, callBack);
        }

        public static void ShowErrorDialog(this FragmentActivity activity, string message, string title = null, DialogTypeEnum type = DialogTypeEnum.ErrorDialog, Action callBack = null, int requestCode = -1)
        {
            // A blank or whitespace-only message shows no dialog.
            if (activity == null || activity.IsFinishing || activity.IsDestroyed || string.IsNullOrWhiteSpace(message))
            {
                return;
            }

            // The previous error dialog is removed with a commit that tolerates saved state, and
            // then disposed, before a new one is made.
            if (errorDialogFragment != null)
            {
                activity.SupportFragmentManager.BeginTransaction().Remove(errorDialogFragment).CommitAllowingStateLoss();
                errorDialogFragment?.Dispose();
            }

            // A negative requestCode (the default is -1) means the activity's
            // GetErrorDialogRequestCode is used; 0 and above pass through as given.
            errorDialogFragment = BaseDialogFragment.NewInstance(activity, requestCode < 0 ? activity.GetErrorDialogRequestCode() : requestCode, type, message, title);
            try
            {
                // Flushes the pending Remove before the new dialog is added; any exception from
                // this flush is ignored so the dialog still shows.
                activity.SupportFragmentManager.ExecutePendingTransactions();
            }
            catch (Exception)
            {

            }
            errorDialogFragment.ShowAllowingStateLoss(activity.SupportFragmentManager, null);
            // The dismiss handler can only be attached when the Dialog already exists right after
            // the commit.
            if (errorDialogFragment.Dialog != null)
            {
                CallBack = callBack;
                // Removing before adding keeps the handler from being attached twice, so each
                // dismissal runs the callback once.
                errorDialogFragment.Dialog.DismissEvent -= Dialog_DismissEvent;
                errorDialogFragment.Dialog.DismissEvent += Dialog_DismissEvent;
                return;
            }

            // With no Dialog to listen to, the callback is dropped so one from an earlier dialog
            // cannot run later.
            CallBack = null;
        }

        /// <summary>
        /// Runs the stored callback when the current error dialog closes, then dismisses its
        /// fragment.
        /// </summary>
        static void Dialog_DismissEvent(object sender, EventArgs args)
        {
            // Only the dialog that is currently shown may run the callback and dismiss the fragment.
            if (!ReferenceEquals(sender, errorDialogFragment?.Dialog))
            {
                return;
            }

            // The callback runs before the fragment is dismissed.
            CallBack?.Invoke();
            errorDialogFragment?.DismissAllowingStateLoss();
        }

        /// <summary>
        /// Opens the URL.
        /// </summary>
        /// <param name="activity"></param>
        /// <param name="url">URL.</param>
        /// <param name="title">Title.</param>
        public static void OpenURL(this FragmentActivity activity, string url, string title = "")
        {
            // A null activity or a blank URL opens nothing.
            if (activity == null || string.IsNullOrWhiteSpace(url))
            {
                return;
            }

            try
            {
                // If ReceiptHelper accepts the extension as a file type, the URL is prefixed with
                // Shared.GoogleDocURL. For example, "a/receipt.pdf" gives ".pdf"; if that is
                // accepted, the base address is put in front of "a/receipt.pdf".
                if (ReceiptHelper.CheckIfFileByExtension(System.IO.Path.GetExtension(url)))
                {
                    url = Shared.GoogleDocURL + url;
                }

                // The URL and title reach WebViewActivity as intent extras under its EXTRA_URL and
                // EXTRA_Title keys.
                Intent intent = new Intent(activity, typeof(WebViewActivity));
                intent.PutExtra(WebViewActivity.EXTRA_URL, url);
                intent.PutExtra(WebViewActivity.EXTRA_Title, title);
                activity.StartActivity(intent);
            }
            catch (Exception e)
            {
                if (activity != null)
                {
                    // A failure is shown as an error dialog instead of being thrown.
                    activity.ShowErrorDialog(e);
                }
            }
        }

        /// <summary>
        /// Gets the gradient drawable.
        /// </summary>
        /// <returns>The gradient drawable.</returns>
        /// <param name="activity"></param>
        /// <param name="shape">Shape.</param>
        /// <param name="bgColor">Bg color.</param>
        /// <param name="borderColor">Border color.</param>
        /// <param name="cornerRadius">Corner radius.</param>
        /// <param name="stroke"></param>
        public static Drawable GetGradientDrawable(this FragmentActivity activity, Android.Graphics.Drawables.ShapeType shape, Color bgColor, Color borderColor, int cornerRadius = 3, int stroke = 1)
        {
            if (activity == null || activity.IsFinishing || activity.IsDestroyed)
            {
                // Callers must handle this null result for an unusable activity.
                return null;
            }

            var shapeDrawable = new GradientDrawable();
            shapeDrawable.SetShape(shape);
            shapeDrawable.SetColor((int)bgColor);
            // The radius and stroke are given in dp and multiplied by the screen density. With the
            // defaults 3 and 1 at density 2.0, the radius is 6 px and the stroke is 2 px.
            shapeDrawable.SetCornerRadius(cornerRadius * activity.Resources.DisplayMetrics.Density);
            // Convert.ToInt32 rounds halves to even: stroke 1 at density 1.5 gives 2 px, and at
            // density 2.5 also gives 2 px.
            shapeDrawable.SetStroke(System.Convert.ToInt32(stroke * activity.Resources.DisplayMetrics.Density), borderColor);
            return shapeDrawable;
        }
    }
}
