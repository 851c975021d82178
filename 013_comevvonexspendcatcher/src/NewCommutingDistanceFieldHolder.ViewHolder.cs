/*
 * Binds one list row for a commuting distance field: a title taken from an optional customer
 * message, a distance value that can open an integer-entry dialog, and a switch whose state is
 * kept in the Mileage model's IsSwitchOn. BindView fills the row from the field and from app
 * preferences, then wires the click and switch handlers. The switch handler writes the new state
 * to the model, sets the static IsCheckboxTapped flag and refreshes the adapter, which calls
 * BindView again. From then on that flag makes each bind keep the model's switch state instead of
 * the preference default.
 */
using System;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
namespace com.evvonex.spendcatcher
{
    public partial class NewCommutingDistanceFieldHolder
    {
        // Helper class for holding references to the controls in our list view.
        private class NewCommutingDistanceViewHolder : ViewHolder<CommutingDistanceNew>
        {
            private View mConvertView = null;
            /// <summary>
            /// Owning field holder; the handlers read its current Field, ParentAdapter and activity
            /// at click time, so a click acts on whichever field was bound most recently.
            /// </summary>
            private NewCommutingDistanceFieldHolder newCommutingDistanceFieldHolder;
            /// <summary>
            /// Item from the latest BindView; CheckedChangeHandler writes the switch state to its
            /// model.
            /// </summary>
            private CommutingDistanceNew commutingDistanceNew;
            private LinearLayout mainView;
            private TextView title;
            private TextView value;
            private Switch switchValue;

            /// <summary>
            /// Looks up the four child views once per inflated row, so later binds only set their
            /// values.
            /// </summary>
            public NewCommutingDistanceViewHolder(View convertView, NewCommutingDistanceFieldHolder destinationFieldHolder)
            {
                mConvertView = convertView;
                newCommutingDistanceFieldHolder = destinationFieldHolder;

                mainView = mConvertView.FindViewById<LinearLayout>(Resource.Id.main_view);
                title = mConvertView.FindViewById<TextView>(Resource.Id.label);
                value = mConvertView.FindViewById<TextView>(Resource.Id.value);
                switchValue = mConvertView.FindViewById<Switch>(Resource.Id.sw_itemuse);
            }

            /// <summary>
            /// Opens the integer dialog only while the field is editable and the switch is on. E.g.
            /// current value 12, the user enters 15 and presses the positive button:
            /// EnteredCommuting becomes 15 as a long, Field.Value becomes 15 and the list redraws.
            /// Entering 12 again or cancelling changes nothing. The dialog is shown on the parent
            /// adapter's child fragment manager, so if the adapter does not implement
            /// IChildFragmentManager, the as-cast gives null and the call throws.
            /// </summary>
            private void MainView_Click(object sender, EventArgs e)
            {
                if (newCommutingDistanceFieldHolder.Field.IsEditable &&
                    (newCommutingDistanceFieldHolder.Field.Model as Mileage).IsSwitchOn)
                {
                    // Seeds the dialog; the callback reads the value again so the comparison uses
                    // whatever is current when the button is pressed.
                    int value = newCommutingDistanceFieldHolder.Field.GetValue<int>();
                    (new Fragments.IntegerDialogFragment(value, Resource.Layout.editcurrency, Resource.Id.editcurrency,
                            (b, d) =>
                            {
                                if (d.ButtonType == Fragments.DialogArgsObject<int>.ButtonTypeEnum.PositiveButton && d.Object != newCommutingDistanceFieldHolder.Field.GetValue<int>())
                                {
                                    IsMainViewTapped = true;
                                    (newCommutingDistanceFieldHolder.Field.Model as Mileage).EnteredCommuting = (long)d.Object;
                                    newCommutingDistanceFieldHolder.Field.Value = d.Object;
                                    newCommutingDistanceFieldHolder.ParentAdapter.NotifyDataSetChanged();
                                }
                            })
                    {
                        mTitle = newCommutingDistanceFieldHolder.Field.Title,
                        mNegativeTextButton = Labels.GetLoggedUserLabel(Labels.LabelEnum.cancel),
                        mPositiveTextButton = Labels.GetLoggedUserLabel(Labels.LabelEnum.ok),
                        Field = newCommutingDistanceFieldHolder.Field
                    }).ShowAllowingStateLoss((newCommutingDistanceFieldHolder.ParentAdapter as Helpers.IChildFragmentManager).GetChildFragmentManager());
                }
            }

