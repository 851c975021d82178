/*
 * Builds an alert dialog whose item list is the action titles, in list order; tapping an item
 * closes the dialog and then runs that action's delegate.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using AlertDialog = Android.App.AlertDialog;
using DialogFragment = AndroidX.Fragment.App.DialogFragment;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// A dialog listing actions by their titles; a tap closes it and runs the chosen action.
    /// </summary>
    public class ActionPickerDialogFragment : DialogFragment
    {
        private static readonly string TAG = typeof(ActionPickerDialogFragment).Name;

        readonly List<Actionable> mActions;

        public ActionPickerDialogFragment(List<Actionable> actions)
        {
            // A null list becomes an empty one, so the dialog shows no items instead of failing.
            mActions = actions ?? new List<Actionable>();
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var builder = new AlertDialog.Builder(Activity);
            builder.SetItems(mActions.Select(a => a.Title).ToArray(), (sender, e) =>
            {
                // An out-of-range index yields no action rather than an exception, and the dialog
                // is dismissed before the action runs.
                var action = e.Which >= 0 && e.Which < mActions.Count ? mActions[e.Which] : null;
                Dismiss();
                action?.Action?.Invoke();
            });
            return builder.Create();
        }
    }
}
