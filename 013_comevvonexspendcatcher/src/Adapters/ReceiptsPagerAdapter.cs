/*
 * Supplies ViewPager pages for a set of receipts, one page per receipt, each built on demand in
 * InstantiateItem. A page shows either a clickable placeholder icon for PDF or document
 * attachments, or a zoomable PhotoView filled from base64 data or an attachment path. The file
 * name appears below in both cases. Placeholder clicks surface as the ItemClicked event. The page
 * view itself serves as the key object, which IsViewFromObject compares by reference and
 * DestroyItem removes from the container.
 */
using System;

using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using ImageViews.Photo;
using Java.Lang;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using com.evvonex.spendcatcher.Helpers;
using EventArgs = System.EventArgs;
using Object = Java.Lang.Object;
using Galrolia.Core.Services;

namespace com.evvonex.spendcatcher.Adapters
{
    public class ReceiptsPagerAdapter : PagerAdapter
    {
        static readonly string TAG = typeof(ReceiptsPagerAdapter).Name;
        readonly Receipts mReceipts;
        /// <summary>
        /// Selects the validate layout instead of the manage layout. It stays false when the
        /// single-argument constructor is used.
        /// </summary>
        readonly bool IsValidateView;

        public event EventHandler ItemClicked;

        public ReceiptsPagerAdapter(Receipts receipts)
        {
            mReceipts = receipts;
        }

        public ReceiptsPagerAdapter(Receipts receipts, bool isValidateView)
            : this(receipts)
        {
            IsValidateView = isValidateView;
        }

        public override int Count
        {
            get
            {
                // One page per receipt, read from mReceipts on each call.
                return mReceipts.Count;
            }
        }

        public override int GetItemPosition(Object objectValue)
        {
            // Returning PositionNone makes the ViewPager treat every page as gone after a data
            // change and rebuild all of them, rather than keeping existing pages.
            return PositionNone;
        }

        //inflates the layout containing the zoom imageview and sets the appropriate bitmap. 
        public override Object InstantiateItem(ViewGroup container, int position)
        {
            LayoutInflater layoutInflater = (LayoutInflater)container.Context.GetSystemService(
                    Context.LayoutInflaterService);

            View view = null;

            if (IsValidateView)
            {
                view = layoutInflater.Inflate(Resource.Layout.validate_zoomable_view, null);
            }
            else
            {
                view = layoutInflater.Inflate(Resource.Layout.manage_receipt_zoomable_view, null);
            }
            LinearLayout imageLayout = view.FindViewById<LinearLayout>(Resource.Id.imageLayout);

            // Each page gets a new PhotoView inside imageLayout, sized -1 by -1, which is match
            // parent both ways.
            PhotoView photoView = new PhotoView(container.Context);
            imageLayout.AddView(photoView, -1, -1);

            ImageView pdfImageView = view.FindViewById<ImageView>(Resource.Id.pdfImageView);

            // Checked first, so a receipt whose AttachmentType contains the lowercase substring
            // "pdf" gets the PDF placeholder even if it is also marked as a document.
            if (mReceipts[position].AttachmentType.Contains("pdf"))
            {
                #region PHASE_1 ORIGINAL PDF - SHOW PREVIEW
                Logger.Instance.Debug(TAG, "Attachment is PDF.");
                pdfImageView.SetImageResource(Resource.Drawable.app_icon_free);
                pdfImageView.SetScaleType(ImageView.ScaleType.FitCenter);
                pdfImageView.Visibility = ViewStates.Visible;
                pdfImageView.Click += ClickHandler;
                pdfImageView.Tag = position;
                #endregion PHASE_1 ORIGINAL PDF - SHOW PREVIEW
            }
            else if (mReceipts[position].IsDocument
                && ReceiptHelper.IsDocument(ReceiptService.Instance.ReceiptAttachmentType))
            {
                #region PHASE_2 ORIGINAL DOCUMENT - NO PREVIEW
                Logger.Instance.Debug(TAG, "Attachment is DOCUMENT.");
                pdfImageView.SetImageResource(Resource.Drawable.kAppIconAccount);
                pdfImageView.SetScaleType(ImageView.ScaleType.FitCenter);
                pdfImageView.Visibility = ViewStates.Visible;
                pdfImageView.Click += ClickHandler;
                pdfImageView.Tag = position;
                #endregion PHASE_2 ORIGINAL DOCUMENT - NO PREVIEW
            }
            else
            {
                // Reached for receipts that are neither PDF nor a document under the current
                // service setting. Base64 data takes priority over AttachmentPath, and if both are
                // null the PhotoView stays empty.
                if (mReceipts[position].base64 != null)
                {
                    Logger.Instance.Debug(TAG, "Attachment is ORIGINAL.");
                    imageLayout.Visibility = ViewStates.Visible;
                    // The decoded bitmap is passed to photoView.SetImageBitmap through the
                    // TaskConfigurator chain.
                    TaskConfigurator.Create()
                        .Then<Android.Graphics.Bitmap>(photoView.SetImageBitmap)
                        .Start(BitmapHelper.DecodeBase64(mReceipts[position].base64));
                }
                else if (mReceipts[position].AttachmentPath != null)
                {
                    Logger.Instance.Debug(TAG, "ORIGINAL AttachmentPath to load: " + mReceipts[position].AttachmentPath);
                    imageLayout.Visibility = ViewStates.Visible;
                   
                    // Picasso loads the image at AttachmentPath into the PhotoView.
                    Squareup.Picasso.Picasso.With(container.Context).Load(mReceipts[position].AttachmentPath).Into(photoView);
                }
            }
            TextView txtViewFileName = view.FindViewById<TextView>(Resource.Id.txt_fileName);
            // The file name is shown on every page type.
            txtViewFileName.Text = @mReceipts[position].AttachmentOriginalName;

            StyleHelper.Instance.SetVisual(txtViewFileName, FontTypeEnum.Regular, 12, StyleHelper.Instance.Colors.Tertiary, 1f, 20, -0.034f);

            // Added with width match parent (-1) and height wrap content (-2).
            container.AddView(view, -1, -2);

            return view;
        }


        /// <summary>
        /// Raises ItemClicked with this adapter as sender and null event args, so handlers get no
        /// page position from the event.
        /// </summary>
        void ClickHandler(object sender, EventArgs e)
        {
            if (ItemClicked != null)
            {
                ItemClicked(this, null);
            }
        }


        public override void DestroyItem(ViewGroup container, int position, Object @object)
        {
            // Works because InstantiateItem returns the page view as the key object.
            container.RemoveView((View)@object);
        }

        public override bool IsViewFromObject(View view, Object @object)
        {
            // Compares by reference the page view and the key that InstantiateItem returned.
            return view == (View)@object;
        }

    }

}
