/*
 * A dialog for typing a whole number, built on NumberBaseDialogFragment<int>. The base class
 * supplies the starting value, the layout and text ids and the click handler. OnCreate inflates
 * the layout, finds the EditText and shows the starting value. The Value override turns the text
 * back into an int for the base class. Field is only read to decide whether to limit input length,
 * so it must be set before OnCreate runs.
 */
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.OS;
using Android.Views;
using Android.Widget;
using System;

using com.evvonex.spendcatcher.Fragments.Dialogs.GenericDialogs;
using Galrolia.Core.Business;
using static Android.Views.WindowManager;
using Android.Content.Res;
using com.evvonex.spendcatcher.Helpers;

namespace com.evvonex.spendcatcher.Fragments
{
    public class IntegerDialogFragment : NumberBaseDialogFragment<int>
    {
        protected EditText mEditText;
        public Field Field { get; set; }

        /// <summary>
        /// This is true only when mail-to-transaction OCR is on and the field is the quantity of a
        /// new expense item in the create flow. A null Field makes the type test false without
        /// touching the model.
        /// </summary>
        private bool IsQuantityFieldForEmailReceiptView => Preferences.Instance.OCRMailToTrx && Field is ExpenseItemQuantity && Field.GetModel<ExpenseItem>().IsSECreateFlow && Field.GetModel<ExpenseItem>().IsNew;
        protected override int Value
        {
            get
            {
                // Empty input is written back as "0" before parsing, so reading Value changes the
                // visible text. Text that cannot be read as an int, such as a number past the int
                // range, reads as the starting value.
                if (string.IsNullOrEmpty(mEditText.Text))
                {
                    mEditText.Text = "0";
                }

                return int.TryParse(mEditText.Text, out int parsed) ? parsed : mValue;
            }
        }

        public IntegerDialogFragment(int value, int viewResourceId, int textResourceId, EventHandler<DialogArgsObject<int>> onClickHandler) : base(value, viewResourceId, textResourceId, onClickHandler)
        {

        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            mView = Activity.LayoutInflater.Inflate(mViewResourceId, null);
            mEditText = mView.FindViewById<EditText>(mTextResourceId);
            if(IsQuantityFieldForEmailReceiptView)
            {
                // Caps input at 5 characters, so the largest quantity that can be typed is 99999.
                mEditText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(5)});
            }
            mEditText.BackgroundTintList = ColorStateList.ValueOf(StyleHelper.Instance.Colors.Primary);
            // A zero start value shows as an empty box, so the user can type without first
            // deleting a 0. The Value getter turns empty back into 0.
            mEditText.Text = mValue.Equals(0) ? string.Empty : mValue.ToString();
            StyleHelper.Instance.SetVisual(target: mEditText,
                                           fontType: FontTypeEnum.Regular,
                                           fontSize: 18,
                                           textColor: StyleHelper.Instance.Colors.Tertiary,
                                           alphaPercentage: 1f,
                                           lineSpacingAsPlus: 20,
                                           lineSpacingAsMultiplier: -.034f);
            // Puts the cursor after the existing digits, so typing adds to the number and does not
            // insert before it.
            mEditText.SetSelection(mEditText.Text.Length);
            mEditText.RequestFocus();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnDetach()
        {
            // Sets the host window's keyboard mode back to panning when the dialog leaves. The
            // null check covers a fragment with no activity attached anymore.
            Activity?.Window.SetSoftInputMode(SoftInput.AdjustPan);
            base.OnDetach();
        }

        public override void OnDismiss(Android.Content.IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
        }
    }
}
