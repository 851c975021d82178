/*
 * Lets the user calculate a mileage expense held in the static Mileage property, which must be set
 * before this activity starts. If the vehicles are not yet loaded they are fetched first, and the
 * list adapter is built afterwards. The calculate button runs GetMileageCalculation in the
 * background and then either opens ExpenseDetailsActivity or, when started with the IsFromField
 * extra, marks the mileage as edited. The PropertyChanged subscription is removed in OnPause and
 * before each calculation, and it is added again in OnRestart and after a failed calculation. Back
 * does nothing for existing mileages, or when the screen was opened from a field, while
 * isCalculationUpdated is false.
 */
using Android.App;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Fragments;
using Android.Content.PM;
using Microsoft.AppCenter.Analytics;
using static Galrolia.Core.Business.Labels;

namespace com.evvonex.spendcatcher
{
    [Activity(Label = "MileageCalculationActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MileageCalculationActivity : BaseActivity
    {
        /// <summary>
        /// Intent extra name. Its presence means the screen was opened from a field: the Up arrow
        /// is hidden and a calculation marks Mileage as edited instead of opening expense details.
        /// </summary>
        internal readonly static string IsFromField = "isFromField";

        /// <summary>
        /// Shared by all instances of this activity and dereferenced in OnCreate without a null
        /// check, so callers must assign it first.
        /// </summary>
        public static Mileage Mileage { get; set; }
        private LinearLayout mCalculateButtonLayout;
        private MileageCalculationAdapter mileageCalculationAdapter;
        /// <summary>
        /// Checked in OnBackPressed; while false, Back is ignored for existing mileages and for
        /// screens opened from a field.
        /// </summary>
        private Boolean isCalculationUpdated;

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.MileageCalculationActivity);
            Title = string.Empty;

            AndroidX.AppCompat.Widget.Toolbar topToolBar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(topToolBar);

            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);
            SupportActionBar.SetHomeAsUpIndicator(
                new FontIconDrawable(this, "\uF3CF", StyleHelper.Instance.Colors.Tertiary, 30, 30, "IonIcons.ttf"));

            var layoutParams = topToolBar.LayoutParameters as
                ViewGroup.MarginLayoutParams;
            // Shifts the toolbar 7 dp to the left, converted to pixels by screen density; for
            // example, density 3.0 gives 21 px.
            layoutParams.LeftMargin -= (int)(7 * Resources.DisplayMetrics.Density);

            var centerTitleTextView = FindViewById<TextView>(Resource.Id.center_title_text);
            centerTitleTextView.Text = Labels.GetLoggedUserLabel(LabelEnum.RECEIPT_MILEAGE_EXPENSE);
            centerTitleTextView.Ellipsize = Android.Text.TextUtils.TruncateAt.End;
            centerTitleTextView.SetMaxLines(2);

            StyleHelper.Instance.SetVisual(centerTitleTextView, VisualInfoCategoryEnum.Header);

            LinearLayout llCenterTitle = FindViewById<LinearLayout>(Resource.Id.center_title_container);
            llCenterTitle.Background = new ColorDrawable(Android.Graphics.Color.ParseColor("#F7F8FA"));

            ImageView imgCalculateIcon = FindViewById<ImageView>(Resource.Id.calculate_icon);
            imgCalculateIcon.Background = new FontIconDrawable(this, "\uF2AA", Android.Graphics.Color.White, 24, 24, "IonIcons.ttf");

            mCalculateButtonLayout = FindViewById<LinearLayout>(Resource.Id.calculate_button_layout);
            mCalculateButtonLayout.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            mCalculateButtonLayout.Click -= MCalculateButtonLayout_Click;
            mCalculateButtonLayout.Click += MCalculateButtonLayout_Click;

            TextView calculateButtonText = FindViewById<TextView>(Resource.Id.calculate_text);
            calculateButtonText.Text = Labels.GetLoggedUserLabel(LabelEnum.GLOBAL_CALCULATE);
            StyleHelper.Instance.SetVisual(calculateButtonText, FontTypeEnum.Regular, 20, Android.Graphics.Color.White, opacity: 1, lineHeight: 20, charSpacing: -0.034f);

            if(!Mileage.Vehicles.Loaded)
            {
                // configureListview runs in Finally, so the list is built whether or not the
                // vehicle fetch succeeds.
                TaskConfigurator.Create(this)
                .SetWithProgress(true)
                .Finally(() => {
                    configureListview();
                })
                .Start(Task.Run(async () => {
                    await Mileage.FetchVehiclesAsync();
                }));
            }
            else
            {
                configureListview();
            }
           
            // Hides the Up arrow in the same cases where OnBackPressed may ignore Back.
            if (!Mileage.IsNew || Intent.HasExtra(IsFromField))
            {
                SupportActionBar.SetDisplayHomeAsUpEnabled(false);
            }

            isCalculationUpdated = false;
            
        }

