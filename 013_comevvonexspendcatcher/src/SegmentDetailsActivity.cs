/*
 * Shows one allowance segment, or the first step of creating a new allowance, inside a hosted
 * dialog fragment. The allowance, segment and segment index arrive through static setters that
 * callers must set before starting the activity, and the boolean extra KEY_IS_NEW picks the mode:
 * NewAllowanceDialogFragment for a new allowance, SegmentDetailsDialogFragment otherwise. Button
 * callbacks from these fragments drive the work (creating the allowance, adding a segment after
 * date and day-limit checks, recalculating on save, re-fetching on cancel), each run through
 * TaskConfigurator with a progress indicator. Back, delete and field-picker results are handled
 * here too.
 */
using AndroidX.AppCompat.App;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System;
using AndroidX.AppCompat.Widget;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Tabs;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Utils;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using Android.Locations;
using Android.Content.Res;
using Android.Widget;
using Android.Views;
using Android.Runtime;
using Galrolia.Core.Utils;
using Android.Graphics;
using Google.Android.Material.BottomSheet;
using static com.evvonex.spendcatcher.CommonActivity;

namespace com.evvonex.spendcatcher
{
    [Activity(Label = "SegmentDetailsActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SegmentDetailsActivity : BaseActivity
    {
        public const string KEY_IS_NEW = "IsNew";
        private const string TOOLBAR_BG_COLOR = "#F7F8FA";
        private const string BACK_ICON_BG_COLOR = "#4A4A4A";
        private const string FONT_ICON_BACK = "\uf3cf";
        /// <summary>
        /// Static, so the values given through the static setters are shared by every instance of
        /// this activity and stay set after it finishes.
        /// </summary>
        private static AllowanceSegment mAllowanceSegment;
        private static Allowance mAllowance;
        private bool isNew;
        private TextView HeaderText;
        private TextView SubHeaderText;

        private AndroidX.Fragment.App.Fragment fragment;

        /// <summary>
        /// True only for a segment that exists and reports IsNew, so callers need no separate null
        /// check.
        /// </summary>
        private bool IsNewSegment => mAllowanceSegment != null && mAllowanceSegment.IsNew;

        /// <summary>
        /// Write-only, so outside code can supply the segment but never read it back.
        /// </summary>
        public static AllowanceSegment AllowanceSegment { set => mAllowanceSegment = value; }
        private static int mAllowanceSegmentIndex;
        /// <summary>
        /// Index passed to FetchAsync when a segment is reloaded in CancelAsync.
        /// </summary>
        public static int AllowanceSegmentIndex { set => mAllowanceSegmentIndex = value; }
        public static Allowance Allowance { set => mAllowance = value; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The result is set to Ok before anything else, so the caller gets Ok even if the
            // activity closes early; OnDestroy sets it once more.
            SetResult(Result.Ok, new Intent());
            SetContentView(Resource.Layout.segment_details_view);
            Title = string.Empty;
            HeaderText = FindViewById<TextView>(Resource.Id.tv_header_text);
            HeaderText.SetTextColor(StyleHelper.Instance.Colors.Primary);
            StyleHelper.Instance.SetVisual(HeaderText, VisualInfoCategoryEnum.Header);
            SubHeaderText = FindViewById<TextView>(Resource.Id.tv_subheader_text);
            StyleHelper.Instance.SetVisual(SubHeaderText, FontTypeEnum.Regular, 14, StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(80), 1F, 20f, -0.034f);

            AndroidX.AppCompat.Widget.Toolbar toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.main_toolbar_layout);
            SetSupportActionBar(toolbar);
            toolbar.SetBackgroundColor(Android.Graphics.Color.ParseColor(TOOLBAR_BG_COLOR));
            // The launching intent must carry an extras bundle, because Extras is dereferenced
            // directly; a bundle without the key falls back to edit mode.
            isNew = Intent.Extras.GetBoolean(KEY_IS_NEW, false);
            SubHeaderText.Visibility = isNew ? ViewStates.Visible : ViewStates.Gone;
            AndroidX.Fragment.App.FragmentManager fm = SupportFragmentManager;

            if (isNew)
            {
                HeaderText.Text = $"{Labels.GetLoggedUserLabel(Labels.LabelEnum._7679)}";
                SubHeaderText.Text = $"{Labels.GetLoggedUserLabel(Labels.LabelEnum._7680)}";
                LinearLayout createAllowanceCircle = FindViewById<LinearLayout>(Resource.Id.createAllowanceCircle);
                createAllowanceCircle.Visibility = ViewStates.Visible;
                DisplayMetrics displayMetrics = new DisplayMetrics();
                WindowManager.DefaultDisplay.GetMetrics(displayMetrics);
                createAllowanceCircle = ExpenseDetailsActivity.GetIndicatorCircleLayout(createAllowanceCircle, 4, 3, createAllowanceCircle.LayoutParameters, displayMetrics);

                // The new-allowance fragment reports its button press to
                // OnNewAllowanceDialogClicked.
                fragment = new NewAllowanceDialogFragment(mAllowance, OnNewAllowanceDialogClicked);
                ImageView crossImage = FindViewById<ImageView>(Resource.Id.crossImageView);
                crossImage.Background = new FontIconDrawable(this, "\uf2c0", StyleHelper.Instance.Colors.Secondary, 24, 24, "IonIcons.ttf");
                // In create mode the cross icon leaves for MainActivity instead of deleting
                // anything.
                crossImage.Click += CrossImage_Click;
            }
            else
            {
                HeaderText.Text = $"{Labels.GetLoggedUserLabel(Labels.LabelEnum._4314)}";
                fragment = new SegmentDetailsDialogFragment(mAllowanceSegment, OnSegmentDialogClicked);
                // The delete icon is wired only for an existing segment whose parent allowance is
                // editable and for which IsLastSegment returns false; otherwise the icon view is
                // left untouched.
                if (!IsNewSegment && mAllowanceSegment != null && mAllowanceSegment.GetModelParent<AllowanceSegment, Allowance>().IsEditable && !mAllowanceSegment.GetModelParent<AllowanceSegment, Allowance>().IsLastSegment(mAllowanceSegment))
                {
                    ImageView deleteSegmentButtonImage = FindViewById<ImageView>(Resource.Id.crossImageView);
                    deleteSegmentButtonImage.Background = new FontIconDrawable(this, "\uf4c5", StyleHelper.Instance.Colors.Secondary, 26, 26, "IonIcons.ttf");
                    deleteSegmentButtonImage.Click += deleteSegmentButtonImage_Click;
                }
            }

            // Whichever fragment was chosen is added here, with CommitAllowingStateLoss so the
            // commit does not throw if the activity state was already saved.
            AndroidX.Fragment.App.FragmentTransaction ft = fm.BeginTransaction();
            ft.Add(Resource.Id.fragment_container, fragment);
            ft.CommitAllowingStateLoss();
            FontIconDrawable icon = new FontIconDrawable(this, FONT_ICON_BACK, Android.Graphics.Color.ParseColor(BACK_ICON_BG_COLOR), 12, 24, "IonIcons.ttf");
            SupportActionBar.SetIcon(icon);
            // Toolbar touches go to NavigationClickListener rather than to a Click handler.
            toolbar.SetOnTouchListener(new NavigationClickListener(this));
        }

        private void deleteSegmentButtonImage_Click(object sender, EventArgs e)
        {
            // Deletion is confirmed first; only the positive button runs deleteSegment.
            CommonDialogFragment
                        .NewInstance()
                        .SetImageResourceID(Resource.Mipmap.icon_warning)
                        .SetDialogMessage($"{Labels.GetLoggedUserLabel(Labels.LabelEnum._6750)}")
                        .SetDialogDescription($"{Labels.GetLoggedUserLabel(Labels.LabelEnum._500182)}")
                        .SetNegativeButton($"{Labels.GetLoggedUserLabel(Labels.LabelEnum._4607)}")
                        .SetPositiveButton($"{Labels.GetLoggedUserLabel(Labels.LabelEnum._370)}")
                        .SetPositiveAction(async delegate {
                            await deleteSegment();
                        })
                        .ShowAllowingStateLoss(SupportFragmentManager);
        }

        /// <summary>
        /// Runs the allowance's field validation on the segment; if it throws, the error dialog is
        /// shown and no confirmation appears. If it passes, a warning dialog asks for confirmation
        /// and only the positive button adds the segment.
        /// </summary>
        private void CheckSegmentEmptyFields(AllowanceSegment segment)
        {
            try
            {
                // With mAllowance null the validation is skipped and the warning dialog still
                // appears.
                mAllowance?.TryValidateAllowanceSegmentFields(segment);
                CommonDialogFragment
                            .NewInstance()
                            .SetImageResourceID(Resource.Mipmap.icon_warning)
                            .SetDialogMessage($"{Labels.GetLoggedUserLabel(Labels.LabelEnum._6750)}")
                            .SetDialogDescription($"{Labels.GetLoggedUserLabel(Labels.LabelEnum._9660) + "\n" + Labels.GetLoggedUserLabel(Labels.LabelEnum._9661)}")
                            .SetNegativeButton($"{Labels.GetLoggedUserLabel(Labels.LabelEnum._4607)}")
                            .SetPositiveButton($"{Labels.GetLoggedUserLabel(Labels.LabelEnum._370)}")
                            .SetPositiveAction(delegate {
                                AddNewSegment();
                            })
                            .ShowAllowingStateLoss(SupportFragmentManager);
            }
            catch (Exception ex)
            {
                this.ShowErrorDialog(ex);
            }
        }

        /// <summary>
        /// Deletion here consists of setting IsAllowDelete and awaiting the parent allowance's
        /// RecalculateAsync; the activity finishes only when that completes without throwing.
        /// </summary>
        private async Task deleteSegment()
        {
            ProgressDialogFragment messageDialog = ProgressDialogFragment.NewInstance($"{Labels.GetLoggedUserLabel(Labels.LabelEnum._4313)}");
            messageDialog.SetHideMessage(true);
            messageDialog.ShowAllowingStateLoss(SupportFragmentManager);

            try
            {
                if (mAllowanceSegment != null)
                {
                    mAllowanceSegment.IsAllowDelete = true;
                    await mAllowanceSegment.GetModelParent<AllowanceSegment, Allowance>().RecalculateAsync();
                }
            }
            catch (Exception ex)
            {
                // On failure the progress dialog is dismissed before the error dialog, and the
                // activity stays open.
                messageDialog?.DismissAllowingStateLoss();
                this.ShowErrorDialog(ex);
                return;
            }
            messageDialog?.DismissAllowingStateLoss();
            Finish();
        }

        private void CrossImage_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(MainActivity));
            // ClearTop closes the activities above an existing MainActivity in the task instead of
            // stacking a new one.
            intent.AddFlags(ActivityFlags.ClearTop);
            this.StartActivity(intent);
        }

