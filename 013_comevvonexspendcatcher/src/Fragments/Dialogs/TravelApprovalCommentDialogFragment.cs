/*
 * Collects a comment for approving or rejecting travel in an alert dialog with Approve, Reject and
 * Cancel buttons. OnCreate inflates the layout and fills in the message, the comment label and the
 * box holding the given comment. OnCreateDialog then wraps that view with the three localized
 * buttons. Approve and Reject get their working handlers in OnStart, which pass the box's current
 * text and the button type to the handler given at construction. Cancel only closes the dialog.
 */
using System;
using AndroidX.Fragment.App;
using Android.App;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content;
using Android.Graphics;
using com.evvonex.spendcatcher.Helpers;
using Android.Util;
using Galrolia.Core.Business;
using Android.Text;

namespace com.evvonex.spendcatcher.Fragments.Dialogs
{
    class TravelApprovalCommentDialogFragment : AndroidX.Fragment.App.DialogFragment
    {
        private static readonly string TAG = typeof(TravelApprovalCommentDialogFragment).Name;
        
        private string mComment;

        private View mView;
        private TextView mDialogTitle;
        private TextView mCommentLabel;
        private EditText mEditText;

        private event EventHandler<DialogArgsObject<string>> mOnClickHandler;

        public TravelApprovalCommentDialogFragment(string comment, EventHandler<DialogArgsObject<string>> onClickHandler)
        {
            this.mComment = comment;
            mOnClickHandler = onClickHandler;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            mView = Activity.LayoutInflater.Inflate(Resource.Layout.TravelApprovalCommentDialog, null);

            mDialogTitle = mView.FindViewById<TextView>(Resource.Id.approvalMessage);
            mDialogTitle.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.TravelApprovalRejectionMessage);

            mCommentLabel = mView.FindViewById<TextView>(Resource.Id.Comment_label);
            // A trailing "*:" marks the comment as required under the rejection-comment
            // permission; otherwise the label ends in ":".
            mCommentLabel.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Comment) + (Preferences.Instance.REPApprovalRejectionComment == PermissionEnum.Required ? "*:" : ":");

            mEditText = mView.FindViewById<EditText>(Resource.Id.Edt_value);
            mEditText.Text = mComment;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            Typeface typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);

            SpannableString s = new SpannableString(Labels.GetLoggedUserLabel(Labels.LabelEnum.Approve));
            s.SetSpan(new CustomTypefaceSpan(string.Empty, typeface), 0, s.ToString().Length, 0);

            SpannableString s1 = new SpannableString(Labels.GetLoggedUserLabel(Labels.LabelEnum.Reject));
            s1.SetSpan(new CustomTypefaceSpan(string.Empty, typeface), 0, s1.ToString().Length, 0);

            SpannableString s2 = new SpannableString(Labels.GetLoggedUserLabel(Labels.LabelEnum.Cancel));
            s2.SetSpan(new CustomTypefaceSpan(string.Empty, typeface), 0, s2.ToString().Length, 0);

            // The button delegates do nothing. Approve and Reject are wired in OnStart instead,
            // while Cancel relies on the dialog closing itself after a builder button is clicked.
            return new AlertDialog.Builder(Activity)
                .SetView(mView)
                .SetNeutralButton(s2, delegate
                {
                    return;
                }).SetNegativeButton(s1, delegate
                {
                    return;
                }).SetPositiveButton(s, delegate
                {
                    return;
                }).Create();
        }

        public override void OnStart()
        {
            base.OnStart();
            AlertDialog dialog = (AlertDialog)this.Dialog;

            // The buttons exist only once the dialog is shown, which is why they are wired here.
            // Adding Click replaces each button's own listener, so Approve and Reject no longer
            // close the dialog themselves, and the handler decides whether to dismiss it.
            dialog.GetButton((int)DialogButtonType.Positive).Click += (sender, e) =>
            {
                // Unlike the number dialogs, the first argument here is the comment text rather
                // than the fragment.
                mOnClickHandler(this, new DialogArgsObject<string>(mEditText.Text, DialogButtonType.Positive));
            };
            dialog.GetButton((int)DialogButtonType.Negative).Click += (sender, e) =>
            {
                mOnClickHandler(this, new DialogArgsObject<string>(mEditText.Text, DialogButtonType.Negative));
            };
        }

        public override void OnPause()
        {
            // Closing on pause keeps the dialog from outliving its host; it has to be shown again
            // afterwards.
            this.Dismiss();

            base.OnPause();
        }
    }
}