        protected override void OnRestart()
        {
            base.OnRestart();
            // mileageCalculationAdapter is only assigned inside configureListview. If OnRestart
            // runs before the vehicle fetch completes, it is still null and the refresh is skipped.
            mileageCalculationAdapter?.NotifyDataSetChanged();
            bindHandler();
        }

        protected override void OnPause()
        {
            base.OnPause();
            unbindHandler();
        }

        private void MCalculateButtonLayout_Click(object sender, EventArgs e)
        {
            // Runs the calculation with a progress dialog. Catch binds the property handler again
            // because the task unbinds it when it starts, while success leaves it unbound until
            // OnRestart.
            TaskConfigurator.Create(this)
                .SetWithProgress(true)
                .SetCanFinishActivity(true)
                .Catch((exception) =>
                {
                    bindHandler();
                })
                .Then(() =>
                {
                    if (this != null)
                    {
                        RunOnUiThread(() =>
                        {
                            if (!Intent.HasExtra(IsFromField))
                            {
                                var intent = new Android.Content.Intent(this, typeof(ExpenseDetailsActivity));
                                this.StartActivity(intent);
                            }
                            else
                            {
                                // Opened from a field, the screen only sets IsEdited and does not
                                // start expense details.
                                Mileage.IsEdited = true;
                            }
                        });
                    }
                })
                .Start(Task.Run(async () =>
                {
                    // Unbinds first, so that property changes raised during the calculation do not
                    // reach HandlePropertyChangedEvent.
                    unbindHandler();
                    // Makes sure MileageCalculated exists before GetMileageCalculation runs.
                    if (Mileage.MileageCalculated == null)
                    {
                        Mileage.MileageCalculated = new MileageCalculated();
                    }
                    await Mileage.GetMileageCalculation();
                }));
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    {
                        // Up goes through OnBackPressed, so it is blocked and cleaned up the same
                        // way as Back.
                        OnBackPressed();
                        return true;
                    }
            }

            return base.OnOptionsItemSelected(item);
        }

        private void configureListview()
        {
            ListView ListViewMileageCalculation = FindViewById<ListView>(Resource.Id.listViewMileageCalculation);

            // The adapter shares the static Mileage; OnRestart refreshes it through
            // NotifyDataSetChanged.
            mileageCalculationAdapter = new MileageCalculationAdapter(this, Mileage);
            ListViewMileageCalculation.Adapter = mileageCalculationAdapter;
            
            ListViewMileageCalculation.ItemClick += (sender, e) => {
                mileageCalculationAdapter.OnListItemClick(ListViewMileageCalculation, e.View, e.Position, e.Id);
            };
            
        }

        private void bindHandler()
        {
            // Unbinding first means repeated calls leave exactly one subscription instead of
            // stacking handlers.
            unbindHandler();
            Mileage.PropertyChanged += HandlePropertyChangedEvent;
        }

        private void unbindHandler()
        {
            Mileage.PropertyChanged -= HandlePropertyChangedEvent;

        }

        private void HandlePropertyChangedEvent(object sender, PropertyChangedEventArgs e)
        {
        }

        public override void OnBackPressed()
        {
            if (!Mileage.IsNew || Intent.HasExtra(IsFromField))
            {
                if (!isCalculationUpdated)
                {
                    return;
                }
            }
            // A new mileage that was already put into BusinessExpenses is removed when the user
            // leaves, so an abandoned entry does not stay in the list.
            if (Mileage.IsNew && LoggedUser.Instance.BusinessExpenses.Contains(Mileage))
            {
                LoggedUser.Instance.BusinessExpenses.Remove(Mileage);
            }
            base.OnBackPressed();
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Android.Content.Intent data)
        {
            // For a new mileage, an Ok result for request code 200 reads a Country from
            // CommonActivity.EventArgs, cast to EventArgsObject<Country>, into the first expense
            // item. This requires ExpenseItems to have at least one entry.
            if(Mileage.IsNew && requestCode == 200 && resultCode == Result.Ok)
            {
                // Update only country ISO
                Mileage.ExpenseItems[0].Country = ((EventArgsObject<Country>)CommonActivity.EventArgs).Object;
            }
            base.OnActivityResult(requestCode, resultCode, data);
        }

    }

}
