using System;
using System.Threading.Tasks;
using Android.App;
using AndroidX.Fragment.App;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace com.evvonex.spendcatcher.Helpers
{
    /// <summary>
    /// Fluent description of how a background task is run on a screen: with or without a progress
    /// dialog, whether a failure shows the error dialog, whether the activity finishes after
    /// success, and the callbacks for success, failure and both. Started with Start, which hands
    /// the task and this configuration to TaskExtentions.StartAsync.
    /// </summary>
    public class TaskConfigurator
    {
        public FragmentActivity TargetActivity { get; private set; }
        public Fragment TargetFragment { get; private set; }

        public bool WithProgress { get; private set; }
        public bool CanShowErrorDialog { get; private set; } = true;
        public bool CanFinishActivity { get; private set; }

        public string DialogTitle { get; private set; }
        public string DialogMessage { get; private set; }

        public Action ThenCallback { get; private set; }
        public Action<object> TypedThenCallback { get; private set; }
        public Action<Exception> CatchCallback { get; private set; }
        public Action FinallyCallback { get; private set; }

        TaskConfigurator()
        {
        }

        /// <summary>No screen: no progress, no error dialog, nothing finished.</summary>
        public static TaskConfigurator Create()
        {
            return new TaskConfigurator();
        }

        public static TaskConfigurator Create(Activity activity)
        {
            return new TaskConfigurator { TargetActivity = activity as FragmentActivity };
        }

        /// <summary>The fragment's activity hosts the dialogs; an error dialog reports back to the fragment.</summary>
        public static TaskConfigurator Create(Fragment fragment)
        {
            return new TaskConfigurator { TargetFragment = fragment, TargetActivity = fragment?.Activity };
        }

        public TaskConfigurator SetWithProgress(bool withProgress = true)
        {
            WithProgress = withProgress;
            return this;
        }

        public TaskConfigurator SetCanShowErrorDialog(bool canShowErrorDialog)
        {
            CanShowErrorDialog = canShowErrorDialog;
            return this;
        }

        public TaskConfigurator SetCanFinishActivity(bool canFinishActivity)
        {
            CanFinishActivity = canFinishActivity;
            return this;
        }

        public TaskConfigurator SetDialogMessage(string message)
        {
            DialogMessage = message;
            return this;
        }

        /// <summary>Runs after success (of a task with a result too: StartAsync then calls only the typed callback).</summary>
        public TaskConfigurator Then(Action callback)
        {
            ThenCallback = callback;
            if (TypedThenCallback == null && callback != null)
                TypedThenCallback = result => callback();
            return this;
        }

        /// <summary>Runs after success with the task's result.</summary>
        public TaskConfigurator Then<T>(Action<T> callback)
        {
            TypedThenCallback = callback == null ? (Action<object>)null : result => callback((T)result);
            return this;
        }

        /// <summary>Runs after success with the decoded bitmap (callers pass a SetImageBitmap method group).</summary>
        public TaskConfigurator Then(Action<Android.Graphics.Bitmap> callback)
        {
            return Then<Android.Graphics.Bitmap>(callback);
        }

        /// <summary>Runs after a failure, with the exception.</summary>
        public TaskConfigurator Catch(Action<Exception> callback)
        {
            CatchCallback = callback;
            return this;
        }

        /// <summary>Runs after success and after failure.</summary>
        public TaskConfigurator Finally(Action callback)
        {
            FinallyCallback = callback;
            return this;
        }

        /// <summary>
        /// A fragment given at Create may have been attached to its activity only later; its
        /// activity is taken now. A progress dialog or a finishing activity needs an activity.
        /// </summary>
        public void Validate()
        {
            if (TargetActivity == null && TargetFragment != null)
            {
                TargetActivity = TargetFragment.Activity;
            }
            if ((WithProgress || CanFinishActivity) && TargetActivity == null && TargetFragment != null)
            {
                throw new InvalidOperationException("The fragment of the task is not attached to an activity.");
            }
        }

        public void Start(Task task)
        {
            _ = task.StartAsync(this);
        }

        public void Start<T>(Task<T> task)
        {
            _ = task.StartAsync(this);
        }
    }
}
