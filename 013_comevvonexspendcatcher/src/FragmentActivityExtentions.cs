using AndroidX.Fragment.App;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Fragment activity extentions.
    /// </summary>
    public static class FragmentActivityExtentions
    {
        /// <summary>
        /// The request code an activity's error dialogs report with: one per activity class, so
        /// an activity can tell its error dialog from its other dialogs.
        /// </summary>
        public static int GetErrorDialogRequestCode(this FragmentActivity activity)
        {
            return activity.GetType().MetadataToken & 0xFFFF;
        }
    }
}
