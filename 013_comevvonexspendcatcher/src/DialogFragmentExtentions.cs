using AndroidX.Fragment.App;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Dialog fragment extentions.
    /// </summary>
    public static class DialogFragmentExtentions
    {
        /// <summary>
        /// Showes the allowing state loss.
        /// </summary>
        /// <param name="dialog"></param>
        /// <param name="fragmentManager">Fragment manager.</param>
        /// <param name="tag">Tag.</param>
        public static void ShowAllowingStateLoss(this DialogFragment dialog, FragmentManager fragmentManager, string tag = null)
        {
            // Commits with CommitAllowingStateLoss, so it does not throw after state is saved, but
            // the dialog can be lost when the activity is restored.
            fragmentManager.BeginTransaction().Add(dialog, tag).CommitAllowingStateLoss();
        }
    }
}