            public override void BindView(CommutingDistanceNew commutingDistanceNew)
            {
                this.commutingDistanceNew = commutingDistanceNew;
                // Cleared first so that a recycled row whose new item has no CustomerMsg entry
                // shows no message left over from the previous item.
                title.Text = string.Empty;
                if (this.commutingDistanceNew.extraInfo.ContainsKey("CustomerMsg"))
                {
                    title.Text = this.commutingDistanceNew.extraInfo["CustomerMsg"] as string;
                }
                // Styles the title only when it has text.
                setTitleStyle(title);
                // Detached before the checks, so the handler is attached at most once and only
                // when the distance is shown and the field is editable.
                mainView.Click -= MainView_Click;
                if (Preferences.Instance.MILCommutingEditableDistance != Preferences.CommutingVisibilityEnum.DONT_SHOW)
                {
                    if (newCommutingDistanceFieldHolder.Field.IsEditable)
                        mainView.Click += MainView_Click;

                    value.Visibility = ViewStates.Visible;
                    value.Text = this.commutingDistanceNew.VValue;
                    // The value looks enabled only when the field is editable and the switch is
                    // on; the style call receives true when the switch is off.
                    value.Enabled = this.commutingDistanceNew.IsEditable && (this.commutingDistanceNew.Model as Mileage).IsSwitchOn;
                    FieldHolderFactory.FieldValueStyle(value, (this.commutingDistanceNew.Model as Mileage).IsSwitchOn == false);
                }
                else
                {
                    // Invisible rather than Gone, so the hidden value still keeps its space in the
                    // row.
                    value.Visibility = ViewStates.Invisible;
                }
                switchValue.setSelector(Helpers.StyleHelper.Instance.Colors.Primary);

                // Only whether the IsFromField extra is present is checked, not its value.
                bool ISFromField = newCommutingDistanceFieldHolder.mActivity.Intent.HasExtra(MileageCalculationActivity.IsFromField);

                bool switchToggleEditableSetting = Preferences.Instance.MILCommutingToggleEditable_V5 == Preferences.MILCommutingToggleEnum.CHECKED_AND_EDITABLE;

                switchValue.Enabled = Preferences.Instance.IsCommutingToggleSwitchEnabled;
                // Parsed as (ISFromField || IsCheckboxTapped) ? model state : preference. E.g. on
                // a fresh screen with no extra and no toggle yet, the preference decides, and the
                // switch is on only for CHECKED_AND_EDITABLE; after any switch has been tapped,
                // the model's state wins. The next line stores the result back so that model and
                // switch agree.
                switchValue.Checked = ISFromField || IsCheckboxTapped == true ? (this.commutingDistanceNew.Model as Mileage).IsSwitchOn : switchToggleEditableSetting;
                (this.commutingDistanceNew.Model as Mileage).IsSwitchOn = switchValue.Checked;

                // Removing before adding keeps a single subscription across repeated binds of a
                // recycled row.
                switchValue.CheckedChange -= CheckedChangeHandler;
                switchValue.CheckedChange += CheckedChangeHandler;
            }

            /// <summary>
            /// Replaces the text with a spannable covering its full length: regular typeface,
            /// italic, 14 dip size and a fixed ARGB color. ExclusiveExclusive means text later
            /// inserted at either edge does not take these spans.
            /// </summary>
            public void setTitleStyle(TextView textview)
            {
                if (!string.IsNullOrEmpty(textview.Text))
                {

                    Typeface type = Helpers.StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                    SpannableString spannableString = new SpannableString(textview.Text);
                    spannableString.SetSpan(new Helpers.CustomTypefaceSpan("", type), 0, textview.Text.Length, SpanTypes.ExclusiveExclusive);
                    spannableString.SetSpan(new StyleSpan(TypefaceStyle.Italic), 0, textview.Text.Length, SpanTypes.ExclusiveExclusive);
                    spannableString.SetSpan(new AbsoluteSizeSpan(14, true), 0, textview.Text.Length, SpanTypes.ExclusiveExclusive);
                    spannableString.SetSpan(new ForegroundColorSpan(Android.Graphics.Color.ParseColor("#CC4A4A4A")), 0, textview.Text.Length, SpanTypes.ExclusiveExclusive);
                    textview.SetText(spannableString, TextView.BufferType.Spannable);
                }
            }

            /// <summary>
            /// Stores the new state in the model and sets the static flag so that later binds keep
            /// it. It then redraws the list, which runs BindView again, and reattaches the click
            /// only when MILCommutingEditable_V5 is EDITABLE, a different preference from the one
            /// BindView checks.
            /// </summary>
            private void CheckedChangeHandler(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                (commutingDistanceNew.Model as Mileage).IsSwitchOn = e.IsChecked;
                NewCommutingDistanceFieldHolder.IsCheckboxTapped = true;
                newCommutingDistanceFieldHolder.ParentAdapter.NotifyDataSetChanged();
                mainView.Click -= MainView_Click;
                if (Preferences.Instance.MILCommutingEditable_V5 == Preferences.CommutingVisibilityEnum.EDITABLE)
                {
                    mainView.Click += MainView_Click;
                }
            }
        }
    }
}
