/*
 * Renders the attachments row of a form for an expense item, mileage or report model. The row has
 * an add-receipts button and a horizontal strip of receipt thumbnails. GetView inflates the row
 * once and caches a private view holder in Tag; it uses the mileage layout when Preferences'
 * MILTemplate equals "V5" and the model is a Mileage. Binding works out which model owns the
 * receipts, shows a loader, fills the thumbnail strip and wires click handlers. Tapping the add
 * button opens the camera screen after a scanner license check. Tapping a thumbnail opens the
 * receipts screen at that receipt's index, with owner ids passed as intent extras.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Java.Lang;

using FragmentTransaction = AndroidX.Fragment.App.FragmentTransaction;

using Galrolia.Core.Business;
using static Galrolia.Core.Business.Expenses;

using System;
using System.Linq;

namespace com.evvonex.spendcatcher
{
    public class AttachmentFieldHolder : AbstractFieldHolder
    {
        public AttachmentFieldHolder(
            BaseAdapter<WrappedObject> parentAdapter,
            Activity activity
            )
            : base(parentAdapter, activity)
        {
        }

        public override View GetView(
            int position,
            View convertView,
            ViewGroup parent,
            Field field
            )
        {
            Field = field;

            AttachmentFieldViewHolder attachmentFieldViewHolder = null;

            // A new row is inflated when no recycled view is given or this holder has not built
            // its view holder yet; otherwise the cached view holder is reused and bound to the new
            // field.
            if (convertView == null || Tag == null)
            {
                if (Preferences.Instance.MILTemplate.Equals("V5") && (Field.Model is Mileage))
                {
                    convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.FormAttachmentsFieldMileage, parent, false);
                }
                else
                {
                    convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.FormAttachmentsField, parent, false);
                }
                attachmentFieldViewHolder = new AttachmentFieldViewHolder(convertView, mActivity);

                // The view's tag points back to this field holder through a Java wrapper, because
                // an Android view tag must be a Java object; the view holder itself is kept in
                // this holder's Tag.
                convertView.Tag = new JavaObjectHolder<AbstractFieldHolder>(this);
                Tag = attachmentFieldViewHolder;
            }
            else
            {
                attachmentFieldViewHolder = Tag as AttachmentFieldViewHolder;
            }

            attachmentFieldViewHolder.BindView(Field);

            return convertView;
        }

        public override void OnListItemClick(
            object sender,
            View view,
            int position,
            long id
            )
        {
        }

        /// <summary>
        /// Keeps the row's widgets and the models resolved from the bound field; a single bind sets
        /// at most one of mExpense or mMileage, and may set mReport alongside either one or alone.
        /// </summary>
        private class AttachmentFieldViewHolder : FieldViewHolder<View>
        {
            private Button mAddReceiptsButton;
            private ProgressBar mLoader;
            private LinearLayout mReceiptsContainer;
            private Expense mExpense;
            private Report mReport;
            private Mileage mMileage;
            private Activity mActivity;

            /// <summary>
            /// Expense comes first, then mileage, then report, so an expense inside a report shows
            /// the expense's own receipts rather than the report's; null when no model has been
            /// set.
            /// </summary>
            private Receipts mReceipts
            {
                get
                {
                    if (mExpense != null)
                    {
                        return mExpense.Receipts;
                    }
                    else if (mMileage != null)
                    {
                        return mMileage.Receipts;
                    }
                    else if (mReport != null)
                    {
                        return mReport.Receipts;
                    }
                    return null;
                }
            }

            private bool IsNew
            {
                get
                {
                    if (mExpense != null)
                    {
                        return mExpense.IsNew;
                    }
                    else if (mMileage != null)
                    {
                        return mMileage.IsNew;
                    }
                    else if (mReport != null)
                    {
                        return mReport.IsNew;
                    }
                    return false;
                }
            }

            /// <summary>
            /// Uses the same precedence as mReceipts; this count, not the size of the loaded
            /// collection, decides whether the loader is shown.
            /// </summary>
            private int mNumberReceipts
            {
                get
                {
                    if (mExpense != null)
                    {
                        return mExpense.NumberReceipts;
                    }
                    else if (mMileage != null)
                    {
                        return mMileage.NumberReceipts;
                    }
                    else if (mReport != null)
                    {
                        return mReport.NumberReceipts;
                    }
                    return 0;
                }
            }

            public AttachmentFieldViewHolder(View convertView, Activity activity) : base(convertView)
            {
                mActivity = activity;
            }

            public override void BindValue(Field field)
            {
                // An expense item is resolved to its parent expense and that expense's report; a
                // mileage to itself and its report; a report to itself.
                if (field.Model is ExpenseItem)
                {
                    mExpense = field.GetModel<ExpenseItem>().ParentExpense;
                    mReport = mExpense.GetModelParent<Expense, Report>();
                }
                else if (field.Model is Report)
                {
                    mReport = field.GetModel<Report>();
                }
                else if (field.Model is Mileage)
                {
                    mMileage = field.GetModel<Mileage>();
                    mReport = mMileage.GetModelParent<Expense, Report>();
                }

                // Add Receipts
                mAddReceiptsButton = mValueView.FindViewById<Button>(Resource.Id.addReceiptsButton);
                mReceiptsContainer = mValueView.FindViewById<LinearLayout>(Resource.Id.receiptsContainer);
                mLoader = mValueView.FindViewById<ProgressBar>(Resource.Id.receiptsLoader);
                // The V5 mileage layout keeps the add button and loader in the secondary value
                // view, so the lookups just made in the main value view are replaced.
                if (field.Model is Mileage && Preferences.Instance.MILTemplate.Equals("V5"))
                {
                    //UI V5
                    mAddReceiptsButton = mSecondaryValueView.FindViewById<Button>(Resource.Id.addReceiptsButton);
                    mLoader = mSecondaryValueView.FindViewById<ProgressBar>(Resource.Id.receiptsLoader);
                }
                // The loader is shown whenever the model reports receipts and is hidden only once
                // a thumbnail is added below, so it stays visible while the count is positive and
                // no receipt has been loaded.
                if (mNumberReceipts > 0)
                {
                    mLoader.Visibility = ViewStates.Visible;
                    if (field.Model is Mileage && Preferences.Instance.MILTemplate.Equals("V5"))
                    {
                        //UI V5
                        (mValueView.LayoutParameters as RelativeLayout.LayoutParams).RightMargin = (int)mActivity.Resources.DisplayMetrics.Density * 75;
                    }
                }

                // The add button appears only when the receipts collection allows management; its
                // icon is drawn in the primary color for V5 and in a translucent tertiary color
                // otherwise.
                if (mReceipts.CanManage)
                {
                    mAddReceiptsButton.Visibility = ViewStates.Visible;
                    Color baseColor = Preferences.Instance.MILTemplate.Equals("V5") ? StyleHelper.Instance.Colors.Primary : StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(30);
                    mAddReceiptsButton.Background = new FontIconDrawable(mActivity, "\uF272", baseColor, 30, 30);
                    // Removing the handler before adding it keeps one subscription when the same
                    // button is bound again for another field.
                    mAddReceiptsButton.Click -= AddClickHandler;
                    mAddReceiptsButton.Click += AddClickHandler;
                }
                else
                {
                    mAddReceiptsButton.Visibility = ViewStates.Gone;
                }

                // Receipts container
                if (mReceipts != null && mReceipts.Count > 0)
                {
                    // Old thumbnails are removed before rebuilding, so a recycled row does not
                    // keep receipts from a previously bound field.
                    mReceiptsContainer.RemoveAllViewsInLayout();

                    for (int i = 0; i < mReceipts.Count; i++)
                    {
                        ImageView receiptImageView = new ImageView(mActivity);

                        // Each thumbnail is 40 dp wide and fills the strip's height, with a 10 dp
                        // gap before every thumbnail except the first; at density 2, three
                        // receipts take 80 px each with two 20 px gaps.
                        receiptImageView.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent)
                        {
                            LeftMargin = ((i == 0) ? 0 : (int)mActivity.Resources.DisplayMetrics.Density * 10)
                        };
                        receiptImageView.LayoutParameters.Width = (int)mActivity.Resources.DisplayMetrics.Density * 40;
                        receiptImageView.SetScaleType(ImageView.ScaleType.FitXy);
                        // ReceiptsClickHandler reads this index back to open the receipts screen
                        // at this receipt.
                        receiptImageView.Tag = i;
                        receiptImageView.Click += ReceiptsClickHandler;

                        // An attachment type containing "pdf" gets the document icon and a
                        // multipage document gets the multipage icon. Any other attachment uses
                        // its inline base64 data if present, else loads AttachmentPath with
                        // Picasso; with neither, the image stays empty.
                        if (mReceipts[i].AttachmentType.Contains("pdf"))
                        {
                            receiptImageView.SetImageResource(Resource.Drawable.doc_icon);
                        }
                        else if (mReceipts[i].IsDocument)
                        {
                            receiptImageView.SetImageResource(Resource.Drawable.multipage_icon);
                        }
                        else
                        {
                            if (mReceipts[i].base64 != null)
                            {
                                TaskConfigurator.Create().Then(receiptImageView.SetImageBitmap).Start(BitmapHelper.DecodeBase64(mReceipts[i].base64));
                            }
                            else if (mReceipts[i].AttachmentPath != null)
                            {
                                Squareup.Picasso.Picasso.With(mActivity).Load(mReceipts[i].AttachmentPath).Into(receiptImageView);
                            }
                        }

                        mReceiptsContainer.AddView(receiptImageView);
                        // Hiding here means the loader disappears as soon as the first thumbnail
                        // exists.
                        mLoader.Visibility = ViewStates.Gone;

                        if (field.Model is Mileage && Preferences.Instance.MILTemplate.Equals("V5"))
                        {
                            //UI V5
                            (mValueView.LayoutParameters as RelativeLayout.LayoutParams).RightMargin = (int)mActivity.Resources.DisplayMetrics.Density * 55;
                        }

                        mReceiptsContainer.RequestLayout();
                    }
                }
                else
                {
                    // No receipts
                    mReceiptsContainer.RemoveAllViewsInLayout();
                    mReceiptsContainer.RequestLayout();
                }
            }

            private void ReceiptsClickHandler(object sender, EventArgs e)
            {
                // The sender is one of the thumbnails built in BindValue, whose tag holds its
                // receipt index.
                int position = (int)(sender as ImageView).Tag;
                showReceipts(false, position);
            }

            private void AddClickHandler(object sender, EventArgs e)
            {
                showReceipts(true);
            }

            /// <summary>
            /// Declared async void so it can await the license check from a click handler; position
            /// is used only when isCapture is false, and it defaults to -1 on the capture path.
            /// </summary>
            private async void showReceipts(bool isCapture = false, int position = -1)
            {
                // isCapture
                if (isCapture)
                {
                    // Without a valid scanner license nothing is opened and the tap has no visible
                    // effect.
                    bool isScannerLicenseValid = await SBSDKUtils.IsScanBotLicenseValid(mActivity);
                    if (!isScannerLicenseValid)
                    {
                        return;
                    }

                    Intent i = new Intent(mActivity, typeof(CameraViewActivity));

                    i.PutExtra("is_set_expense", true);

                    // Report id and type are sent only when the report has an id; a report without
                    // one adds no extras.
                    if (mReport != null)
                    {
                        if (mReport.Id.HasValue)
                        {
                            i.PutExtra(ReceiptsActivity.EXTRA_REPORT_ID, mReport.Id.Value);
                            i.PutExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, (int)mReport.ReportType);
                        }
                    }
                    // An expense's id takes precedence over a mileage's. The type extra is None
                    // for a new record, otherwise the expenses type of the collection that holds
                    // its first expense item.
                    if (mExpense != null && mExpense.Id.HasValue)
                    {
                        i.PutExtra(ReceiptsActivity.EXTRA_EXPENSE_ID, mExpense.Id.Value);
                        i.PutExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, mExpense.IsNew ? (int)ExpensesTypeEnum.None : (int)mExpense.ExpenseItems.FirstOrDefault().ParentExpensesCollection.ExpensesType);
                    }
                    else if (mMileage != null)
                    {
                        if (mMileage.Id.HasValue)
                        {
                            i.PutExtra(ReceiptsActivity.EXTRA_EXPENSE_ID, mMileage.Id.Value);
                            i.PutExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, mMileage.IsNew ? (int)ExpensesTypeEnum.None : (int)mMileage.ExpenseItems.FirstOrDefault().ParentExpensesCollection.ExpensesType);
                        }
                    }

                    mActivity.StartActivity(i);
                }

                // !isCapture
                else
                {
                    // The viewing path sends the tapped receipt index along with the same report
                    // and expense or mileage extras as the capture path.
                    Intent i = new Intent(mActivity, typeof(ReceiptsActivity));
                    i.PutExtra(ReceiptsActivity.EXTRA_RECEIPT_POSITION, position);
                    if (mReport != null)
                    {
                        if (mReport.Id.HasValue)
                        {
                            i.PutExtra(ReceiptsActivity.EXTRA_REPORT_ID, mReport.Id.Value);
                            i.PutExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, (int)mReport.ReportType);
                        }
                    }
                    if (mExpense != null && mExpense.Id.HasValue)
                    {
                        i.PutExtra(ReceiptsActivity.EXTRA_EXPENSE_ID, mExpense.Id.Value);
                        i.PutExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, mExpense.IsNew ? (int)ExpensesTypeEnum.None : (int)mExpense.ExpenseItems.FirstOrDefault().ParentExpensesCollection.ExpensesType);
                    }
                    else if (mMileage != null)
                    {
                        if (mMileage.Id.HasValue)
                        {
                            i.PutExtra(ReceiptsActivity.EXTRA_EXPENSE_ID, mMileage.Id.Value);
                            i.PutExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, mMileage.IsNew ? (int)ExpensesTypeEnum.None : (int)mMileage.ExpenseItems.FirstOrDefault().ParentExpensesCollection.ExpensesType);
                        }
                    }
                    mActivity.StartActivity(i);
                }
            }
        }
    }
}
