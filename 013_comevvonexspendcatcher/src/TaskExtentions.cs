/*
 * Runs a task with UI handling driven by a TaskConfigurator: an optional progress dialog, an error
 * dialog, callbacks, and finishing the activity. Each StartAsync overload validates the
 * configurator, shows progress, and awaits the task. On failure it dismisses progress, may show
 * the error, runs CatchCallback and then FinallyCallback, and returns without rethrowing. On
 * success it runs FinallyCallback, then the Then callback, dismisses progress and may finish the
 * activity.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using AndroidX.Fragment.App;
using Galrolia.Core.Business;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Utils;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Task extentions.
    /// </summary>
    public static class TaskExtentions
    {
        /// <summary>
        /// Kept apart from the field of the same name in ActivityExtentions, so error dialogs shown
        /// from each class are tracked separately.
        /// </summary>
        static DialogFragment errorDialogFragment;

        public static void ShowErrorDialog(Exception e, TaskConfigurator configurator)
        {
            // Without a live TargetActivity there is no fragment manager to show the dialog with.
            if (configurator.TargetActivity == null || configurator.TargetActivity.IsFinishing || configurator.TargetActivity.IsDestroyed)
            {
                return;
            }

            if (errorDialogFragment != null)
            {
                configurator.TargetActivity.SupportFragmentManager.BeginTransaction().Remove(errorDialogFragment).CommitAllowingStateLoss();
                errorDialogFragment.Dismiss();
            }

            BaseException ex = BaseException.GetUserException(e, true);
            errorDialogFragment = BaseDialogFragment.NewInstance(configurator.TargetActivity, configurator.TargetActivity.GetErrorDialogRequestCode(), BaseDialogFragment.DialogTypeEnum.ErrorDialog, ex.Message, ex.Title);
            // When a TargetFragment is set, the dialog is made that fragment's target under the
            // activity's error request code.
            if (configurator.TargetFragment != null)
            {
                errorDialogFragment.SetTargetFragment(configurator.TargetFragment, configurator.TargetActivity.GetErrorDialogRequestCode());
            }
            // Flushes the Remove above before the new dialog is added; exceptions here are not
            // caught.
            configurator.TargetActivity.SupportFragmentManager.ExecutePendingTransactions();
            errorDialogFragment.ShowAllowingStateLoss(configurator.TargetActivity.SupportFragmentManager, null);
        }

        public static async Task StartAsync(this Task task, TaskConfigurator configurator)
        {
            configurator.Validate();

            DialogFragment progressDialogFragment = null;
            // Progress is shown only if it is requested and there is an activity to show it in.
            if (configurator.WithProgress && configurator.TargetActivity != null)
            {
                progressDialogFragment = ProgressDialogFragment.NewInstance(configurator.DialogTitle, configurator.DialogMessage);
                progressDialogFragment.ShowAllowingStateLoss(configurator.TargetActivity.SupportFragmentManager, null);
            }

            try
            {
                await task;
            }
            catch (Exception e)
            {
                // Progress is closed before any error dialog appears.
                progressDialogFragment?.DismissAllowingStateLoss();

                if (configurator.CanShowErrorDialog)
                {
                    ShowErrorDialog(e, configurator);
                }

                // The exception is not rethrown, so a caller awaiting StartAsync sees a completed
                // task and learns of the failure only through the callbacks.
                configurator.CatchCallback?.Invoke(e);
                return;
            }
            finally
            {
                // Runs after the catch block on failure and before ThenCallback on success.
                configurator.FinallyCallback?.Invoke();
            }

            configurator.ThenCallback?.Invoke();

            progressDialogFragment?.DismissAllowingStateLoss();

            // The activity is finished only on the success path, after progress is dismissed.
            if (configurator.CanFinishActivity)
            {
                (configurator.TargetActivity as Activity)?.Finish();
            }
        }

        public static async Task<T> StartAsync<T>(this Task<T> task, TaskConfigurator configurator)
        {
            configurator.Validate();

            DialogFragment progressDialogFragment = null;
            if (configurator.WithProgress && configurator.TargetActivity != null)
            {
                progressDialogFragment = ProgressDialogFragment.NewInstance(configurator.DialogTitle, configurator.DialogMessage);
                progressDialogFragment.ShowAllowingStateLoss(configurator.TargetActivity.SupportFragmentManager, null);
            }

            // On failure default(T) is returned (null for references, 0 for numbers), so a caller
            // cannot tell a failure from a real default result.
            T res = default(T);
            try
            {
                res = await task;
            }
            catch (Exception e)
            {
                progressDialogFragment?.DismissAllowingStateLoss();

                if (configurator.CanShowErrorDialog)
                {
                    ShowErrorDialog(e, configurator);
                }

                configurator.CatchCallback?.Invoke(e);
                return default(T);
            }
            finally
            {
                configurator.FinallyCallback?.Invoke();
            }

            // TypedThenCallback receives the awaited result.
            configurator.TypedThenCallback?.Invoke(res);

            progressDialogFragment?.DismissAllowingStateLoss();

            if (configurator.CanFinishActivity)
            {
                (configurator.TargetActivity as Activity)?.Finish();
            }

            return res;
        }

        public static void RunAsync(this Task task)
        {
            try
            {
                // The task that Task.Run returns is neither awaited nor kept, so this catch only
                // covers exceptions from the Task.Run call itself.
                Task.Run(() => task);
            }
            catch
            {

            }
        }
    }
}
