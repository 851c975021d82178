/*
 * Shows the user's email receipts in a grid with an info footer, pull-to-refresh, a "new receipts"
 * banner and a multi-selection mode for deleting. A tap in normal mode opens the receipt's
 * attachment in another activity. In multi-selection mode a tap toggles the receipt's checked
 * flag, and a long press switches the mode. Selection state is shared three ways: the fragment's
 * IsMultiSelectionEnable flag, its copy in the adapter, and the IsChecked flags on the receipts.
 * OnEmailReceiptChecked tells listeners the current mode after each change. Deletion goes through
 * a confirmation dialog and a background task, then leaves multi-selection mode.
 */
using Android.OS;
using Android.Runtime;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Galrolia.Core.Business;
using System;
using System.Threading.Tasks;
using AndroidX.Fragment.App;
using AndroidX.SwipeRefreshLayout.Widget;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;
using Android.Graphics;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Adapters;
using Android.Content;
using static Galrolia.Core.Business.Labels;
using Galrolia.Core.Services;

namespace com.evvonex.spendcatcher.Fragments
{
    public class EmailReceiptsListFragment : AndroidX.Fragment.App.Fragment
    {
        GridViewWithHeaderAndFooter mGridView;
        SwipeRefreshLayout mRefresher;
        EmailReceiptAdapter mReceiptAdapter;
        /// <summary>
        /// Set only by NewInstance and read in OnCreate to build the adapter, so it must be set
        /// before the fragment is created.
        /// </summary>
        public bool IsMainReceipts;
        LinearLayout mDeleteButtonLayout;
        LinearLayout mFooterButtonLayout;
        LinearLayout NewReceiptBtnLayout;
        TextView mDeleteButtonLabel;
        /// <summary>
        /// Toggled only through showMultiSelectView, which copies it into the adapter so both stay
        /// in step.
        /// </summary>
        public bool IsMultiSelectionEnable = false;

        public static EmailReceiptsListFragment NewInstance(int selectedIndex = 0)
        {
            EmailReceiptsListFragment frag = new EmailReceiptsListFragment();

            // Index 0 selects the main receipts; any other value, such as 1 or -1, gives false.
            frag.IsMainReceipts = selectedIndex == 0;
            return frag;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The fragment object and its fields, including IsMainReceipts and the adapter built
            // here, are kept across configuration changes while only the view is rebuilt.
            RetainInstance = true;
            mReceiptAdapter = new EmailReceiptAdapter(Activity, IsMainReceipts);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_email_receipts_grid, container, false);

            NewReceiptBtnLayout = view.FindViewById<LinearLayout>(Resource.Id.new_receipt_btn);
            // A small Z raises the banner above the grid, and clearing the outline provider stops
            // the elevation from casting a shadow.
            NewReceiptBtnLayout.SetZ(.1f);
            NewReceiptBtnLayout.OutlineProvider = null;
            // Starts visible only if the receipt service already reports that a refresh is needed.
            ToggleNewReceiptBtnLayout(ReceiptService.Instance.IsEmailReceiptsRefreshRequired);
            NewReceiptBtnLayout.Click += NewReceiptBtnLayout_Click;
            // The cast requires the layout's background to be a GradientDrawable, or it throws
            // InvalidCastException.
            var newReceiptBtnDraw = (GradientDrawable)NewReceiptBtnLayout.Background;
            newReceiptBtnDraw.SetColor((int)StyleHelper.Instance.Colors.Primary);

            var tvNewReceiptBtnLabel = view.FindViewById<TextView>(Resource.Id.new_receipt_btn_label);
            tvNewReceiptBtnLabel.Text = Labels.GetLoggedUserLabel(LabelEnum.FetchingNewEmailReceipt_S500180);

            var ivNewReceiptBtnIcon = view.FindViewById<ImageView>(Resource.Id.new_receipt_btn_icon);
            ivNewReceiptBtnIcon.SetImageDrawable(new FontIconDrawable(ivNewReceiptBtnIcon.Context, "\uF28B", Color.White, 12, 15, "IonIcons.ttf"));

            mRefresher = view.FindViewById<SwipeRefreshLayout>(Resource.Id.swipe_refresh_layout);
            mRefresher.SetColorSchemeResources(Android.Resource.Color.HoloBlueBright,
                Android.Resource.Color.HoloGreenLight,
                Android.Resource.Color.HoloOrangeLight,
                Android.Resource.Color.HoloRedLight);
            // A pull refreshes without scrolling; only a tap on the banner scrolls to the top.
            mRefresher.Refresh += delegate { RefreshReceipts(); };

            mGridView = view.FindViewById<GridViewWithHeaderAndFooter>(Resource.Id.gridview);
            mGridView.SetColumnWidth((int)EmailReceiptAdapter.CalculatedWidth);

