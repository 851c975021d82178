/*
 * Builds an AlertDialog for a value of type T from fields set before the dialog is created: the
 * content view, the title and the two button texts. Each of these is optional and is skipped when
 * null. OnCreateDialog assembles the dialog, OnStart colours the buttons once they exist, and
 * OnCreateView asks for the soft keyboard. A button click sends a DialogArgsObject to the handler
 * given at construction; the positive one carries the subclass's Value, read at that moment.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// Text entry dialog: an AlertDialog from the subclass's view (set in OnCreate), an optional
    /// title and two buttons; the positive button reports the entered Value. Same shape as
    /// NumberBaseDialogFragment.
    /// </summary>
    public abstract class StringBaseDialogFragment<T> : AndroidX.Fragment.App.DialogFragment
    {
        protected T mValue;
        /// <summary>
        /// Read only when the positive button is clicked, so a subclass can return what its view
        /// holds at that moment.
        /// </summary>
        protected abstract T Value { get; }
        protected int mViewResourceId;
        protected int mTextResourceId;
        public string mTitle;
        public string mNegativeTextButton;
        public string mPositiveTextButton;
        protected View mView;

        private event EventHandler<DialogArgsObject<T>> mOnClickHandler;

        public StringBaseDialogFragment(T value, int viewResourceId, int textResourceId, EventHandler<DialogArgsObject<T>> onClickHandler)
        {
            this.mValue = value;
            this.mViewResourceId = viewResourceId;
            this.mTextResourceId = textResourceId;
            this.mOnClickHandler = onClickHandler;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var builder = new AlertDialog.Builder(Activity);
            Typeface typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);

            if (mView != null)
            {
                builder.SetView(mView);
            }

            if (mTitle != null)
            {
                SpannableString text = new SpannableString(mTitle);
                // Both spans cover the whole title, since mTitle.Length and text.Length() are the
                // same count.
                text.SetSpan(new CustomTypefaceSpan(string.Empty, typeface), 0, mTitle.Length, 0);
                text.SetSpan(new Android.Text.Style.ForegroundColorSpan(StyleHelper.Instance.Colors.Tertiary), 0, text.Length(), 0);
                builder.SetTitle(text);
            }

            if (mNegativeTextButton != null)
            {
                SpannableString negative = new SpannableString(mNegativeTextButton);
                negative.SetSpan(new CustomTypefaceSpan(string.Empty, typeface), 0, mNegativeTextButton.Length, 0);
                // A null text leaves this button out, and OnStart then finds no button to colour.
                builder.SetNegativeButton(negative, (sender, e) =>
                {
                    mOnClickHandler?.Invoke(this, new DialogArgsObject<T>(this, DialogButtonType.Negative));
                });
            }

            if (mPositiveTextButton != null)
            {
                SpannableString positive = new SpannableString(mPositiveTextButton);
                positive.SetSpan(new CustomTypefaceSpan(string.Empty, typeface), 0, mPositiveTextButton.Length, 0);
                builder.SetPositiveButton(positive, (sender, e) =>
                {
                    // The negative button sends no value; only this one passes Value.
                    mOnClickHandler?.Invoke(this, new DialogArgsObject<T>(this, DialogButtonType.Positive, this.Value));
                });
            }

            return builder.Create();
        }

        public override void OnStart()
        {
            base.OnStart();
            // The buttons exist only after base.OnStart has shown the dialog, so this must come
            // after it. The null checks cover a button whose text was null, and the cast holds
            // because OnCreateDialog returns an AlertDialog.
            var positiveButton = ((AlertDialog)Dialog).GetButton((int)DialogButtonType.Positive);
            positiveButton?.SetTextColor(StyleHelper.Instance.Colors.Primary);

            var negativeButton = ((AlertDialog)Dialog).GetButton((int)DialogButtonType.Negative);
            negativeButton?.SetTextColor(StyleHelper.Instance.Colors.Primary);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // DialogFragment has already built the dialog from OnCreateDialog when this runs, so
            // Dialog.Window exists. StateVisible opens the keyboard with the dialog.
            Dialog.Window.SetSoftInputMode(SoftInput.StateVisible);
            return base.OnCreateView(inflater, container, savedInstanceState);
        }
    }
}
