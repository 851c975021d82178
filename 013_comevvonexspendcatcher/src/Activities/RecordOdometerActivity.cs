/*
 * Records or edits an odometer reading on the mileage entry held in the static OdometerMileage,
 * which must be set before this screen starts because OnCreate reads it at once. OnCreate builds
 * the toolbar and a save bar, may fetch receipts in the background, then loads vehicles and
 * previous readings before it builds the list adapter and subscribes to property changes. The save
 * bar is turned on and off through setNextButtonVisibility; tapping it validates, saves
 * asynchronously and shows a success dialog that closes the screen. Cancel, back and delete each
 * run an async call on OdometerMileage and then Close, which picks where to navigate. The
 * property-change subscription is removed before saving or cancelling and restored after a failed
 * save.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Utils;
using Android.Content.Res;
using Android.Views;
using System;
using Android.Text;
using Android.Widget;
using Android.Text.Style;
using System.Threading.Tasks;
using System.Linq;
using System.ComponentModel;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace com.evvonex.spendcatcher.Activities
{
    [Activity(Label = "RecordOdometerActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class RecordOdometerActivity : BaseActivity
    {
        #region "Member Variables"

        /// <summary>
        /// The tappable save bar. Its opacity and whether its Click handler is attached together
        /// show whether saving is enabled.
        /// </summary>
        LinearLayout mNextButtonLayout;
        RecordOdometerAdapter recordOdometerAdapter;
        /// <summary>
        /// Set only by the background load in OnCreate, for existing editable entries.
        /// OnCreateOptionsMenu reads it, which is why the menu is invalidated once loading ends.
        /// </summary>
        public bool showMenu { get; set; }
        #endregion

        #region Constants
        /// <summary>
        /// Passed to ConfirmAction and checked in OnClickHandler to tell the delete confirmation
        /// apart from other dialogs.
        /// </summary>
        const int mDeleteConfirmDialogRequestCode = 0;
        #endregion

        #region "Delegates and Events"

        /// <summary>
        /// Shared by every instance of this activity. The Edit action in showSuccessDialog reopens
        /// the screen and relies on this still holding the saved entry.
        /// </summary>
        public static Mileage OdometerMileage { get; set; }

        public bool CanNavBackToEmailReceiptsPage
        {
            get
            {
                // A null receipt list yields null through ?., and null > 0 is false, so the result
                // is then false.
                return IsEmailedReceiptExpense && LoggedUser.Instance.EmailReceipts?.Count() > 0;
            }
        }

        /// <summary>
        /// Needs both the entry allowing receipts and the intent extra; a missing extra counts as
        /// false.
        /// </summary>
        public bool IsEmailedReceiptExpense => OdometerMileage.CanShowReceipts && Intent.GetBooleanExtra("key_is_emailed_receipt_expense", false);

        #endregion
        #region "Constructors"
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.RecordOdometerLayout);
            Title = string.Empty;

            var toolbar = FindViewById<Toolbar>(Resource.Id.other_toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, "\uf3cf", StyleHelper.Instance.Colors.Tertiary, 30, 30));
            var toolbarLayoutParam = (ViewGroup.MarginLayoutParams)toolbar.LayoutParameters;
            // Pulls the toolbar left by 7 dp in pixels; at density 3 that subtracts 21 px.
            toolbarLayoutParam.LeftMargin -= (int)(7f * Resources.DisplayMetrics.Density);

            var headerViewText = FindViewById<TextView>(Resource.Id.header_view);
            headerViewText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.ClockOdometerTitle);
            StyleHelper.Instance.SetVisual(headerViewText, VisualInfoCategoryEnum.Header);


            var containerLayout = FindViewById<LinearLayout>(Resource.Id.container_layout);
            containerLayout.Background = new ColorDrawable(Color.ParseColor("#F7F8FA"));

            var nextButton = FindViewById<ImageView>(Resource.Id.next_button);
            nextButton.Background = new FontIconDrawable(this, "\uf10b", Color.White, 24, 24);
            // Only the text inside the save bar is shown, not this icon.
            nextButton.Visibility = ViewStates.Gone;


            mNextButtonLayout = FindViewById<LinearLayout>(Resource.Id.next_button_layout);
            mNextButtonLayout.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            // Removing before adding keeps the handler attached at most once; the call below then
            // detaches it again because it passes false.
            mNextButtonLayout.Click -= MNextButtonLayout_Click;
            mNextButtonLayout.Click += MNextButtonLayout_Click;

            // The bar starts hidden. The adapter's distance listener or the property-change
            // handler later make it visible; OnResume changes only its opacity and handler.
            mNextButtonLayout.Visibility = ViewStates.Gone;
            setNextButtonVisibility(false);
            var nextButtonTextView = FindViewById<TextView>(Resource.Id.next_button_text);
            nextButtonTextView.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.RecordOdometer);

            // Existing entries with no receipts get their receipt list cleared. Otherwise receipts
            // are fetched when the entry can show or manage them and the list is stale.
            if (!OdometerMileage.IsNew && OdometerMileage.NumberReceipts <= 0)
            {
                OdometerMileage.Receipts.Clear();
            }
            // if this is from a report or already has receipts
            else if (OdometerMileage.CanShowReceipts || OdometerMileage.CanManageReceipts)
            {
                // For example, NumberReceipts 3 with Receipts.Count 0 starts a fetch.
                if (OdometerMileage.NumberReceipts != OdometerMileage.Receipts.Count || !OdometerMileage.Receipts.Loaded)
                {
                    // get this as its own task because we want to get all the data as one
                    TaskConfigurator.Create(this)
                        .Then(() =>
                    {
                        // The adapter may not exist yet if this finishes before the second task
                        // builds it.
                        recordOdometerAdapter?.NotifyDataSetChanged();
                    })
                        .Start(Task.Run(async () =>
                        {
                            // Fetch errors are swallowed, so a failed fetch leaves the receipts as
                            // they were and does not fail the task.
                            try
                            {
                                await OdometerMileage.Receipts.FetchAsync();
                            }
                            catch (Exception) { }
                        }));
                }
            }


            // Shows progress while vehicles load (only if not already loaded), and for existing
            // entries while the previous reading and deletability load. The list, menu and
            // property subscription are set up only after that.
            TaskConfigurator.Create(this)
                .SetWithProgress(true)
                .Then(() =>
            {
                configureListview();
                if(!OdometerMileage.IsNew)
                {
                    InvalidateOptionsMenu();
                }
                BindHandler();
            })
                .Start(Task.Run(async () =>
                {
                    if(!OdometerMileage.Vehicles.Loaded)
                        await OdometerMileage.FetchVehiclesAsync();
                    if (!OdometerMileage.IsNew)
                    {
                        await OdometerMileage.FetchPreviousRecordedOdometer();
                        if (OdometerMileage.IsEditable)
                            showMenu = await OdometerMileage.CanDeleteOdometerAsync();
                    }
                }));
        }

        protected override void OnResume()
        {
            base.OnResume();
            recordOdometerAdapter?.NotifyDataSetChanged();
            // The bar is re-enabled or disabled from CanSaveOdometer each time the screen resumes.
            // On the first resume the adapter is still null, so the refresh is skipped.
            setNextButtonVisibility(OdometerMileage.CanSaveOdometer);
        }

        public override void OnBackPressed()
        {
            // Back goes through the cancel path instead of the default finish.
            OnCancel();
        }

        private void OnCancel()
        {
            // Unbinding first keeps changes made while cancelling from toggling the save bar.
            // Close runs on both success and failure, and the error dialog is suppressed, so the
            // user always leaves the screen.
            UnbindHandler();
            TaskConfigurator.Create(this).SetDialogMessage(Labels.GetLoggedUserLabel(Labels.LabelEnum.Saving)).SetCanShowErrorDialog(false)
                .SetWithProgress(true).Then(() => RunOnUiThread(() =>
                {
                    Close();
                })).Catch((Exception e) => RunOnUiThread(() =>
                {
                    Close();
                })).Start(Task.Run(async () =>
                {
                    await OdometerMileage.CancelOdometerAsync();
                }));

        }

        #endregion
        #region "Public Functions"

        #region "Android Overridden Functions"

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The toolbar up arrow behaves like back.
                case Android.Resource.Id.Home:
                    OnCancel();
                    break;
                case Resource.Id.mi_delete:
                    // Only asks for confirmation; deletion happens in OnClickHandler when the
                    // positive button is pressed.
                    this.ConfirmAction(mDeleteConfirmDialogRequestCode,Labels.GetLoggedUserLabel(Labels.LabelEnum.AreYouSure),
                        $"{Labels.GetLoggedUserLabel(Labels.LabelEnum.Delete)} {Labels.GetLoggedUserLabel(Labels.LabelEnum.Odometer)}");
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }

            // Reached only from the Home case, after OnCancel has started.
            return base.OnOptionsItemSelected(item);
        }
        #endregion
        #endregion
        #region "Private Functions"

        void Close(bool isBackToMain = false)
        {
            // The activity finishes first, then navigation is chosen. The email receipts page
            // takes precedence. Next comes the main screen with ClearTop when requested or for
            // emailed expenses. Otherwise the screen simply finishes back to the previous one. The
            // exit animation applies in every case.
            Finish();
            if (CanNavBackToEmailReceiptsPage)
            {
                var intent = new Intent(this, typeof(EmailReceiptsActivity));
                NavUtils.NavigateUpTo(this, intent);
            }
            else if (isBackToMain || IsEmailedReceiptExpense)
            {
                var intent = new Intent(this, typeof(MainActivity));
                intent.AddFlags(ActivityFlags.ClearTop);
                StartActivity(intent);
            }
            OverridePendingTransition(Resource.Animation.enter_stay, Resource.Animation.right_to_left);
        }


        public override void OnClickHandler<T>(int requestCode, DialogArgsObject<T> args)
        {
            base.OnClickHandler(requestCode, args);

            // Only the positive button of the delete confirmation triggers deletion; every
            // callback still goes to the base class first.
            if (((int)args.ButtonType == DialogInterface.ButtonPositive) && requestCode == mDeleteConfirmDialogRequestCode)
            {
                TaskConfigurator.Create(this).SetWithProgress(true)
                    .Then(() =>
                    {
                        Close();
                        GalroliaToast.Instance.ShowSnack(SnackToastType.Success, Labels.GetLoggedUserLabel(Labels.LabelEnum.DeletedOdometer), null, null, null);
                    }).Start(Task.Run(async () =>
                    {
                        await OdometerMileage.DeleteOdometerAsync();
                    }));
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // The delete item appears only when showMenu is set and the entry is not from a
            // report, and it stays hidden for new entries.
            if (showMenu && !OdometerMileage.IsFromReport)
            {
                MenuInflater.Inflate(Resource.Menu.ToolbarDeleteMenu, menu);
                var mi_delete = menu.FindItem(Resource.Id.mi_delete);
                if (mi_delete != null)
                {
                    mi_delete.SetIcon(new FontIconDrawable(this, "\uf4c5", StyleHelper.Instance.Colors.Tertiary, 30, 35));
                    mi_delete.SetVisible(!OdometerMileage.IsNew);
                    Typeface font = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                    SpannableString text = new SpannableString(Labels.GetLoggedUserLabel(Labels.LabelEnum.Delete));
                    // Both spans cover the whole label, applying the regular typeface and the
                    // tertiary color.
                    text.SetSpan(new CustomTypefaceSpan("", font), 0, text.ToString().Length, default(SpanTypes));
                    text.SetSpan(new ForegroundColorSpan(StyleHelper.Instance.Colors.Tertiary), 0, text.Length(), SpanTypes.ExclusiveExclusive);
                    mi_delete.SetTitle(text);
                }
            }

            return base.OnCreateOptionsMenu(menu);
        }

        private void configureListview()
        {
            // With exactly one vehicle it is chosen automatically. With several, a new entry gets
            // none so the user must pick. An existing entry with several keeps its vehicle, and
            // zero vehicles changes nothing.
            if(OdometerMileage.Vehicles.Count == 1)
            {
                OdometerMileage.Vehicle = OdometerMileage.Vehicles[0];
            } else if (OdometerMileage.Vehicles.Count > 1 && OdometerMileage.IsNew)
            {
                OdometerMileage.Vehicle = null;
            }

            var listView = FindViewById<ListView>(Resource.Id.listview);

            recordOdometerAdapter = new RecordOdometerAdapter(this, OdometerMileage);
            // Runs after the distance dialog. With vehicle LastMileage 1200, entering 1150 on a
            // new entry hides the bar and shows an error. The same value on an existing entry
            // shows the bar and enables it regardless of CanSaveOdometer. Above 1200, the bar is
            // shown and enabled per CanSaveOdometer.
            recordOdometerAdapter.OnOdometerDistanceDialogListener += () =>
            {
                if(OdometerMileage.OdometerDistance <= OdometerMileage.Vehicle.LastMileage && OdometerMileage.IsNew)
                {
                    mNextButtonLayout.Visibility = ViewStates.Gone;
                    showOdometerErrorDialog();
                    return;
                } else if(OdometerMileage.OdometerDistance <= OdometerMileage.Vehicle.LastMileage && !OdometerMileage.IsNew)
                {
                    mNextButtonLayout.Visibility = ViewStates.Visible;
                    setNextButtonVisibility(true);
                    return;
                }
                mNextButtonLayout.Visibility = ViewStates.Visible;
                setNextButtonVisibility(OdometerMileage.CanSaveOdometer);
            };
            listView.Adapter = recordOdometerAdapter;
            listView.ItemClick += (sender, e) =>
            {
                recordOdometerAdapter.OnListItemClick(listView, e.View, e.Position, e.Id);
            };
        }

        /// <summary>
        /// Despite the name, this sets enabled state: false leaves the bar on screen at half
        /// opacity with no click handler. Removing first keeps at most one handler attached.
        /// </summary>
        private void setNextButtonVisibility(bool visible)
        {
            mNextButtonLayout.Alpha = visible ? 1f : 0.5f;
            mNextButtonLayout.Click -= MNextButtonLayout_Click;
            if(visible)
            {
                mNextButtonLayout.Click += MNextButtonLayout_Click;
            }
        }

        private void MNextButtonLayout_Click(object sender, EventArgs e)
        {
            try
            {
                // A validation error is shown at once and nothing is saved.
                OdometerMileage.TryValidateOdometer();
            } catch(Exception error)
            {
                this.ShowErrorDialog(error);
                return;
            }
            UnbindHandler();
            // Captured before saving, so the success message reflects whether the entry was new
            // before the save.
            bool wasNew = OdometerMileage.IsNew;
            TaskConfigurator.Create(this).SetWithProgress(true).SetCanShowErrorDialog(false).Catch((Exception error) => 
            {
                // On a failed save, the adapter is reset to the vehicle's last mileage, the bar is
                // disabled and the subscription is restored. The generic error dialog is
                // suppressed.
                recordOdometerAdapter.ResetData(true, OdometerMileage.Vehicle.LastMileage);
                recordOdometerAdapter.NotifyDataSetChanged();
                setNextButtonVisibility(false);
                BindHandler();
            }).Then(() => 
            {
                showSuccessDialog(wasNew);
            }).Start(Task.Run(async () =>
            {
                await OdometerMileage.RecordOdometerAsync(true);
            }));
        }

        private void showSuccessDialog(bool wasNew)
        {
            // The dialog hides itself after 2000 ms. Dismissal closes the screen, going to the
            // main screen unless the entry came from a report, then shows a snack. The snack's
            // Edit action reopens this activity with IsCreationFlow false on the same static
            // entry.
            CommonDialogFragment.NewInstance().SetAutoHideTime(2000).
                SetDialogDismissAction(() =>
                {
                    Close(!OdometerMileage.IsFromReport);
                    GalroliaToast.Instance.ShowSnack(SnackToastType.Success, 
                        Labels.GetLoggedUserLabel(wasNew ? Labels.LabelEnum.OdometerHasBeenRecordedSuccessfully 
                        : Labels.LabelEnum.OdometerHasBeenUpdatedSuccessfully),
                        null, Labels.GetLoggedUserLabel(Labels.LabelEnum.Edit), 
                        new Action(() =>
                        {
                            try
                            {
                                OdometerMileage = OdometerMileage;
                                var i = new Intent(this, typeof(RecordOdometerActivity));
                                i.PutExtra("IsCreationFlow", false);
                                // Started from the application's current activity because this one
                                // has already finished.
                                GalroliaApplication.Instance.mCurrentActivity.StartActivity(i);
                            }catch(Exception) { }
                        }));
                })
                .SetImageResourceID(Resource.Drawable.checked_green)
                .SetDialogMessage(Labels.GetLoggedUserLabel(Labels.LabelEnum.DoneSmall))
                .Show(SupportFragmentManager, null);
        }

        /// <summary>
        /// Plain alert with an OK button in the regular typeface; pressing it disposes the builder.
        /// </summary>
        private void showOdometerErrorDialog()
        {
            Typeface font = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
            SpannableString text = new SpannableString(GetString(Resource.String.ok));
            text.SetSpan(new CustomTypefaceSpan("", font), 0, text.ToString().Length, default(SpanTypes));
            var builder = new AlertDialog.Builder(this);
            builder.SetMessage(Labels.GetLoggedUserLabel(Labels.LabelEnum.OdometerErrorMesg));
            builder.SetPositiveButton(text, (dialog, eventArgs) =>
            {
                builder.Dispose();
            });
            builder.Create();
            builder.Show();
        }

        public void BindHandler()
        {
            // Unbinding first keeps repeated calls from stacking subscriptions.
            UnbindHandler();
            OdometerMileage.PropertyChanged += HandlePropertyChangedEvent;
        }

        public void UnbindHandler()
        {
            OdometerMileage.PropertyChanged -= HandlePropertyChangedEvent;
        }

        private void HandlePropertyChangedEvent(object sender, PropertyChangedEventArgs e)
        {
            // Marshalled to the UI thread because property changes can come from the background
            // tasks above. Only changed existing entries enable the bar here; for new entries the
            // adapter's distance listener drives it.
            RunOnUiThread(() =>
            {
                if (OdometerMileage != null && !OdometerMileage.IsNew && OdometerMileage.IsChanged)
                {
                    // this means that there are no vehicles
                    if (mNextButtonLayout.Visibility != ViewStates.Visible)
                    {
                        mNextButtonLayout.Visibility = ViewStates.Visible;
                        setNextButtonVisibility(true);
                    }
                    recordOdometerAdapter?.NotifyDataSetChanged();
                }
            });
        }
        #endregion
    }
}