            var footerView = LayoutInflater.From(Activity).Inflate(Resource.Layout.item_footer_email_receipt_grid, null);
            mGridView.AddFooterView(footerView);

            mGridView.Adapter = mReceiptAdapter;

            mGridView.ItemClick += (sender, e) =>
            {
                // Positions at or past the receipt count belong to the footer and are ignored.
                if (e.Position >= mReceiptAdapter.mReceipts.Count)
                    return;
                var receipt = mReceiptAdapter.mReceipts[e.Position];
                if (IsMultiSelectionEnable)
                {
                    // Toggles the tapped receipt, then reports the mode to listeners and shows or
                    // hides the delete footer based on the new checked count.
                    mReceiptAdapter.mReceipts[e.Position].IsChecked = !receipt.IsChecked;
                    mReceiptAdapter.NotifyDataSetChanged();
                    OnEmailReceiptChecked?.Invoke(this, IsMultiSelectionEnable);
                    SetLogoutButtonStyle();
                }
                else
                {
                    // Receipts whose attachment type is "file" are not opened here; the user sees
                    // an error instead.
                    if (receipt.AttachmentType.Equals("file"))
                    {
                        Activity.ShowErrorDialog(Labels.GetLoggedUserLabel(LabelEnum.DownloadFileTypeError_S5961));
                    }
                    else
                    {
                        var emailReceiptIntent = new Intent(Activity, typeof(ManageEmailReceiptActivity));
                        // The detail activity receives the attachment id under the
                        // "extra_receipt_id" key.
                        emailReceiptIntent.PutExtra("extra_receipt_id", receipt.AttachmentId);
                        StartActivity(emailReceiptIntent);
                    }
                }
            };

            // Removing the handler before adding it ensures that this grid has only one long-click
            // subscription.
            mGridView.ItemLongClick -= MGridView_ItemLongClick;
            mGridView.ItemLongClick += MGridView_ItemLongClick;

            mDeleteButtonLayout = view.FindViewById<LinearLayout>(Resource.Id.delete_button_layout);
            mFooterButtonLayout = view.FindViewById<LinearLayout>(Resource.Id.footer_button_layout);

            mDeleteButtonLabel = view.FindViewById<TextView>(Resource.Id.delete_button_label);

            mDeleteButtonLayout.Click -= DeleteButtonLayout_Click;
            mDeleteButtonLayout.Click += DeleteButtonLayout_Click;

            (Activity as EmailReceiptsActivity).OnEmailReceiptDeleteCanceled += (object s, bool isMultipleSelectionEnable) =>
            {
                // When the activity reports that a delete was canceled, this call toggles
                // multi-selection mode again.
                showMultiSelectView();
            };

            var btnIVInfoIcon = footerView.FindViewById<ImageView>(Resource.Id.iv_info_icon);
            btnIVInfoIcon.SetImageDrawable(new FontIconDrawable(btnIVInfoIcon.Context, "\uF16F", StyleHelper.Instance.Colors.Primary, 18, 18, "IonIcons.ttf"));

            var btnTVInfoDescriptionLabel = footerView.FindViewById<TextView>(Resource.Id.tv_description_label);
            StyleHelper.Instance.SetVisual(
                btnTVInfoDescriptionLabel,
                FontTypeEnum.NunitoSansBold,
                16,
                StyleHelper.Instance.Colors.Secondary,
                1,
                20,
                -0.034f);
            btnTVInfoDescriptionLabel.Text = Labels.GetLoggedUserLabel(LabelEnum.CashHandInformationForEmailReceipt_S500174);
            var btnTVInfoDescriptionLabel2 = footerView.FindViewById<TextView>(Resource.Id.tv_description_label_2);
            StyleHelper.Instance.SetVisual(
                btnTVInfoDescriptionLabel2,
                FontTypeEnum.NunitoSansRegular,
                14,
                StyleHelper.Instance.Colors.Secondary,
                1,
                20,
                -0.034f);
            btnTVInfoDescriptionLabel2.Text = Labels.GetLoggedUserLabel(LabelEnum.HowToUseEmailReceipt_S500175);

            var btnImageLine = footerView.FindViewById<ImageView>(Resource.Id.image_line);
            btnImageLine.SetImageResource(Resource.Drawable.separator_line_grey2);


            var btnInfo = footerView.FindViewById<Button>(Resource.Id.button_info);
            StyleHelper.Instance.SetVisual(
                btnInfo,
                FontTypeEnum.NunitoSansSemiBold,
                14,
                StyleHelper.Instance.Colors.Primary,
                1,
                20,
                -0.053f);
            btnInfo.Text = Labels.GetLoggedUserLabel(LabelEnum.ViewMoreInformation_S500176);

            btnInfo.Click += ButtonVisitInfo_Click;