        /// <summary>
        /// Called when the new-allowance fragment is confirmed. If the first expense item has
        /// mandatory fields, they are filled step by step in CommonActivity; otherwise the
        /// allowance is created at once.
        /// </summary>
        private void OnNewAllowanceDialogClicked(object sender, EventArgsObject<Allowance> e)
        {
            Collection<Field> allowanceExpenseMandatoryFields = null;
            // Only the first expense item's mandatory fields count; with no items the list stays
            // null and the create path runs.
            if (e.Object.ExpenseItems?.Count > 0)
                allowanceExpenseMandatoryFields = e.Object.ExpenseItems[0].GetAllMandatoryFields();
            if (allowanceExpenseMandatoryFields?.Count > 0)
            {
                // CommonActivity reads the field list and the current field from its static
                // members, so both are set before the intent starts.
                CommonActivity.FieldsCollection = allowanceExpenseMandatoryFields;
                Intent intent = new Intent(this, typeof(CommonActivity));
                // Total steps are 4 plus one per mandatory field, and the walk starts at step 4
                // with field index 0; for 2 mandatory fields the total is 6.
                intent.PutExtra("create_expense_total_steps", 4 + allowanceExpenseMandatoryFields.Count);
                intent.PutExtra("create_expense_current_steps", 4);
                intent.PutExtra("IsPageCreated", true);
                intent.PutExtra("key_field_index", 0);
                intent.PutExtra("ActivityType", (int)ActivityTypeEnum.CreateAllowance);
                CommonActivity.Field = allowanceExpenseMandatoryFields[0];
                StartActivity(intent);
            }
            else
            {
                // Captured by both lambdas: the background task writes it and the Finally callback
                // reads it.
                bool created = false;
                TaskConfigurator.Create(this)
                        .SetCanFinishActivity(true)
                        .SetWithProgress(true)
                        .Finally(() => {
                            // This runs in Finally, so the allowance is added locally and the
                            // details screen opens only if CreateAsync succeeded.
                            if (!created)
                                return;
                            // The new allowance is added to the logged user's business expenses
                            // before ExpenseDetailsActivity opens with key_is_allowance_new set.
                            LoggedUser.Instance.BusinessExpenses.AddItem(e.Object);
                            Intent intent = new Intent(this, typeof(ExpenseDetailsActivity));
                            intent.PutExtra("key_is_allowance_new", true);
                            StartActivity(intent);
                        })
                        .Start(Task.Run(async () => {
                            await e.Object.CreateAsync();
                            created = true;
                        }));
            }
        }

