using System;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using Galrolia.Core.Business;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using Color = Android.Graphics.Color;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Base of the app's activities: the dialog-button callback (BaseDialogFragment), the toolbar
    /// title and the shared styling helpers (dp to px, rounded backgrounds, check boxes, edit
    /// boxes), confirmation dialogs and the scanning SDK's licence check.
    /// </summary>
    public class BaseActivity : AppCompatActivity, BaseDialogFragment.IDialogClickListener
    {
        /// <summary>Request codes of the permission requests the activities make.</summary>
        public enum PermissionRequestCode
        {
            REQUEST_CODE_DOWNLOAD_FILE = 1001,
        }

        public BaseActivity()
        {
        }

        protected BaseActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Called with the button tapped in a BaseDialogFragment opened by this activity.
        /// Activities override it for their own request codes; the base does nothing.
        /// </summary>
        public virtual void OnClickHandler<T>(int requestCode, DialogArgsObject<T> args)
        {
        }

        /// <summary>Asks a yes/no question; the answer comes back in OnClickHandler with requestCode.</summary>
        public void ConfirmAction(int requestCode, string title, string message)
        {
            if (IsFinishing || IsDestroyed)
            {
                return;
            }
            var dialog = BaseDialogFragment.NewInstance(this, requestCode, BaseDialogFragment.DialogTypeEnum.ConfirmDialog, message, title);
            dialog.ShowAllowingStateLoss(SupportFragmentManager, null);
        }

        /// <summary>Shows the error dialog (see ActivityExtentions.ShowErrorDialog).</summary>
        public void ShowErrorDialog(string message, string title = null, BaseDialogFragment.DialogTypeEnum dialogType = BaseDialogFragment.DialogTypeEnum.ErrorDialog)
        {
            ActivityExtentions.ShowErrorDialog(this, message, title, dialogType);
        }

        /// <summary>The request code of this activity's error dialogs.</summary>
        public int GetErrorDialogRequestCode()
        {
            return FragmentActivityExtentions.GetErrorDialogRequestCode(this);
        }

        /// <summary>Whether the scanning SDK may be used (see SBSDKUtils.IsScanBotLicenseValid).</summary>
        public Task<bool> IsScanBotLicenseValid()
        {
            return SBSDKUtils.IsScanBotLicenseValid(this);
        }

        /// <summary>Pixels for a size in dp on this screen.</summary>
        public int GetPX(int sizeDP)
        {
            return (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, sizeDP, Resources.DisplayMetrics);
        }

        /// <summary>
        /// Sets the title in the middle of the toolbar. titleView is the title TextView itself, or
        /// the center_title_container layout holding the center_title_text TextView.
        /// </summary>
        public void SetCenterTitle(View titleView, string title, FontTypeEnum fontType, int textSize, TypefaceStyle typefaceStyle)
        {
            var textView = titleView as TextView ?? titleView?.FindViewById<TextView>(Resource.Id.center_title_text);
            if (textView == null)
            {
                return;
            }
            textView.Text = title;
            StyleHelper.Instance.SetVisual(textView, fontType, textSize, Color.White);
            textView.SetTypeface(StyleHelper.Instance.GetTypeface(fontType), typefaceStyle);
            textView.Visibility = ViewStates.Visible;
            titleView.Visibility = ViewStates.Visible;
        }

        /// <summary>A shape filled with fillColor and outlined with strokeColor; sizes in pixels.</summary>
        public Drawable GetGradientDrawable(ShapeType shapeType, Color fillColor, Color strokeColor, int pxCornerRadius, float pxStrokeWidth)
        {
            var drawable = new GradientDrawable();
            drawable.SetShape(shapeType);
            drawable.SetColor((int)fillColor);
            drawable.SetCornerRadius(pxCornerRadius);
            drawable.SetStroke((int)Math.Round(pxStrokeWidth), strokeColor);
            return drawable;
        }

        /// <summary>Checked boxes get a green check icon; unchecked ones an empty box in the tertiary colour.</summary>
        public void SetCheckBoxDrawable(bool isChecked, CheckBox check)
        {
            if (isChecked)
            {
                check.SetButtonDrawable(new FontIconDrawable(this, "\uF14A", Color.ParseColor("#66BC48"), 24, 24, StyleHelper.IonIcons));
            }
            else
            {
                check.SetButtonDrawable(new FontIconDrawable(this, "\uF1F6", StyleHelper.Instance.Colors.Tertiary, 24, 24, StyleHelper.IonIcons));
            }
        }

        /// <summary>Gives an edit box a rounded outline, a fill and a text colour.</summary>
        public void SetEditTextView(EditText editText, Color strokeColor, Color fillColor, Color textColor)
        {
            editText.Background = GetGradientDrawable(ShapeType.Rectangle, fillColor, strokeColor, GetPX(3), GetPX(1));
            editText.SetTextColor(textColor);
        }
    }
}
