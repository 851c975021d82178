/*
 * Draws a filled, anti-aliased circle in one colour, centred in the drawable's bounds.
 * OnBoundsChange sets the radius that Draw uses, and alpha and colour filter are applied to the
 * single paint.
 */
using Android.Graphics;
using Android.Graphics.Drawables;

namespace com.evvonex.spendcatcher
{
    public class ColorCircleDrawable : Drawable
    {
        private Paint mPaint;
        private int mRadius;

        public ColorCircleDrawable(Color color)
        {
            mPaint = new Paint(PaintFlags.AntiAlias);
            mPaint.Color = color;
        }

        public override void Draw(Canvas canvas)
        {
            var bounds = Bounds;
            canvas.DrawCircle(bounds.CenterX(), bounds.CenterY(), mRadius, mPaint);
        }

        protected override void OnBoundsChange(Rect bounds)
        {
            base.OnBoundsChange(bounds);

            // The radius is half the shorter side, so the circle fits the bounds: a 100x80 cell
            // gives a radius of 40.
            mRadius = System.Math.Min(bounds.Width(), bounds.Height()) / 2;
        }

        public override void SetAlpha(int alpha)
        {
            mPaint.Alpha = alpha;
        }

        public override void SetColorFilter(ColorFilter cf)
        {
            mPaint.SetColorFilter(cf);
        }

        public override int Opacity
        {
            get { return (int)Android.Graphics.Format.Translucent; }
        }
    }
}