        /// <summary>
        /// mAllowance must be set, since it is dereferenced inside the background task.
        /// </summary>
        private void AddNewSegment()
        {
            TaskConfigurator.Create(this)
                    .SetCanFinishActivity(true)
                    .SetWithProgress(true)
                    .Start(Task.Run(async () => {
                        await mAllowance.AddNewSegmentAsync();
                    }));
        }

        /// <summary>
        /// Dispatches the segment fragment's buttons: positive adds a new segment or recalculates
        /// an existing one, negative reloads the segment; other button types do nothing.
        /// </summary>
        private void OnSegmentDialogClicked(object sender, DialogArgsObject<AllowanceSegment> e)
        {
            if (e.ButtonType == DialogButtonTypeEnum.Positive)
            {
                if (IsNewSegment) //new segment
                {
                    // Each DateTime main field must pass TryValidatingDateTime, which gets this
                    // activity as context; the first failure stops the save.
                    foreach (Field allowanceMainField in mAllowanceSegment.GetAllowanceMainFields())
                    {
                        if (allowanceMainField.Type == FieldTypeEnum.DateTime && !allowanceMainField.GetValue<DateTime>().TryValidatingDateTime(allowanceMainField, this))
                        {
                            return;
                        }
                    }

                    // The day-limit check needs both an end date and a parent allowance; when the
                    // warning applies, adding waits for the confirmation in
                    // CheckSegmentEmptyFields.
                    if (mAllowanceSegment.DateTo.HasValue && mAllowance != null)
                    {
                        if (mAllowance.ShouldShowDaysLimitWarning(mAllowanceSegment.DateTo.Value, mAllowance.DateFrom))
                        {
                            CheckSegmentEmptyFields(mAllowanceSegment);
                            return;
                        }
                    }
                    AddNewSegment();
                }
                else //saving existed
                {
                    // Returns at once: the recalculation only starts here and TaskConfigurator
                    // shows progress while it runs.
                    RefreshAsync();
                }
            }
            else if (e.ButtonType == DialogButtonTypeEnum.Negative)
            {
                CancelAsync(e.Object);
            }
        }

