/*
 * Edits one string value in a dialog whose EditText input type is set in OnCreate from flags in
 * Field.extraInfo. When a field is numeric by default and IsHCPAttendeeAndTUCANIAEnabled holds,
 * OnCreate adds a custom keyboard bar to the hosting activity's content view. OnCreateView then
 * makes the dialog non-modal so touches can reach that bar. OnDismiss removes the bar and can
 * re-show the Sender's dialog. Field and Sender must be set before the dialog is created, because
 * these lifecycle methods read them.
 */
using Android.App;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Fragments.Dialogs.GenericDialogs;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using System;
using System.Net;
using Android.Content;
using DialogFragment = AndroidX.Fragment.App.DialogFragment;

namespace com.evvonex.spendcatcher.Fragments
{
    public class StringDialogFragment : StringBaseDialogFragment<string>
    {
        private ViewGroup rootViewGroup;
        private ViewGroup actionsViewGroup;

        public object Sender { get; set; }
        /// <summary>
        /// A null Field gives plain text input with sentence capitalisation, and it never adds the
        /// bar.
        /// </summary>
        public Field Field { get; set; }
        protected EditText mEditText;
        /// <summary>
        /// Value reads the text live from mEditText rather than returning the mValue passed to the
        /// constructor.
        /// </summary>
        protected override string Value => mEditText.Text;

        public StringDialogFragment(string value, int viewResourceId, int textResourceId, EventHandler<DialogArgsObject<string>> onClickHandler) : base(value, viewResourceId, textResourceId, onClickHandler)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            mView = Activity.LayoutInflater.Inflate(mViewResourceId, null);
            mEditText = mView.FindViewById<EditText>(mTextResourceId);
            mEditText.SetFilters(new IInputFilter[] { new EmojiFilter(false) });
            mEditText.BackgroundTintList = ColorStateList.ValueOf(StyleHelper.Instance.Colors.Primary);

            InputTypes inputType = InputTypes.ClassText;

            if (Field?.extraInfo != null && Field.extraInfo.ContainsKey("IsDefaultNumeric"))
            {
                inputType = InputTypes.ClassNumber;

                if (Field.IsHCPAttendeeAndTUCANIAEnabled)
                {
                    // The bar goes into the activity's content view, not the dialog's own view, so
                    // it sits outside the dialog window.
                    rootViewGroup = Activity.FindViewById<ViewGroup>(Android.Resource.Id.Content);
                    actionsViewGroup = (ViewGroup)LayoutInflater.From(Activity).Inflate(Resource.Layout.custom_decimal_keyboard, null);
                    actionsViewGroup.SetOnTouchListener(new CustomTouchListener(this));
                    // btnAmountLetters switches the field to number input. btnAmountNumbers
                    // switches it to text input, without the capitalisation flag set below, and
                    // adds no-suggestions when AutoCorrectDisabled is present.
                    actionsViewGroup.FindViewById<Button>(Resource.Id.btnAmountLetters).Click += (object sender, EventArgs e) =>
                    {
                        mEditText.InputType = InputTypes.ClassNumber;
                    };
                    actionsViewGroup.FindViewById<Button>(Resource.Id.btnAmountNumbers).Click += (object sender, EventArgs e) =>
                    {
                        mEditText.InputType = InputTypes.ClassText;
                        if (Field?.extraInfo != null && Field.extraInfo.ContainsKey("AutoCorrectDisabled"))
                        {
                            mEditText.InputType = (mEditText.InputType | InputTypes.TextFlagNoSuggestions);
                        }
                    };
                    rootViewGroup.AddView(actionsViewGroup);
                }
            }
            else if (Field != null && Field.Type == FieldTypeEnum.FieldLongText)
            {
                inputType = inputType | InputTypes.TextFlagMultiLine;
            }

            if (Field?.extraInfo != null && Field.extraInfo.ContainsKey("AutoCorrectDisabled"))
            {
                inputType = inputType | InputTypes.TextFlagNoSuggestions;
            }

            // For example, a numeric field with AutoCorrectDisabled gets ClassNumber |
            // TextFlagNoSuggestions | TextFlagCapSentences. A long-text field with no flags gets
            // ClassText | TextFlagMultiLine | TextFlagCapSentences.
            mEditText.InputType = inputType | InputTypes.TextFlagCapSentences;
            // Entities in the stored value are decoded for editing, so "&amp;" appears as "&".
            mEditText.Text = WebUtility.HtmlDecode(mValue);

            StyleHelper.Instance.SetVisual(mEditText, FontTypeEnum.Regular, 18, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);
            // Placing the selection at the text length puts the cursor after the existing text.
            mEditText.SetSelection(mEditText.Text.Length);

            mEditText.RequestFocus();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // This test repeats OnCreate's, so the window changes happen only when the bar was
            // added.
            if (Field?.extraInfo != null && Field.extraInfo.ContainsKey("IsDefaultNumeric") && Field.IsHCPAttendeeAndTUCANIAEnabled)
            {
                Activity.Window.SetSoftInputMode(SoftInput.AdjustResize);
                Dialog.Window.ClearFlags(WindowManagerFlags.DimBehind);
                // With dimming cleared and NotTouchModal set, touches outside the dialog go to the
                // activity window, where the bar sits.
                Dialog.Window.SetFlags(WindowManagerFlags.NotTouchModal, WindowManagerFlags.NotTouchModal);
            }

            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnDetach()
        {
            // Resets the activity to AdjustPan on every detach, even when OnCreateView never
            // switched it to AdjustResize.
            Activity?.Window.SetSoftInputMode(SoftInput.AdjustPan);
            base.OnDetach();
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            if (Field?.extraInfo != null && Field.extraInfo.ContainsKey("IsDefaultNumeric"))
            {
                // The bar is removed only for these Sender types. The null check covers numeric
                // fields that never created the bar.
                if (Sender is DialogFragment || Sender is AttendeeFormActivity)
                {
                    if (actionsViewGroup != null)
                    {
                        rootViewGroup?.RemoveView(actionsViewGroup);
                    }
                    if (Sender is DialogFragment)
                    {
                        ((DialogFragment)Sender).Dialog?.Show();
                    }
                }
            }

            base.OnDismiss(dialog);
        }

        /// <summary>
        /// Attached to the bar's root view, this listener receives touches that the bar's buttons
        /// do not take.
        /// </summary>
        private class CustomTouchListener : Java.Lang.Object, View.IOnTouchListener
        {
            private StringDialogFragment mDialog;
            public CustomTouchListener(StringDialogFragment dialog)
            {
                mDialog = dialog;
            }
            public bool OnTouch(View v, MotionEvent e)
            {
                // Dismissing here runs OnDismiss, which removes the bar. Returning true consumes
                // the touch.
                mDialog.Dismiss();
                return true;

            }
        }
    }
}
