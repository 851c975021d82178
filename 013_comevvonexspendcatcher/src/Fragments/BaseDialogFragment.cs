/*
 * Builds the app's message dialogs from values kept in the fragment's argument bundle. NewInstance
 * writes the request code, dialog type, message and title; OnCreate reads them back;
 * OnCreateDialog turns them into an alert with OK or yes/no buttons in the regular typeface. A
 * tapped button goes with the request code and the message to the target fragment if it implements
 * IDialogClickListener, otherwise to the activity.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using AndroidX.Fragment.App;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using com.evvonex.spendcatcher.Helpers;
using AlertDialog = Android.App.AlertDialog;
using DialogFragment = AndroidX.Fragment.App.DialogFragment;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// The app's message dialog: an error (or an exception's message) with an OK button, or a
    /// question with yes and no. The tapped button is reported with the request code to the target
    /// fragment, else to the activity, when it is an IDialogClickListener.
    /// </summary>
    public class BaseDialogFragment : DialogFragment
    {
        /// <summary>
        /// Bundle keys. NewInstance and OnCreate must use the same ones, since the fields are
        /// filled only from Arguments.
        /// </summary>
        const string ARG_REQUEST_CODE = "request_code";
        const string ARG_DIALOG_TYPE = "dialog_type";
        const string ARG_MESSAGE = "message";
        const string ARG_TITLE = "title";

        public enum DialogTypeEnum
        {
            ErrorDialog,
            ExceptionDialog,
            ConfirmDialog,
        }

        /// <summary>The dialog's buttons, as the Android button values.</summary>
        public static class ButtonType
        {
            public const DialogButtonType Positive = DialogButtonType.Positive;
            public const DialogButtonType Negative = DialogButtonType.Negative;
            public const DialogButtonType Neutral = DialogButtonType.Neutral;
        }

        /// <summary>Receives the button tapped in a dialog opened with a request code.</summary>
        public interface IDialogClickListener
        {
            void OnClickHandler<T>(int requestCode, DialogArgsObject<T> args);
        }

        int mRequestCode;
        DialogTypeEnum mDialogType;
        string mMessage;
        string mTitle;

        public BaseDialogFragment()
        {
        }

        public static DialogFragment NewInstance(FragmentActivity activity, int requestCode, DialogTypeEnum dialogType, string message, string title)
        {
            var fragment = new BaseDialogFragment();
            var args = new Bundle();
            args.PutInt(ARG_REQUEST_CODE, requestCode);
            // The type is stored as its integer value and cast back in OnCreate, so reordering the
            // enum members changes what a stored number means.
            args.PutInt(ARG_DIALOG_TYPE, (int)dialogType);
            args.PutString(ARG_MESSAGE, message);
            args.PutString(ARG_TITLE, title);
            fragment.Arguments = args;
            return fragment;
        }

        /// <summary>Shows the message the user should read for the exception.</summary>
        public static DialogFragment NewInstance(FragmentActivity activity, int requestCode, DialogTypeEnum dialogType, Exception exception, string title)
        {
            // The exception is first turned into the message meant for the user; a title passed in
            // wins, otherwise the title that comes with that message is used.
            BaseException ex = BaseException.GetUserException(exception, true);
            return NewInstance(activity, requestCode, dialogType, ex.Message, title ?? ex.Title);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            mRequestCode = Arguments.GetInt(ARG_REQUEST_CODE);
            mDialogType = (DialogTypeEnum)Arguments.GetInt(ARG_DIALOG_TYPE);
            mMessage = Arguments.GetString(ARG_MESSAGE);
            mTitle = Arguments.GetString(ARG_TITLE);
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var builder = new AlertDialog.Builder(Activity);
            var typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);

            // A null or empty title leaves the dialog without a title. A null message is shown as
            // empty text because Styled needs a string whose length it can read.
            if (!string.IsNullOrEmpty(mTitle))
            {
                builder.SetTitle(Styled(mTitle, typeface));
            }
            builder.SetMessage(Styled(mMessage ?? string.Empty, typeface));

            // Only the confirm type gets yes and no; error and exception dialogs both get a single
            // OK button, which also reports Positive.
            if (mDialogType == DialogTypeEnum.ConfirmDialog)
            {
                builder.SetPositiveButton(Styled(Labels.GetLoggedUserLabel(Labels.LabelEnum.YES), typeface), (sender, e) => OnButtonClicked(DialogButtonType.Positive));
                builder.SetNegativeButton(Styled(Labels.GetLoggedUserLabel(Labels.LabelEnum.NO), typeface), (sender, e) => OnButtonClicked(DialogButtonType.Negative));
            }
            else
            {
                builder.SetPositiveButton(Styled(Activity.GetString(Resource.String.text_ok), typeface), (sender, e) => OnButtonClicked(DialogButtonType.Positive));
            }

            return builder.Create();
        }

        static SpannableString Styled(string text, Android.Graphics.Typeface typeface)
        {
            var spannable = new SpannableString(text);
            // The span runs from 0 to the text's length, so every character gets the typeface.
            spannable.SetSpan(new CustomTypefaceSpan(string.Empty, typeface), 0, text.Length, 0);
            return spannable;
        }

        void OnButtonClicked(DialogButtonType buttonType)
        {
            // The target fragment takes precedence over the activity, and if neither implements
            // the listener the tap is not reported. The listener gets this dialog as sender, the
            // button, and the message as the value.
            var listener = TargetFragment as IDialogClickListener ?? Activity as IDialogClickListener;
            listener?.OnClickHandler(mRequestCode, new DialogArgsObject<string>(this, buttonType, mMessage));
        }
    }
}
