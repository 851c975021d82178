using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Helpers;

namespace com.evvonex.spendcatcher.Fragments.Headless
{
    /// <summary>
    /// Retained headless fragment of a screen that runs a task: when it is created it asks the
    /// screen (ITaskListener) to launch its task.
    /// </summary>
    public class HeadlessTaskFragment : Fragment
    {
        public interface ITaskListener
        {
            void OnLaunchTask();

            void OnTaskResult(WrappedObject obj);
        }

        ITaskListener Listener => ParentFragment as ITaskListener ?? Activity as ITaskListener;

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            RetainInstance = true;
            Listener?.OnLaunchTask();
        }
    }
}