        /// <summary>
        /// Recalculates the whole allowance; Task.WhenAll over a single task only wraps it.
        /// </summary>
        private void RefreshAsync()
        {
            TaskConfigurator.Create(this)
                    .SetCanFinishActivity(true)
                    .SetWithProgress(true)
                   .Start(Task.WhenAll(mAllowance.RecalculateAsync()));
        }

        /// <summary>
        /// Reloads the given segment from the stored segment index, not from the segment's own
        /// position.
        /// </summary>
        private void CancelAsync(AllowanceSegment segment)
        {
            TaskConfigurator.Create(this)
                    .SetCanFinishActivity(true)
                    .SetWithProgress(true)
                    .Start(Task.WhenAll(segment.FetchAsync(mAllowanceSegmentIndex)));
        }

        /// <summary>
        /// An edited segment of an existing allowance is reloaded instead of leaving the screen;
        /// otherwise a new segment is dropped from the list before the normal back handling.
        /// </summary>
        public override void OnBackPressed()
        {
            if (mAllowanceSegment != null && mAllowanceSegment.IsChanged && mAllowance != null && !mAllowance.IsNew && !IsNewSegment)
            {
                CancelAsync(mAllowanceSegment);
            }
            else
            {
                if (IsNewSegment)
                {
                    if (mAllowance.AllowanceSegments.Count > 0)
                    {
                        // Removes the last entry, taking it to be the new segment; the count check
                        // avoids RemoveAt(-1) on an empty list, and the notification tells
                        // listeners of the removal.
                        mAllowance.AllowanceSegments.RemoveAt(mAllowance.AllowanceSegments.Count - 1);
                        mAllowance.NotifyPropertyChanged("NewSegmentRemoved");
                    }
                }
                base.OnBackPressed();
            }
        }

        protected override void OnDestroy()
        {
            Intent intent = new Intent();
            // The result is Ok on every exit path, so callers cannot tell save from cancel by the
            // result code.
            SetResult(Result.Ok, intent);
            base.OnDestroy();
        }
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // Only request code 200 with an Ok result is forwarded; CommonActivity.EventArgs goes
            // to whichever fragment type isNew selected in OnCreate, so the cast matches.
            if (requestCode == 200 && resultCode == Result.Ok)
            {
                if (isNew)
                {
                    ((NewAllowanceDialogFragment)fragment).SetValue(CommonActivity.EventArgs);
                }
                else
                {
                    ((SegmentDetailsDialogFragment)fragment).SetValue(CommonActivity.EventArgs);
                }
            }
            base.OnActivityResult(requestCode, resultCode, data);
        }
    }
}
