using Android.App;
using Android.OS;
using Android.Widget;
using AndroidX.Fragment.App;
using AlertDialog = Android.App.AlertDialog;
using DialogFragment = AndroidX.Fragment.App.DialogFragment;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// The wait dialog shown while a task runs: a spinner with a title and a message ("please
    /// wait" when none is given). It cannot be cancelled by the user; the code that shows it
    /// dismisses it.
    /// </summary>
    public class ProgressDialogFragment : DialogFragment
    {
        const string ARG_TITLE = "title";
        const string ARG_MESSAGE = "message";

        bool mHideMessage;

        public ProgressDialogFragment()
        {
        }

        public static ProgressDialogFragment NewInstance()
        {
            return NewInstance(null, null);
        }

        public static ProgressDialogFragment NewInstance(string title)
        {
            return NewInstance(title, null);
        }

        public static ProgressDialogFragment NewInstance(string title, string message)
        {
            var fragment = new ProgressDialogFragment();
            var args = new Bundle();
            args.PutString(ARG_TITLE, title);
            args.PutString(ARG_MESSAGE, message);
            fragment.Arguments = args;
            fragment.Cancelable = false;
            return fragment;
        }

        /// <summary>Shows only the title (and the spinner) when true.</summary>
        public void SetHideMessage(bool hideMessage)
        {
            mHideMessage = hideMessage;
        }

        public void ShowAllowingStateLoss(FragmentManager fragmentManager, string tag = null)
        {
            DialogFragmentExtentions.ShowAllowingStateLoss(this, fragmentManager, tag);
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var title = Arguments?.GetString(ARG_TITLE);
            var message = Arguments?.GetString(ARG_MESSAGE);

            var builder = new AlertDialog.Builder(Activity);
            if (!string.IsNullOrEmpty(title))
            {
                builder.SetTitle(title);
            }
            if (!mHideMessage)
            {
                builder.SetMessage(string.IsNullOrEmpty(message) ? Activity.GetString(Resource.String.please_wait) : message);
            }
            builder.SetView(new ProgressBar(Activity) { Indeterminate = true });
            builder.SetCancelable(false);
            return builder.Create();
        }
    }
}
