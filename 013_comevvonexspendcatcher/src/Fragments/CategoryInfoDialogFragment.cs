/*
 * Shows a modal card with a category's picture, icon, title, description and a Close button. The
 * caller builds it with NewInstance, chains the Set methods, and then shows it. OnCreate inflates
 * the layout and fills it from the stored values through SetItemsValue. So every setter has to be
 * called before the fragment is created, and later calls change nothing on screen. OnCreateDialog
 * then wraps that already inflated view. Closing runs CloseAction and then, through OnDismiss,
 * DialogDismissAction.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using System;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// Each setter returns the same instance, so calls can be chained, as in
    /// NewInstance().SetCategoryText(t).SetCloseAction(a). Values are only held in fields, not in
    /// the arguments Bundle.
    /// </summary>
    public class CategoryInfoDialogFragment : AndroidX.Fragment.App.DialogFragment
    {
        private static readonly string TAG = typeof(CategoryInfoDialogFragment).Name;

        /// <summary>
        /// Inflated once in OnCreate and reused by OnCreateDialog as the dialog's content, so
        /// OnCreate must have run first, which the fragment lifecycle ensures.
        /// </summary>
        View rootView;

        private ImageView imgDialog;
        private ImageView imgCategoryIcon;
        private TextView txtCategory;
        private View categoryUnderScoreView;
        private TextView txtCategoryDescription;
        private Button btnClose;

        private Action CloseAction;

        private Action DialogDismissAction;

        private Drawable categoryImageDrawable;

        private string categoryText;
        private string categoryDescription;

        /// <summary>
        /// Zero, the default, or any negative id leaves the header image as the layout defines it,
        /// because SetItemsValue only loads positive ids.
        /// </summary>
        private int ImageResourceID;

        /// <summary>
        /// Instantiate a new instance of the CategoryInfoDialogFragment.
        /// </summary>
        public static CategoryInfoDialogFragment NewInstance()
        {
            return new CategoryInfoDialogFragment();
        }

        private CategoryInfoDialogFragment()
        {

        }

        /// <summary>
        /// Passes a new drawable for the category image.
        /// </summary>
        /// <param name="drawable">Drawable to set on the category image.</param>
        public CategoryInfoDialogFragment SetCategoryIcon(Drawable drawable)
        {
            this.categoryImageDrawable = drawable;
            return this;
        }

        /// <summary>
        /// Passes a new text for the category title.
        /// </summary>
        /// <param name="text">Text to set on the title.</param>
        public CategoryInfoDialogFragment SetCategoryText(string text)
        {
            this.categoryText = text;
            return this;
        }

        /// <summary>
        /// Passes a new text for the category description.
        /// </summary>
        /// <param name="description">Description to set on the description textview.</param>
        public CategoryInfoDialogFragment SetCategoryDescription(string description)
        {
            this.categoryDescription = description;
            return this;
        }

        /// <summary>
        /// Passes a new callback Action for when the Close button is clicked.
        /// </summary>
        /// <param name="callback">Callback to call when the Close button is clicked.</param>
        public CategoryInfoDialogFragment SetCloseAction(Action callback)
        {
            this.CloseAction = callback;
            return this;
        }

        /// <summary>
        /// Passes a new callback Action for when the Dismiss method is called.
        /// </summary>
        /// <param name="callback">Callback to call when the dialog is dismissed.</param>
        public CategoryInfoDialogFragment SetDialogDismissAction(Action callback)
        {
            this.DialogDismissAction = callback;
            return this;
        }

        public CategoryInfoDialogFragment SetImageResourceID(int imageresourceID)
        {
            this.ImageResourceID = imageresourceID;
            return this;
        }

        /// <summary>
        /// Legacy constructor
        /// </summary>
        public CategoryInfoDialogFragment(Drawable drawable = null, string message = null, string description = null, string negativeTextButton = null, string neutralTextButton = null, string positiveTextButton = null)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The view is inflated with no parent, so its root layout parameters do not take
            // effect until SetContentView attaches it to the dialog.
            this.rootView = Activity.LayoutInflater.Inflate(Resource.Layout.category_info_dialog, null);

            this.imgDialog = this.rootView.FindViewById<ImageView>(Resource.Id.imgDialog);

            this.imgCategoryIcon = this.rootView.FindViewById<ImageView>(Resource.Id.imgCategory);

            this.txtCategory = this.rootView.FindViewById<TextView>(Resource.Id.txtCategory);

            this.categoryUnderScoreView = this.rootView.FindViewById<View>(Resource.Id.categoryUnderScoreView);

            this.txtCategoryDescription = this.rootView.FindViewById<TextView>(Resource.Id.txtCategoryDescription);
            // A ScrollingMovementMethod lets a long description scroll inside its TextView and not
            // stretch the card.
            this.txtCategoryDescription.MovementMethod = new ScrollingMovementMethod();

            this.btnClose = this.rootView.FindViewById<Button>(Resource.Id.btnClose);

            // Fills the views right after inflation, which is why the Set methods must come before
            // the fragment is created.
            this.SetItemsValue();

        }
        /// <summary>
        /// Returns a copy of the bitmap with only its top two corners rounded. The radius is given
        /// in dp and scaled by screen density, so 15 on a density of 2.0 gives 30 px. A null bitmap
        /// or a radius of zero or less returns the input unchanged.
        /// </summary>
        private Bitmap roundCornerImage(Bitmap raw, float round)
        {
            if (raw == null || round <= 0)
                return raw;
            int width = raw.Width;
            int height = raw.Height;
            round = Activity.Resources.DisplayMetrics.Density * round;
            Bitmap ret = Bitmap.CreateBitmap(width, height, Android.Graphics.Bitmap.Config.Argb8888);
            Canvas canvas = new Android.Graphics.Canvas(ret);
            // Starts from a fully transparent canvas, so every pixel outside the white mask stays
            // see-through.
            canvas.DrawARGB(0, 0, 0, 0);
            Android.Graphics.Paint paint = new Paint();
            paint.AntiAlias = true;
            paint.Color = Color.White;
            Android.Graphics.Rect rect = new Rect(0, 0, width, height);
            Android.Graphics.RectF rectF = new RectF(rect);
            // Draws a white rounded rectangle as the mask. The next two rectangles fill the lower
            // half square again, which leaves only the top corners round.
            canvas.DrawRoundRect(rectF, round, round, paint);
            canvas.DrawRect(0, height / 2, width / 2, height, paint);// this is left rectF;
            canvas.DrawRect(width / 2, height / 2, width, height, paint);// this is right rectF;
            // With SrcIn, the bitmap is kept only where the mask is already painted, so its pixels
            // take on the mask's shape.
            paint.SetXfermode(new PorterDuffXfermode(Android.Graphics.PorterDuff.Mode.SrcIn));
            canvas.DrawBitmap(raw, 0, 0, paint);
            return ret;
        }
        private void SetItemsValue()
        {
            // Decodes the resource at full size and clips it to a 15 dp top-rounded shape before
            // showing it.
            if (ImageResourceID > 0)
            {
                Bitmap bitmap = roundCornerImage(BitmapFactory.DecodeResource(this.Activity.Resources, this.ImageResourceID), 15);
                this.imgDialog.SetImageBitmap(bitmap);
            }

            //set Category icon path
            LayerDrawable categoryPath = (LayerDrawable)(imgCategoryIcon.Background);
            // This needs the icon's background to be a layer list that has a category_border layer
            // which is a GradientDrawable. Any other background fails the casts.
            GradientDrawable drawableBorder = (GradientDrawable)(categoryPath.FindDrawableByLayerId(Resource.Id.category_border));
            drawableBorder.SetColor(Color.Transparent);
            // The fill is transparent and a 2 px stroke in the secondary color is drawn, which
            // gives a ring around the icon.
            drawableBorder.SetStroke(2, StyleHelper.Instance.Colors.Secondary);

            //set Category icon
            imgCategoryIcon.SetImageDrawable(this.categoryImageDrawable);
            // Center scaling shows the drawable at its own size, with no stretching.
            imgCategoryIcon.SetScaleType(ImageView.ScaleType.Center);

            //set Category text
            this.txtCategory.Text = this.categoryText;
            StyleHelper.Instance.SetVisual(target: txtCategory,
                                           fontType: FontTypeEnum.Bold,
                                           fontSize: 28,
                                           textColor: StyleHelper.Instance.Colors.Tertiary,
                                           alphaPercentage: 1f,
                                           lineSpacingAsPlus: 20,
                                           lineSpacingAsMultiplier: -.034f);
            // Set after SetVisual, so the centered alignment is applied last and wins over that
            // call's styling.
            txtCategory.TextAlignment = TextAlignment.Center;

            categoryUnderScoreView.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);

            //set Category desription text
            this.txtCategoryDescription.Text = this.categoryDescription;
            StyleHelper.Instance.SetVisual(target: txtCategoryDescription,
                                           fontType: FontTypeEnum.Regular,
                                           fontSize: 14,
                                           textColor: StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(154),
                                           alphaPercentage: 1f,
                                           lineSpacingAsPlus: 20,
                                           lineSpacingAsMultiplier: -.034f);

            //set Close Button
            this.btnClose.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Close);
            StyleHelper.Instance.SetVisual(target: btnClose,
                                           fontType: FontTypeEnum.Medium,
                                           fontSize: FontStyle.Size16,
                                           textColor: StyleHelper.Instance.Colors.Primary,
                                           alphaPercentage: 1f,
                                           lineSpacingAsPlus: 20,
                                           lineSpacingAsMultiplier: -.053f);

            // Outlined button: transparent fill, primary-colored border, with 5 and 1 passed as
            // the shape's remaining arguments.
            btnClose.Background = ActivityExtentions.GetGradientDrawable(Activity, ShapeType.Rectangle, Color.Transparent, StyleHelper.Instance.Colors.Primary, 5, 1);
            // The tag marks this as the close button; DialogButton_Clicked reads it back to decide
            // whether to run CloseAction.
            btnClose.Tag = 1;
            // This handler is added each time SetItemsValue runs. In the shown code that happens
            // once, from OnCreate.
            this.btnClose.Click += new EventHandler(this.DialogButton_Clicked);
        }

        /// <summary>
        /// Handles button click events.
        /// </summary>
        /// <param name="sender">The object that was clicked.</param>
        /// <param name="e">Click Event.</param>
        private void DialogButton_Clicked(object sender, System.EventArgs e)
        {
            //Handle accordingly by type.
            int type = Convert.ToInt32((sender as TextView).Tag);
            // Only a tag of 1 runs CloseAction. Every click dismisses the dialog, and the
            // dismissal then runs DialogDismissAction, so after Close both callbacks fire in that
            // order.
            if (type == 1)
            {
                this.CloseAction?.Invoke();
            }

            // Dismiss the dialog.
            this.Dismiss();
        }
        /// <summary>
        /// Override the default Dialog creation by passing RootView to the Dialog
        /// </summary>
        /// <param name="savedInstanceState"></param>
        /// <returns></returns>
        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            Dialog dialog = new Dialog(Activity);
            dialog.SetContentView(this.rootView);
            // Taps outside the card do not close it, so the dialog ends through the button, the
            // back key or OnPause.
            dialog.SetCanceledOnTouchOutside(false);
            // The window is transparent, so only the inflated layout's own background and shape
            // show.
            dialog.Window.SetBackgroundDrawableResource(global::Android.Resource.Color.Transparent);
            return dialog;
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);

            // This runs on every dismissal, whether from the Close button, OnPause or the back
            // key. Code that must run whenever the card goes away belongs here and not in
            // CloseAction.
            this.DialogDismissAction?.Invoke();
        }

        public override void OnPause()
        {
            // The dialog is closed whenever the host pauses, for example when the app goes to the
            // background, so the card does not outlive the pause. This also fires
            // DialogDismissAction.
            Dismiss();
            base.OnPause();
        }
    }
}