            // Decides at start whether the "new receipts" banner should be shown.
            CheckIfReceiptsRefreshRequired();

            LoggedUser.Instance.RefreshEmailReceipt();

            return view;
        }

        /// <summary>
        /// The banner tap does a full refresh and scrolls back to the first item.
        /// </summary>
        private void NewReceiptBtnLayout_Click(object sender, EventArgs e)
        {
            RefreshReceipts(true);
        }

        private void ButtonVisitInfo_Click(object sender, EventArgs e)
        {
            var emailReceiptIntent = new Intent(Activity, typeof(EmailReceiptsActivity));
            emailReceiptIntent.PutExtra("is_info_view", true);
            Activity.StartActivity(emailReceiptIntent);

            // Opening the info screen switches multi-selection mode off, because
            // showMultiSelectView toggles the flag.
            if (IsMultiSelectionEnable)
            {
                showMultiSelectView();
            }
        }

        /// <summary>
        /// Posts the change to the UI thread. It does nothing if the fragment has no activity or
        /// the banner view has not been found yet.
        /// </summary>
        private void ToggleNewReceiptBtnLayout(bool isVisible)
        {
            Activity?.RunOnUiThread(() =>
            {
                if (NewReceiptBtnLayout != null)
                {
                    NewReceiptBtnLayout.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
                }
            });
        }

        /// <summary>
        /// Hides the banner and shows the spinner, then awaits the fetch run through a
        /// TaskConfigurator bound to the activity. It then stops the spinner, redraws the grid and
        /// reports the mode again so that listeners can refresh.
        /// </summary>
        private async void RefreshReceipts(bool isScrollToTop = false)
        {
            ToggleNewReceiptBtnLayout(false);
            mRefresher.Refreshing = true;
            await LoggedUser.Instance.FetchEmailReceipts().StartAsync(TaskConfigurator.Create(Activity));
            mRefresher.Refreshing = false;
            mReceiptAdapter.NotifyDataSetChanged();

            OnEmailReceiptChecked?.Invoke(this, IsMultiSelectionEnable);

            // Scrolls only when the grid has child views. The scroll runs 100 ms later, so it
            // comes after the adapter change posted just above.
            if (isScrollToTop && mGridView != null && mGridView.ChildCount > 0)
            {
                mGridView.PostDelayed(() =>
                {
                    mGridView.SmoothScrollToPosition(0);
                    // SetSelection(0) places the first item at the top even if the smooth scroll
                    // has not finished.
                    mGridView.SetSelection(0);
                }, 100);
            }
        }

        /// <summary>
        /// Checks quietly in the background whether new email receipts should be fetched, and shows
        /// the banner if so.
        /// </summary>
        private void CheckIfReceiptsRefreshRequired()
        {
            // Skips the check if a refresh is already flagged or the banner is already visible.
            // This path can only turn the banner on from a hidden state.
            if (ReceiptService.Instance.IsEmailReceiptsRefreshRequired
                || NewReceiptBtnLayout.Visibility == ViewStates.Visible)
            {
                return;
            }

            // Written by the background task and read in the Then callback; it stays false unless
            // the service returns true.
            var shouldFetchNewReceipts = false;
            // The check runs with no progress dialog and no error dialog, so the user only sees
            // the result through the banner.
            TaskConfigurator.Create(Activity).SetWithProgress(false).SetCanShowErrorDialog(false).Then(() =>
            {
                Activity?.RunOnUiThread(() =>
                {
                    ToggleNewReceiptBtnLayout(shouldFetchNewReceipts);
                });
            }).Start(Task.Run(async () =>
            {
                shouldFetchNewReceipts = await ReceiptService.Instance.ShouldFetchEmailReceipts();
            }));
        }

        public void OnClickHandler<T>(int requestCode, DialogArgsObject<T> args)
        {
        }

        public override void OnResume()
        {
            base.OnResume();
            mReceiptAdapter.NotifyDataSetChanged();

            // Unsubscribing first keeps exactly one subscription on LoggedUser, however often the
            // fragment resumes.
            LoggedUser.Instance.PropertyChanged -= HandleRefreshEmailReceipt;
            LoggedUser.Instance.PropertyChanged += HandleRefreshEmailReceipt;
        }

        /// <summary>
        /// Starts as an empty delegate, so it can be invoked without a subscriber. The bool
        /// argument is the current multi-selection mode.
        /// </summary>
        public event EventHandler<bool> OnEmailReceiptChecked = delegate { };

        void HandleRefreshEmailReceipt(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Reacts only to the RefreshEmailReceipt property name, and only outside
            // multi-selection mode, so the banner check never runs during a selection.
            if (e.PropertyName.Equals(nameof(LoggedUser.Instance.RefreshEmailReceipt))
                && !IsMultiSelectionEnable)
            {
                Activity?.RunOnUiThread(() =>
                {
                    CheckIfReceiptsRefreshRequired();
                });
            }
        }

