/*
 * A Drawable that paints one character of an icon font, loaded from the app's "fonts/" assets and
 * scaled to the drawable's height. Its size comes from dp values converted once to pixels in the
 * constructor. It is stateful: on each state change the paint alpha is halved when the enabled
 * state is absent.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Util;
using Android.Views;
using Galrolia.Core.Helpers;
using System;
using System.Linq;

namespace com.evvonex.spendcatcher.Helpers
{
    public class FontIconDrawable : Drawable
    {
        /// <summary>
        /// IonIcons.ttf is also the default font of the main constructor.
        /// </summary>
        public const string FONT_ASSET_IONICONS = "IonIcons.ttf";

        #region Variables

        /// <summary>
        /// The full alpha that was set; SetState derives the painted alpha from it and does not
        /// overwrite it.
        /// </summary>
        private int alpha = 255;
        private readonly TextPaint paint = new TextPaint();

        private int width;
        private int height;

        private string text;


        #endregion

        #region Constructors

        /// <summary>
        /// Picks the glyph and the font file for an expense category through IconHelper, then
        /// delegates to the main constructor.
        /// </summary>
        public FontIconDrawable(Context context, ExpenseCategoryEnum cat, Color iconColor, int iconWidthDP, int iconHeightDP) : this(context, IconHelper.Instance.GetExpenseCategoryIcon(cat), iconColor, iconWidthDP, iconHeightDP, IconHelper.Instance.vExpenseCategoryTTF(cat))
        {
        }

        public FontIconDrawable(Context context, string text, Color iconColor, int iconWidthDP, int iconHeightDP, string font = "IonIcons.ttf")
        {
            this.text = text;

            paint.SetTypeface(Typeface.CreateFromAsset(context.Assets, "fonts/" + font));
            paint.SetStyle(Paint.Style.Fill);
            paint.TextAlign = Paint.Align.Center;
            paint.Color = iconColor;
            paint.AntiAlias = true;

            // dp to px through display metrics; 24dp at density 3 gives 72px.
            width = GetPX(context, iconWidthDP);
            height = GetPX(context, iconHeightDP);

            // Default bounds equal the intrinsic size, so the icon draws even if no host resizes
            // it.
            SetBounds(0, 0, width, height);

        }
        #endregion
        #region Properties
        public override int IntrinsicWidth
        { get { return width; } }

        public override int IntrinsicHeight
        { get { return height; } }

        public override bool IsStateful
        { get { return true; } }

        public override int Opacity
        { get { return alpha; } }
        #endregion

        #region Methods

        #region Drawable overrides	

        public override void Draw(Canvas canvas)
        {
            // The glyph is sized to the bounds height. Only the first character is measured, so
            // text must hold at least one character.
            paint.TextSize = Bounds.Height();

            var textBounds = new Rect();
            paint.GetTextBounds(text, 0, 1, textBounds);
            var textHeight = textBounds.Height();

            // Centres the glyph vertically; DrawText takes a baseline. For a 72px height and glyph
            // bounds from -60 to 0: 0 + (72 - 60) / 2 + 60 - 0 = 66.
            var textBottom = Bounds.Top + (paint.TextSize - textHeight) / 2 +
                             textHeight - textBounds.Bottom;

            canvas.DrawText(text, Bounds.ExactCenterX(), textBottom, paint);
        }

        public override bool SetState(int[] stateSet)
        {
            var oldAlpha = paint.Alpha;
            // Without the enabled state the paint gets half of the stored alpha, for example 255 /
            // 2 = 127 with integer division.
            var newAlpha = stateSet.Any(s => s == Android.Resource.Attribute.StateEnabled)
                               ? alpha
                               : alpha / 2;
            paint.Alpha = newAlpha;

            // Returns true only when the alpha changed, which tells the caller a redraw is needed.
            return oldAlpha != newAlpha;
        }
        #endregion

        private static int GetPX(Context context, int sizeDP)
        {
            return (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, sizeDP, context.Resources.DisplayMetrics);
        }

        private static bool IsEnabled(int[] stateSet)
        {
            return stateSet.Any(s => s == Android.Resource.Attribute.StateEnabled);
        }
        #endregion

        public override int Alpha
        {
            get { return alpha; }
            set { SetAlpha(value); }
        }

        /// <summary>
        /// Updates both the stored alpha and the paint, so SetState halves from the new value.
        /// </summary>
        public override void SetAlpha(int alpha)
        {
            this.alpha = alpha;
            paint.Alpha = alpha;
        }

        public override void SetColorFilter(ColorFilter colorFilter)
        {
            paint.SetColorFilter(colorFilter);
        }

        public override void ClearColorFilter()
        {
            paint.SetColorFilter(null);
        }
    }
}
