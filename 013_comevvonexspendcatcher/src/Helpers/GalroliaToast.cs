/*
 * Shows app toasts through one lazily created shared instance. The plain methods route to
 * `ShowToast`, which styles the platform's default toast view with colours, corners, font and
 * gravity. `SnackToast` routes to `ShowSnackToast`, which puts in a custom inflated view with an
 * icon, a message and an optional action button. Both keep the last toast in `toastInstance` and
 * cancel it before showing a new one, so only the latest toast stays visible.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.View;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using Color = Android.Graphics.Color;

namespace com.evvonex.spendcatcher.Helpers
{
	public class GalroliaToast : BaseToast
	{
		/// <summary>
		/// Created on first access of `Instance` and reused after that.
		/// </summary>
		private static GalroliaToast _instance;
		/// <summary>
		/// The most recent toast. The next show cancels it, and so does the snack action button.
		/// </summary>
		private Toast toastInstance;

		public static GalroliaToast Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new GalroliaToast();
				}
				return _instance;
			}
		}

		public override void ShowCustomToast(string message, string bgColor, string txtColor, ToastDuration toastDuration = ToastDuration.Short, ToastShape toastCorners = ToastShape.Rounded, ToastPosition position = ToastPosition.Bottom, string fontName = null)
		{
			ShowToast(message, bgColor, txtColor, toastDuration, toastCorners, position, fontName);
		}

		public override void ErrorToast(string message)
		{
			// Error, default and success toasts differ only in the base class's background colour.
			// All three use the base class's duration, shape, position and font settings.
			ShowToast(message, ERROR, WHITE, Duration, Shape, Position, FontName);
		}

		public override void DefaultToast(string message)
		{
			ShowToast(message, BLACK, WHITE, Duration, Shape, Position, FontName);
		}

		public override void SucessToast(string message)
		{
			ShowToast(message, SUCCESS, WHITE, Duration, Shape, Position, FontName);
		}

        /// <summary>
        /// Success and Error fill in a default icon glyph when `iconText` is blank. Info and any
        /// other type use black and pass `iconText` through unchanged, so a blank value shows no
        /// icon.
        /// </summary>
        public override void SnackToast(SnackToastType type,string message, string iconText, string actionText, Action action)
        {
            switch (type)
            {
                case SnackToastType.Success:
                    {
                        ShowSnackToast(StyleHelper.Instance.Colors.Success, message,
                            string.IsNullOrWhiteSpace(iconText) ? "\uF3FF" : iconText, actionText, action);
                        break;
                    }
                case SnackToastType.Error:
                    {
                        ShowSnackToast(StyleHelper.Instance.Colors.Error, message, string.IsNullOrWhiteSpace(iconText) ? "\uF19F" : iconText, actionText, action);
                        break;
                    }
                case SnackToastType.Info:
                default:
                    {
                        ShowSnackToast(Color.ParseColor(BLACK), message, iconText, actionText, action);
                        break;
                    }
            }


        }


        private void ShowToast(string message, string backgroundHexColor = null, string textHexColor = null, ToastDuration toastDuration = ToastDuration.Short, ToastShape toastCorners = ToastShape.Rounded, ToastPosition position = ToastPosition.Bottom, string fontName = null)
		{
			// Only Short maps to the short length; every other value gives a long toast.
			var duration = toastDuration == ToastDuration.Short ? ToastLength.Short : ToastLength.Long;

			toastInstance?.Cancel();

			toastInstance = Toast.MakeText(Application.Context, message, duration);
			var tView = toastInstance.View;
			// Nothing below runs in this case, so colour, shape, font and position are all left at
			// the platform defaults.
			if (tView == null)
			{
				// Newer platforms give plain text toasts no view, so they show unstyled.
				toastInstance.Show();
				return;
			}

			if (!string.IsNullOrEmpty(backgroundHexColor))
			{
				AndroidXUtils.SetColorFilter(tView.Background, Color.ParseColor(backgroundHexColor), false);
			}

			// Rectangle keeps the tinted default background. Other shapes replace the background
			// with a filled shape in the background colour with a 3 pixel stroke. Circular gets
			// corner radius 0 and Rounded gets 15.
			if (toastCorners != ToastShape.Rectangle)
			{
				var corners = new GradientDrawable();
				corners.SetCornerRadius(toastCorners == ToastShape.Circular ? 0 : 15);
				corners.SetShape(ShapeType.Rectangle);
				corners.SetColor((int)Color.ParseColor(backgroundHexColor));
				corners.SetStroke(3, Color.ParseColor(backgroundHexColor));
				ViewCompat.SetBackground(tView, corners);
			}

			// toast text settings
			var toastTxtView = (TextView)tView.FindViewById(Android.Resource.Id.Message);
			if (!string.IsNullOrEmpty(textHexColor))
			{
				toastTxtView.SetTextColor(Color.ParseColor(textHexColor));
			}

			if (!string.IsNullOrEmpty(fontName))
			{
				Typeface font = Typeface.CreateFromAsset(Application.Context.Assets, fontName);
				toastTxtView.SetTypeface(font, TypefaceStyle.Normal);
			}

			// toast position settings
			if (position != ToastPosition.Bottom)
			{
				toastInstance.SetGravity(position == ToastPosition.Top ? GravityFlags.Top : GravityFlags.CenterHorizontal, 0, 0);
			}
			else
			{
				toastInstance.SetGravity(GravityFlags.Bottom, 0, 50);
			}

			// show the toast
			toastInstance.Show();
		}

		private void ShowSnackToast(Color backgroundHexColor, string message, string iconText = null, string actionText = null, Action action = null)
		{
			toastInstance?.Cancel();

			toastInstance = Toast.MakeText(Application.Context, message, ToastLength.Long);
			toastInstance.View = GetCustomToastView(backgroundHexColor, message, iconText, actionText, action);

			// The offset is 12% of screen height, but at least 80 times the truncated density. For
			// example, with 1920 pixels and density 3 this gives 230 against 240, so the toast
			// sits 240 pixels up. A density of 2.75 truncates to 2, which gives a floor of 160.
			int offset = (int)(Application.Context.Resources.DisplayMetrics.HeightPixels * 0.12);

			if (offset < 80 * (int)Application.Context.Resources.DisplayMetrics.Density)
			{
				offset = 80 * (int)Application.Context.Resources.DisplayMetrics.Density;
			}

			toastInstance.SetGravity(GravityFlags.Bottom, 0, offset);

			// Reads the toast's window parameters by reflection to set them not focusable and keep
			// the screen on. Any failure is swallowed, and the toast then shows with its default
			// window flags.
			try
			{
				Java.Lang.Class cToast = Java.Lang.Class.ForName("android.widget.Toast");
				Java.Lang.Reflect.Method method = cToast.GetDeclaredMethod("getWindowParams");
				WindowManagerLayoutParams windowManagerLayoutParams = (WindowManagerLayoutParams)method.Invoke(toastInstance);
				windowManagerLayoutParams.Flags = WindowManagerFlags.NotFocusable | WindowManagerFlags.KeepScreenOn;
			}

			catch (Exception)
			{
			}

			toastInstance.Show();
		}

		/// <summary>
		/// Applies the same background, corner, text colour and font styling as `ShowToast` to a
		/// given default-style toast view, and returns that view.
		/// </summary>
		private View UpdateToastView(View tView, string bgHexColor, string textHexColor, ToastShape toastCorners, string fontName)
		{
			if (!string.IsNullOrEmpty(bgHexColor))
			{
				AndroidXUtils.SetColorFilter(tView.Background, Color.ParseColor(bgHexColor), false);
			}

			if (toastCorners != ToastShape.Rectangle)
			{
				var corners = new GradientDrawable();
				corners.SetCornerRadius(toastCorners == ToastShape.Circular ? 0 : 15);
				corners.SetShape(ShapeType.Rectangle);
				corners.SetColor(Color.ParseColor(bgHexColor));
				corners.SetStroke(3, Color.ParseColor(bgHexColor));
				ViewCompat.SetBackground(tView, corners);
			}

			// toast text settings
			var toastTxtView = (TextView)tView.FindViewById(Android.Resource.Id.Message);
			if (!string.IsNullOrEmpty(textHexColor))
			{
				toastTxtView.SetTextColor(Color.ParseColor(textHexColor));
			}

			if (!string.IsNullOrEmpty(fontName))
			{
				Typeface font = Typeface.CreateFromAsset(Application.Context.Assets, fontName);
				toastTxtView.SetTypeface(font, TypefaceStyle.Normal);
			}

			return tView;
		}

		/// <summary>
		/// Inflates the snack layout. Its ltoast background must be a layer list with an svItem
		/// gradient layer, which is tinted with `bgColor`.
		/// </summary>
		private View GetCustomToastView(Color bgColor, string message, string iconText, string buttonText, Action action)
		{
			var inflater = (LayoutInflater)Application.Context.GetSystemService(Context.LayoutInflaterService);
			var layout = inflater.Inflate(Resource.Layout.toast_custom_snack_layout, null);

			var rltoast = layout.FindViewById<LinearLayout>(Resource.Id.ltoast);
			var ivIcon = layout.FindViewById<ImageView>(Resource.Id.ivIcon);
			var tvMessage = layout.FindViewById<TextView>(Resource.Id.tvMessage);
			var btnButton = layout.FindViewById<Button>(Resource.Id.btnButton);

			var background = (LayerDrawable)rltoast.Background;
			var canvasDrawable = (GradientDrawable)background.FindDrawableByLayerId(Resource.Id.svItem);
			canvasDrawable.SetColor(bgColor);

			if (!string.IsNullOrWhiteSpace(iconText))
			{
				ivIcon.Visibility = ViewStates.Visible;
				ivIcon.SetImageDrawable(new FontIconDrawable(Application.Context, iconText, Color.White, 24, 24));
			}
			else
			{
				// Invisible, not Gone, so the icon's space in the row is kept.
				ivIcon.Visibility = ViewStates.Invisible;
			}

			tvMessage.SetTextSize(Android.Util.ComplexUnitType.Sp, 13);
            tvMessage.SetTypeface(Typeface.CreateFromAsset(Android.App.Application.Context.Assets, StyleHelper.getFontFile(FontTypeEnum.NunitoSansRegular)), 0);
			tvMessage.SetTextColor(Color.White);
			tvMessage.Text = message;

			// The button shows only when there is button text and the SDK level is 28 or lower.
			if (string.IsNullOrEmpty(buttonText) || (int)Build.VERSION.SdkInt > 28)
			{
				btnButton.Visibility = ViewStates.Invisible;
			}
			else
			{
				btnButton.Visibility = ViewStates.Visible;

				var borders = new GradientDrawable();
				borders.SetShape(ShapeType.Rectangle);
				borders.SetCornerRadius(4f * Android.App.Application.Context.Resources.DisplayMetrics.Density);
				borders.SetColor(Android.Graphics.Color.Transparent);
				borders.SetStroke((int)Application.Context.Resources.DisplayMetrics.Density, Color.White);
				btnButton.Background = borders;

				btnButton.Text = buttonText;
				btnButton.SetTextSize(Android.Util.ComplexUnitType.Sp, 14);
				btnButton.SetTypeface(Typeface.CreateFromAsset(Android.App.Application.Context.Assets, StyleHelper.getFontFile(FontTypeEnum.NunitoSansLight)), 0);
				btnButton.SetTextColor(Color.White);
				// With no action the button is not clickable. When clicked, it runs the action and
				// then cancels whatever toast `toastInstance` holds at that moment.
				btnButton.Clickable = action != null;
				btnButton.Click += (a, b) =>
				{
					action?.Invoke();
					toastInstance?.Cancel();
				};
			}

			return layout;
		}
	}
}
