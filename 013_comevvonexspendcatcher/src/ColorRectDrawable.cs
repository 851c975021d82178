/*
 * Paints one calendar day's part of a range selection. The start or end day gets a circle plus a
 * lighter bar reaching toward its neighbouring day, and any other day gets only a bar. The
 * constructor picks the paints from the selection kind, OnBoundsChange sets the radius, and Draw
 * uses both. SetAlpha and SetColorFilter touch only the main paint, so the bar paint keeps its own
 * alpha.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher
{
    public class ColorRectDrawable : Drawable
    {
        private Paint mPaint;
        private Paint mPaintRect;
        private int mRadius;
        private DaySelection mDaySelection;

        public ColorRectDrawable(Color color, DaySelection daySelection)
        {
            mPaint = new Paint(PaintFlags.AntiAlias);
            mPaint.Color = color;
            // Only Start and End draw a half bar, so only they get this second paint, in the same
            // colour at alpha 60. For other kinds mPaintRect stays null.
            if (daySelection == DaySelection.Start || daySelection == DaySelection.End)
            {
                mPaintRect = new Paint(PaintFlags.AntiAlias);
                mPaintRect.Color = color.ColorWithAlpha(60);
            }
            mDaySelection = daySelection;
        }

        public override void Draw(Canvas canvas)
        {
            var bounds = Bounds;
            switch (mDaySelection)
            {
                case DaySelection.Start:
                    canvas.DrawCircle(bounds.CenterX(), bounds.CenterY(), mRadius, mPaint);
                    // The bar runs from the centre to the right edge, toward the next day's cell.
                    // Its half height is the radius minus 5, so it is a little thinner than the
                    // circle it overlaps.
                    canvas.DrawRect(bounds.CenterX(), bounds.CenterY() - (mRadius - 5), bounds.Right, bounds.CenterY() + (mRadius - 5), mPaintRect);
                    break;
                case DaySelection.End:
                    canvas.DrawCircle(bounds.CenterX(), bounds.CenterY(), mRadius, mPaint);
                    // This mirrors the start case: the bar runs from the left edge to the centre,
                    // toward the previous day.
                    canvas.DrawRect(bounds.Left, bounds.CenterY() - (mRadius - 5), bounds.CenterX(), bounds.CenterY() + (mRadius - 5), mPaintRect);
                    break;
                default:
                    // Any other kind, such as InRange, draws a full-width bar in the main paint
                    // with the same height as the start and end bars, so the pieces line up across
                    // a row.
                    canvas.DrawRect(bounds.Left, bounds.CenterY() - (mRadius - 5), bounds.Right, bounds.CenterY() + (mRadius - 5), mPaint);
                    break;
            }
        }

        protected override void OnBoundsChange(Rect bounds)
        {
            base.OnBoundsChange(bounds);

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
