/*
 * Lets the user pick a date, a time or both for one Field. Each picker is a row in a ListView, and
 * the rows are built by createSourceList from the field's type. The host must be a
 * DateFieldActivity, because every routing decision casts mActivity to it. When the field changes,
 * or when Next is pressed, HandleNextButton picks the next screen. It may chain another
 * DateFieldActivity for an allowance end date, open CommonActivity for an allowance or a new
 * expense, or finish the activity. The model for the next screen is handed over through static
 * properties on those activities, not through the Intent.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Galrolia.Core.Business;
using System;
using System.Collections.Generic;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;

namespace com.evvonex.spendcatcher.Fragments
{
    class DateFieldFragment : AndroidX.Fragment.App.Fragment
    {
        private const int DEFAULT_FONT_ICON_SIZE = 20;
        /// <summary>
        /// A glyph from the IonIcons.ttf font, drawn by FontIconDrawable as the Next button's
        /// arrow.
        /// </summary>
        private static readonly String ARROW_ICON = "\uf28a"; //arrow

        /// <summary>
        /// One list row: the field the row edits and which kind of picker it shows.
        /// </summary>
        public class DateTimeModel
        {
            public Field DataField { get; set; }
            public DateCellType celltype { get; set; }
        }

        private Activity mActivity;
        private ListView mListView;
        private Button mButton;
        private TextView mButtonLabel;
        private ImageView mButtonIcon;

        private DateFieldAdapter fieldsAdapter;
        private RelativeLayout buttonLayout;

        /// <summary>
        /// Values are TYPE_CALENDAR = 0, TYPE_TIME = 1 and TYPE_CUSTOM_CALENDAR = 2.
        /// createSourceList only produces the last two.
        /// </summary>
        public enum DateCellType
        {
            TYPE_CALENDAR = 0,
            TYPE_TIME,
            TYPE_CUSTOM_CALENDAR
        };

        List<DateTimeModel> sourceList;
        private Field dateField;
        /// <summary>
        /// The activity is kept separately from Fragment.Activity, so routing can read its extras
        /// and flags and start activities from it.
        /// </summary>
        public DateFieldFragment(Activity activity, Field dataField) : base()
        {
            this.mActivity = activity;
            dateField = dataField;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            LinearLayout view = (LinearLayout)Activity.LayoutInflater.Inflate(Resource.Layout.date_list, null);

            mListView = view.FindViewById<ListView>(Resource.Id.dateList);//the list of datetimes choices.
            fieldsAdapter = new DateFieldAdapter(ChildFragmentManager, base.Activity, createSourceList());
            mListView.Adapter = fieldsAdapter;

            //Set a listener to update when date field was updated (set and validated).
            dateField.PropertyChanged += delegate
            {
                //Enable the button.
                mButton.Enabled = true;
                buttonLayout.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
                // On API 23 and above a change also tries to advance at once.
                // HandleNextButton(null) only goes ahead in the create-expense flow outside
                // allowance creation; otherwise it returns straight away.
                if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.M)
                {
                    HandleNextButton(null);
                }
            };

            mButtonLabel = view.FindViewById<TextView>(Resource.Id.ButtonLabel);
            mButtonLabel.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Next);
            StyleHelper.Instance.SetVisual(target: mButtonLabel,
                                           fontType: FontTypeEnum.Regular,
                                           fontSize: FontStyle.Size16,
                                           textColor: Color.White,
                                           alphaPercentage: 1f,
                                           lineSpacingAsPlus: 20,
                                           lineSpacingAsMultiplier: -.034f);

            mButtonIcon = view.FindViewById<ImageView>(Resource.Id.FragmentButtonImage);
            FontIconDrawable arrowDrawable = new FontIconDrawable(mButtonIcon.Context, ARROW_ICON, Color.White, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf");
            mButtonIcon.SetImageDrawable(arrowDrawable);
            mButtonIcon.SetScaleType(ImageView.ScaleType.Center);
            buttonLayout = view.FindViewById<RelativeLayout>(Resource.Id.FragmentButtonLayout);

            mButton = view.FindViewById<Button>(Resource.Id.FragmentButton);

            if (mButton != null)
            {
                //Set button color depending on "Enabled" or "Disabled" state.
                buttonLayout.SetBackgroundColor(mButton.Enabled ? StyleHelper.Instance.Colors.Primary : Color.Argb(60, StyleHelper.Instance.Colors.Primary.R, StyleHelper.Instance.Colors.Primary.G, StyleHelper.Instance.Colors.Primary.B));

                mButton.Click += delegate (object sender, EventArgs e)
                {
                    HandleNextButton(sender);
                };
            }

            return view;
        }

        private void HandleNextButton(object sender)
        {
            // This guard only stops automatic calls, where sender is null. Example: create_expense
            // is true and IsCreateAllowance is false, so the call goes on; in any other case it
            // returns. Button clicks always pass.
            if ((((DateFieldActivity)mActivity).IsCreateAllowance
                || !mActivity.Intent.GetBooleanExtra("create_expense", false))
                && sender == null)
            {
                return;
            }

            // For the end date of a new segment, a value that fails validation stops navigation.
            // TryValidatingDateTime is given the activity, which it can use to report the problem.
            if (dateField is AFDateTo && (dateField as AFDateTo).Segment is Segment && (dateField as AFDateTo).Segment.IsNew && !dateField.GetValue<DateTime>().TryValidatingDateTime(dateField, (DateFieldActivity)mActivity))
            {
                return;
            }

            // After the allowance start date, a second DateFieldActivity is opened for the end
            // date. The end field is built from the same Allowance with its DateFrom, and it is
            // handed over through the static DateField. This activity is not finished, so it stays
            // on the back stack.
            if (((DateFieldActivity)mActivity).IsCreateAllowance && dateField is AllowanceCreationDateFrom)
            {
                AllowanceCreationDateTo dateEnd = new AllowanceCreationDateTo(dateField.GetModel<Allowance>(), dateField.GetModel<Allowance>().DateFrom);

                Intent intentChain = new Intent(mActivity, typeof(DateFieldActivity));
                DateFieldActivity.DateField = dateEnd;
                intentChain.PutExtra("create_allowance", true);
                StartActivity(intentChain);

            }
            else if (((DateFieldActivity)mActivity).IsCreateAllowance && dateField is AllowanceCreationDateTo)
            {
                if (!dateField.GetValue<DateTime>().TryValidatingDateTime(dateField, (DateFieldActivity)mActivity))
                {
                    return;
                }

                Intent intentChain = new Intent(mActivity, typeof(CommonActivity));

                // The allowance reaches CommonActivity through a static field. The extras only
                // choose the screen type and creation mode.
                CommonActivity.mAllowance = dateField.GetModel<Allowance>();
                intentChain.PutExtra("ActivityType", (int)CommonActivity.CommonActivityType.ATypeAllowanceFilterable);
                intentChain.PutExtra("IsPageCreated", false);
                intentChain.PutExtra("IsCreateAllowance", true);

                mActivity.StartActivity(intentChain);
            }
            else if (((DateFieldActivity)mActivity).IsCreateExpense)
            {
                // This needs the parent expense to have at least one item, because the first
                // item's country is copied from the expense.
                CommonActivity.CurrentExpense = dateField.GetModel<ExpenseItem>().ParentExpense;
                CommonActivity.CurrentExpense.ExpenseItems[0].Country = dateField.GetModel<ExpenseItem>().ParentExpense.Country;

                Intent intentChain = new Intent(mActivity, typeof(CommonActivity));

                intentChain.PutExtra("create_expense_total_steps", mActivity.Intent.GetIntExtra("create_expense_total_steps", 0));
                // Moves the step counter on by one, so current step 2 of 5 becomes 3 of 5. A
                // missing extra counts as 0, which makes it step 1.
                intentChain.PutExtra("create_expense_current_steps", mActivity.Intent.GetIntExtra("create_expense_current_steps", 0) + 1);
                intentChain.PutExtra("IsPageCreated", true);
                intentChain.PutExtra("ActivityType", (int)CommonActivity.CommonActivityType.AddExpense);
                mActivity.StartActivity(intentChain);
            }
            else
            {
                if (sender is Button)
                {
                    // Pressing Next with no date chosen stores today's date before closing. An
                    // automatic call that reaches this branch closes without changing the value.
                    dateField.Value = dateField.Value != null ? dateField.Value : DateTime.Today;
                }
                mActivity.Finish();
            }
        }

        /// <summary>
        /// Rows are appended to the cached list, and it is created on first use. An extraInfo
        /// "Type" entry overrides the field's own type. "DATE-TIME" gives a time row and then a
        /// calendar row. "TIME" gives only a time row and "DATE" only a calendar row. Any other
        /// "Type" value gives no rows. With no "Type" entry, a TIME field gets a time row and
        /// everything else gets a calendar row.
        /// </summary>
        private List<DateTimeModel> createSourceList()
        {
            if (sourceList is null)
                sourceList = new List<DateTimeModel>();

            if (dateField.extraInfo.ContainsKey("Type"))
            {
                if (dateField.extraInfo["Type"].Equals("DATE-TIME"))
                {
                    sourceList.Add(new DateTimeModel { DataField = dateField, celltype = DateCellType.TYPE_TIME });
                    sourceList.Add(new DateTimeModel { DataField = dateField, celltype = DateCellType.TYPE_CUSTOM_CALENDAR });
                }
                else if (dateField.extraInfo["Type"].Equals("TIME"))
                {
                    sourceList.Add(new DateTimeModel { DataField = dateField, celltype = DateCellType.TYPE_TIME });
                }
                else if (dateField.extraInfo["Type"].Equals("DATE"))
                {
                    sourceList.Add(new DateTimeModel { DataField = dateField, celltype = DateCellType.TYPE_CUSTOM_CALENDAR });
                }
            }
            else if (dateField.Type == FieldTypeEnum.TIME)
            {
                sourceList.Add(new DateTimeModel { DataField = dateField, celltype = DateCellType.TYPE_TIME });
            }
            else
            {
                sourceList.Add(new DateTimeModel { DataField = dateField, celltype = DateCellType.TYPE_CUSTOM_CALENDAR });
            }
            return sourceList;
        }
    }
}
