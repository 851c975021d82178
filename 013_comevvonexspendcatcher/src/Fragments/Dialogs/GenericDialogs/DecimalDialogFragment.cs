/*
 * Asks the user for a number in an alert dialog. NumberBaseDialogFragment<T> builds the dialog
 * from an inflated view, an optional title and optional negative and positive buttons, all in the
 * app's regular typeface. It forwards button clicks to the handler given at construction, and the
 * positive click carries the number read from Value. DecimalDialogFragment supplies that view and
 * Value for doubles: OnCreate inflates the layout and fills its edit box before OnCreateDialog
 * attaches it, and Value parses the box back. Callers set mTitle and the button texts before the
 * dialog is shown, because OnCreateDialog reads them only once.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Fragments.Dialogs.GenericDialogs
{
    public class DecimalDialogFragment : NumberBaseDialogFragment<Double>
    {
        protected EditText mEditText;
        public Field Field { get; set; }

        /// <summary>
        /// An empty box is first filled with "0", so it reads as zero and is left showing 0.
        /// </summary>
        protected override double Value
        {
            get
            {
                if (string.IsNullOrEmpty(mEditText.Text))
                    mEditText.Text = "0";

                // double.TryParse uses the current culture, as does the ToString that fills the box;
                // text that is not a number, such as a lone sign or decimal point, counts as zero.
                double.TryParse(mEditText.Text, out double result);
                return result;
            }
        }

        public DecimalDialogFragment(Double value, int viewResourceId, int textResourceId, EventHandler<DialogArgsObject<Double>> onClickHandler) : base(value, viewResourceId, textResourceId, onClickHandler)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.mView = Activity.LayoutInflater.Inflate(mViewResourceId, null);
            this.mEditText = mView.FindViewById<EditText>(mTextResourceId);
            // Amounts entered for an email receipt are capped at 15 characters, with sign and
            // separator counted.
            if (IsAmountFieldForEmailReceiptView)
            {
                this.mEditText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(15) });
            }

            this.mEditText.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(StyleHelper.Instance.Colors.Primary);
            // A zero value opens with an empty box rather than "0"; Value turns the empty box back
            // into 0 when it is read.
            this.mEditText.Text = mValue.Equals(0d) ? string.Empty : mValue.ToString();
            StyleHelper.Instance.SetVisual(mEditText, FontTypeEnum.Regular, 18, StyleHelper.Instance.Colors.Tertiary, 1.0f, 20.0f, -0.034f);
            // Puts the cursor after the existing text, so typing appends to it.
            mEditText.SetSelection(mEditText.Text.Length);
            mEditText.RequestFocus();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnDetach()
        {
            // Activity can already be null here. When it is present, its window is set to pan its
            // content when the keyboard shows.
            Activity?.Window.SetSoftInputMode(SoftInput.AdjustPan);
            base.OnDetach();
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
        }

        /// <summary>
        /// True only when the email-to-transaction receipt preference is on and the field is the
        /// price of a new expense item in its create flow. The &amp;&amp; order means GetModel runs
        /// only after Field is known to be an ExpenseItemPrice.
        /// </summary>
        private bool IsAmountFieldForEmailReceiptView
        {
            get
            {
                return (Preferences.Instance.OCRMailToTrx && Field is ExpenseItemPrice && Field.GetModel<ExpenseItem>().IsSECreateFlow && Field.GetModel<ExpenseItem>().IsNew);
            }
        }
    }

    public abstract class NumberBaseDialogFragment<T> : AndroidX.Fragment.App.DialogFragment
    {
        protected T mValue;
        /// <summary>
        /// Read by the positive button at click time, so subclasses derive it from their view's
        /// current state.
        /// </summary>
        protected abstract T Value { get; }
        protected int mViewResourceId;
        protected int mTextResourceId;
        /// <summary>
        /// These three are optional: a null value leaves the title or that button out of the
        /// dialog.
        /// </summary>
        public string mTitle;
        public string mNegativeTextButton;
        public string mPositiveTextButton;
        protected View mView;

        /// <summary>
        /// Called for both buttons, with the dialog fragment passed as sender.
        /// </summary>
        private event EventHandler<DialogArgsObject<T>> mOnClickHandler;

        public NumberBaseDialogFragment(T value, int viewResourceId, int textResourceId, EventHandler<DialogArgsObject<T>> onClickHandler)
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

            // mView is set by a subclass's OnCreate, which runs before this method; without it the
            // dialog has no input view.
            if (mView != null)
            {
                builder.SetView(mView);
            }

            if (mTitle != null)
            {
                SpannableString text = new SpannableString(mTitle);
                // The span covers the whole title, from 0 to its length.
                text.SetSpan(new CustomTypefaceSpan(string.Empty, typeface), 0, mTitle.Length, 0);
                text.SetSpan(new Android.Text.Style.ForegroundColorSpan(StyleHelper.Instance.Colors.Tertiary), 0, text.Length(), 0);
                builder.SetTitle(text);
            }

            if (mNegativeTextButton != null)
            {
                SpannableString negative = new SpannableString(mNegativeTextButton);
                negative.SetSpan(new CustomTypefaceSpan(string.Empty, typeface), 0, mNegativeTextButton.Length, 0);
                builder.SetNegativeButton(negative, (sender, e) =>
                {
                    // Negative clicks carry no value.
                    mOnClickHandler(this, new DialogArgsObject<T>(this, DialogButtonType.Negative));
                });
            }

            if (mPositiveTextButton != null)
            {
                SpannableString positive = new SpannableString(mPositiveTextButton);
                positive.SetSpan(new CustomTypefaceSpan(string.Empty, typeface), 0, mPositiveTextButton.Length, 0);
                builder.SetPositiveButton(positive, (sender, e) =>
                {
                    // Value is read at click time, so it reflects the current text.
                    mOnClickHandler(this, new DialogArgsObject<T>(this, DialogButtonType.Positive, this.Value));
                });
            }

            return builder.Create();
        }

        public override void OnStart()
        {
            base.OnStart();
            // GetButton gives null for a button that was never added because its text was null,
            // which is why both calls are null-checked.
            var positiveButton = ((AlertDialog)Dialog).GetButton((int)DialogButtonType.Positive);
            positiveButton?.SetTextColor(StyleHelper.Instance.Colors.Primary);

            var negativeButton = ((AlertDialog)Dialog).GetButton((int)DialogButtonType.Negative);
            negativeButton?.SetTextColor(StyleHelper.Instance.Colors.Primary);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Asks for the keyboard to open with the dialog. The dialog has already been built by
            // OnCreateDialog at this point.
            Dialog.Window.SetSoftInputMode(SoftInput.StateVisible);
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnPause()
        {
            // Dismissing on pause means the dialog never outlives the host leaving the foreground
            // or being recreated; the caller must show it again.
            this.Dismiss();

            base.OnPause();
        }
    }
}