        void MGridView_ItemLongClick(object sender, AdapterView.ItemLongClickEventArgs e)
        {
            var receipt = e.Position < mReceiptAdapter.mReceipts.Count ? mReceiptAdapter.mReceipts[e.Position] : null;
            // Switches the mode and passes the pressed position so that the receipt can be checked
            // as the mode turns on.
            showMultiSelectView(true, e.Position);
        }

        void DeleteButtonLayout_Click(object sender, EventArgs e)
        {

            DeleteItem();
        }

        /// <summary>
        /// Toggles multi-selection mode and clears all checks on the adapter's receipts. If
        /// isPressed is true and index is in range, it flips the checked flag of the receipt at
        /// that index in LoggedUser.Instance.EmailReceipts. Example: a long press on position 2
        /// while the mode is off turns it on with only receipt 2 checked, so the delete footer
        /// appears with a count of 1.
        /// </summary>
        public void showMultiSelectView(bool isPressed = false, int index = 0)
        {
            IsMultiSelectionEnable = !IsMultiSelectionEnable;
            mReceiptAdapter.mReceipts.ClearCheckedItems();
            mReceiptAdapter.IsMultiSelectionEnable = IsMultiSelectionEnable;

            if (isPressed && index < LoggedUser.Instance.EmailReceipts.Count)
                LoggedUser.Instance.EmailReceipts[index].IsChecked = !LoggedUser.Instance.EmailReceipts[index].IsChecked;

            mReceiptAdapter.NotifyDataSetChanged();
            SetLogoutButtonStyle();

            OnEmailReceiptChecked?.Invoke(this, IsMultiSelectionEnable);
        }

        private void SetLogoutButtonStyle()
        {
            // The delete footer is visible only while the mode is on and at least one receipt is
            // checked; otherwise it is hidden.
            if (IsMultiSelectionEnable && mReceiptAdapter.mReceipts.GetCheckedItemCount() > 0)
            {
                mFooterButtonLayout.Visibility = ViewStates.Visible;

                StyleHelper.Instance.SetVisual(
                   mDeleteButtonLabel,
                   FontTypeEnum.Bold,
                   20,
                   Color.White,
                   1, 25, 0.034f);

                mDeleteButtonLabel.Text = Labels.GetLoggedUserLabel(LabelEnum.Delete_S299);
                // Rebuilds the red rectangular background each time the footer is shown.
                mDeleteButtonLayout.Background = Activity.GetGradientDrawable(ShapeType.Rectangle, Color.Red, Color.Red, 8, 1);
            }
            else
            {
                mFooterButtonLayout.Visibility = ViewStates.Gone;
            }
        }

        private void DeleteItem()
        {
            // With nothing checked, no dialog is shown.
            if (mReceiptAdapter.mReceipts.GetCheckedItemCount() > 0)
            {
                CommonDialogFragment.NewInstance()
                    .SetImageResourceID(Resource.Drawable.icon_process)
                    .SetDialogMessage(Labels.GetLoggedUserLabel(LabelEnum.AlertText_S6750))
                    .SetDialogDescription(Labels.GetLoggedUserLabel(LabelEnum.ConfirmationToDeleteSelectedEmailReceipts_S500159))
                    .SetNegativeButton(Labels.GetLoggedUserLabel(LabelEnum.No_S4607))
                    .SetPositiveButton(Labels.GetLoggedUserLabel(LabelEnum.Delete_S299))
                    .SetPositiveAction(() =>
                    {
                        // After confirmation, deletes the checked receipts in a background task
                        // behind a progress dialog with a "Deleting..." message; the Finally
                        // callback then returns to the UI thread.
                        TaskConfigurator.Create(Activity).SetWithProgress(true).SetDialogMessage(Labels.GetLoggedUserLabel(LabelEnum.Deleting_S4313) + "...").Finally(() =>
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                // Toggles multi-selection mode, which clears the checks and hides
                                // the delete footer.
                                showMultiSelectView();

                                // If no receipts remain, MainActivity is started with NewTask and
                                // ClearTask, which replaces the whole back stack, this activity
                                // included.
                                if(LoggedUser.Instance.EmailReceipts.Count <= 0)
                                {
                                    var mainActIntent = new Intent(Activity, typeof(MainActivity));
                                    mainActIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                                    StartActivity(mainActIntent);
                                }
                            });
                        }).Start(LoggedUser.Instance.EmailReceipts.DeleteEmailReceipts(LoggedUser.Instance.EmailReceipts.GetCheckedItems()));
                    }).ShowAllowingStateLoss(Activity.SupportFragmentManager, null);
            }
        }
    }
}
