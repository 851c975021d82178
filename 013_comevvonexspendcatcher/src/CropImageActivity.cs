/*
 * Lets the user adjust the page outline of an image passed in by URI and returns a cropped copy.
 * OnCreate reads the URI and starts InitImageView, which on a background task loads the full-size
 * bitmap, shows a downsized copy in the polygon editor and runs contour detection on it. The
 * detected polygon, or the whole-image default, is then pushed to the view on the UI thread.
 * Tapping done runs CropAndSaveImage, which crops the full-size `originalBitmap` with the edited
 * polygon, saves it, and returns the new URI under the same extra key. The status bar colour is
 * changed in OnCreate and restored in OnDestroy.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Net;

using Java.Lang;

using ScanbotSDK.Xamarin.Android;
using IO.Lorvovo.Sdk.Process;
using IO.Lorvovo.Sdk.Core.Contourdetector;

using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher
{
	[Activity(Label = "CropImageActivity", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
	public class CropImageActivity : BaseActivity
	{
		private string LOG_TAG = typeof(CropImageActivity).Name;
        public static string EXTRAS_ARG_IMAGE_FILE_URI = "EXTRAS_ARG_IMAGE_FILE_URI";
		private Android.Net.Uri imageUri = null;
        private AndroidX.Fragment.App.DialogFragment loadingDialog;

		private Bitmap originalBitmap;
		/// <summary>
		/// Fallback outline used when detection gives no usable result: the corners (0,0), (1,0),
		/// (1,1), (0,1) added in the constructor, which span the whole image if points are read as
		/// fractions of its width and height.
		/// </summary>
		private IList<PointF> DEFAULT_POLYGON = new List<PointF>();
		private IO.Lorvovo.Sdk.UI.EditPolygonImageView editPolygonImageView;
		private IO.Lorvovo.Sdk.UI.MagnifierView scanbotMagnifierView;
		/// <summary>
		/// Holds the status bar colour from before OnCreate changed it, so OnDestroy can put it
		/// back.
		/// </summary>
		private int CurrentStatusBarColor;
		public CropImageActivity() : base()
		{
			DEFAULT_POLYGON.Add(new PointF(0, 0));
			DEFAULT_POLYGON.Add(new PointF(1, 0));
			DEFAULT_POLYGON.Add(new PointF(1, 1));
			DEFAULT_POLYGON.Add(new PointF(0, 1));
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.ci_activity);

			#region Toolbar

			var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
			SetSupportActionBar(toolbar);

			SupportActionBar.SetBackgroundDrawable(new Android.Graphics.Drawables.ColorDrawable(Helpers.StyleHelper.Instance.Colors.Tertiary));

			SupportActionBar.SetDisplayHomeAsUpEnabled(true);
			SupportActionBar.SetDisplayShowTitleEnabled(false);
			SupportActionBar.SetHomeAsUpIndicator(new Helpers.FontIconDrawable(this, "\uF2C0", Color.White, 25, 25, "IonIcons.ttf"));
			SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);

			var toolbarTitleTextView = FindViewById<TextView>(Resource.Id.toolbar_title);
			toolbarTitleTextView.Visibility = ViewStates.Gone;
			#endregion

			editPolygonImageView = FindViewById<IO.Lorvovo.Sdk.UI.EditPolygonImageView>
			    (Resource.Id.scanner_EditPolygonView);

			scanbotMagnifierView = FindViewById<IO.Lorvovo.Sdk.UI.MagnifierView>
			    (Resource.Id.scanner_MagnifierView);

			// load image path from intent extras:
			string imageUriStr = Intent.Extras.GetString(EXTRAS_ARG_IMAGE_FILE_URI);

			// `imageUri` must be set before InitImageView runs, because the background task reads
			// it.
			imageUri = Android.Net.Uri.Parse(imageUriStr);

			// Saved before the next line overwrites it; otherwise the original colour would be
			// lost.
			CurrentStatusBarColor = Window.StatusBarColor;
			Window.SetStatusBarColor(Helpers.StyleHelper.Instance.Colors.Tertiary);

			// Called last, since the task it starts needs both views and `imageUri` to be set.
			InitImageView();
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			// Clearing first keeps repeated calls from adding the menu items twice.
			menu?.Clear();
            MenuInflater.Inflate(Resource.Menu.title_option_menu_base, menu);

            var doneActionMenuItem = menu.FindItem(Resource.Id.item_title);
            doneActionMenuItem.SetIcon(null);

            var doneLabel = new SpannableString(Labels.GetLoggedUserLabel(Labels.LabelEnum.LBL_DONE));
            // Both spans cover the whole label, from 0 to its length.
            doneLabel.SetSpan(new ForegroundColorSpan(Color.White), 0, doneLabel.Length(), SpanTypes.ExclusiveExclusive);
            doneLabel.SetSpan(new Helpers.CustomTypefaceSpan("", Helpers.StyleHelper.Instance.GetTypeface(Helpers.FontTypeEnum.Regular)), 0, doneLabel.Length(), 0);

            doneActionMenuItem.SetTitle(doneLabel);

			return base.OnCreateOptionsMenu(menu);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				// Home closes without calling SetResult, so the caller gets Android's default
				// cancelled result.
				case Android.Resource.Id.Home:
					Finish();
					return true;
				case Resource.Id.item_title:
					CropAndSaveImage();
					return true;
			}

			return base.OnOptionsItemSelected(item);
		}

		protected override void OnDestroy()
		{
			Window.SetStatusBarColor(new Color(CurrentStatusBarColor));
			base.OnDestroy();
		}

		/// <summary>
		/// Returns a bitmap decoded from the JPEG bytes at quality 70, so the displayed image has
		/// been through lossy compression.
		/// </summary>
		private Bitmap ResizeImage(Bitmap originalImage, float width, float height)
		{
			var imageInBytes = ResizeImage(originalImage, width, height, 70);
			return BitmapFactory.DecodeByteArray(imageInBytes, 0, imageInBytes.Length);
		}

		/// <summary>
		/// The scale factor comes from the longer side, so that side equals its target and the
		/// aspect ratio is kept. For example, 4000x3000 with targets 1000,1000 gives ratio 0.25 and
		/// 1000x750, and 3000x4000 gives 750x1000. A square image uses the height branch. An image
		/// smaller than the target is scaled up.
		/// </summary>
		private byte[] ResizeImage(Bitmap originalImage, float width, float height, int quality)
		{
			float origWidth = originalImage.Width;
			float origHeight = originalImage.Height;
			float resizeRatio = 0;
			if (origWidth > origHeight) resizeRatio = width / origWidth;
			else resizeRatio = height / origHeight;

			float destHeight = origHeight * resizeRatio;
			float destWidth = origWidth * resizeRatio;

			//Create Bit map object
			var resizedImage = Bitmap.CreateScaledBitmap(originalImage,
			                                             (int)destWidth,
			                                             (int)destHeight,
			                                             false);

			using (var ms = new MemoryStream())
			{
				resizedImage.Compress(Bitmap.CompressFormat.Jpeg, quality, ms);
				return ms.ToArray();
			}
		}

		private void InitImageView()
		{
			// Loading, resizing and detection run off the UI thread. Every view change is sent
			// back through RunOnUiThread.
			System.Threading.Tasks.Task.Run(() =>
			{
				try
				{
					IList<PointF> polygon = DEFAULT_POLYGON;

					// The full-size bitmap is kept in a field because CropAndSaveImage crops this
					// one, not the resized copy.
					originalBitmap = ImageUtils.LoadImage(imageUri, this);

					var resizedBitmap = ResizeImage(originalBitmap, 1000, 1000);

					// set image to SDK's EditPolygonImageView:
					RunOnUiThread(() =>
					{ //setImageBitmap() is slow => do in ui thread!
						editPolygonImageView.SetImageBitmap(resizedBitmap);

						// setup the magnifier lens:
						scanbotMagnifierView.SetupMagnifier(editPolygonImageView);
					});

					// detect page contour on the sampled down image:
					var detector = new IO.Lorvovo.Sdk.ScanbotSDK(this).ContourDetector();

					var detectionResult = detector.Detect(resizedBitmap);

                    // Only these four results replace the default polygon. Any other result leaves
                    // the whole-image outline for the user to adjust.
                    if (detectionResult == DetectionResult.Ok ||
					    detectionResult == DetectionResult.OkButBadAngles ||
					    detectionResult == DetectionResult.OkButTooSmall ||
					    detectionResult == DetectionResult.OkButBadAspectRatio)
					{
						polygon = detector.PolygonF;
						DebugLog("Detected polygon: " + polygon);
					}

					// Posted after the block that sets the bitmap, so the image is in the view
					// before the polygon and lines are drawn on it.
					RunOnUiThread(() =>
					{
						// pass detected polygon the EditPolygonImageView:
						editPolygonImageView.Polygon = polygon;

						// draw detected lines:
						editPolygonImageView.SetLines(detector.HorizontalLines, detector.VerticalLines);
					});
				}
				catch (System.Exception e) { ErrorLog("Could not initialize image view", e); }
			});
		}

		private void ShowProgressDialog()
		{
			// The null check means repeated calls while the dialog is open do not stack a second
			// dialog.
			if (loadingDialog == null)
			{
				loadingDialog = Fragments.ProgressDialogFragment.NewInstance(GetString(Resource.String.retrieving_data_from_server),
				                                                                       Labels.GetLoggedUserLabel(Labels.LabelEnum.LBL_INFO_SBNIOIIIS));
				// Not cancelable, so the user cannot dismiss it while the crop is still running.
				loadingDialog.Cancelable = false;

				loadingDialog.ShowAllowingStateLoss(SupportFragmentManager, null);
			}
		}

		private void HideProgressDialog()
		{
			if (loadingDialog != null)
			{
				loadingDialog.DismissAllowingStateLoss();
				loadingDialog = null;
			}
		}

		private void CropAndSaveImage()
		{
			// The dialog is shown on the UI thread before the background work starts. Both the
			// success and failure paths hide it again.
			ShowProgressDialog();

			System.Threading.Tasks.Task.Run(() =>
			{
				try
				{
					// crop the original image to the rectangle provided by the EditPolygonImageView:
					IO.Lorvovo.Sdk.ScanbotSDK sdk = new IO.Lorvovo.Sdk.ScanbotSDK(this);

                    // The polygon is read from the editor view at the time of the tap, so it
                    // includes the user's edits.
                    var croppedBitmap = sdk.ImageProcessor()
									   .ProcessBitmap(originalBitmap, new
                                                      CropOperation(editPolygonImageView.Polygon), false);

					// save image:
					Android.Net.Uri documentImgUri = BitmapHelper.SBSDK_AddImage(croppedBitmap);

					RunOnUiThread(() =>
					{
						// The result uses the same key as the input extra, so the caller reads the
						// cropped image's URI the same way it passed the original.
						Bundle extras = new Bundle();
			            extras.PutString(CropImageActivity.EXTRAS_ARG_IMAGE_FILE_URI,
                                          documentImgUri.ToString());
			            Intent resultIntent = new Intent();
			            resultIntent.PutExtras(extras);
			            SetResult(Android.App.Result.Ok, resultIntent);

						HideProgressDialog();
						this.Finish();
					});
				}
				catch (System.Exception e)
				{
					// On failure only the dialog is hidden; the activity stays open with the edit
					// intact, so the user can tap done again.
					RunOnUiThread(() =>
					{
						HideProgressDialog();
					});

					ErrorLog("Could not apply image changes", e);
				}
			});
		}
		#region Logging

		private void DebugLog(string msg)
		{
			Android.Util.Log.Debug(LOG_TAG, msg);
		}

		private void ErrorLog(string msg)
		{
			Android.Util.Log.Error(LOG_TAG, msg);
		}

		private void ErrorLog(string msg, System.Exception ex)
		{
			Android.Util.Log.Error(LOG_TAG, Throwable.FromException(ex), msg);
		}
		#endregion
	}
}
