/*
 * Draws four L-shaped corner marks around the view's edges and leaves the middle empty. Each arm
 * is 15 dp long and 2 dp thick. The stroke colour comes from a hex string passed to the code
 * constructor; the layout-inflation constructors leave it unset, so the paint keeps its default
 * colour. Initialize builds the paint once, and OnDraw reuses it on every redraw.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace com.evvonex.spendcatcher.Views
{
    public class ExpenseFrameView : View
    {
        private Paint paint;
        private string colorHex;
        private int strokeWidth;

        public ExpenseFrameView(Context context, string colorHex) : base(context)
        {
            // This must be assigned before Initialize runs, because Initialize reads it to set the
            // paint colour.
            this.colorHex = colorHex;
            Initialize();
        }

        public ExpenseFrameView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public ExpenseFrameView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void Initialize()
        {
            paint = new Paint();
            if (!string.IsNullOrEmpty(this.colorHex))
                paint.Color = Color.ParseColor(this.colorHex);
            strokeWidth = (int)Math.Round(TypedValue.ApplyDimension(ComplexUnitType.Dip, 2, Context.Resources.DisplayMetrics));
            paint.StrokeWidth = strokeWidth;
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            int frameLength = (int)Math.Round(TypedValue.ApplyDimension(ComplexUnitType.Dip, 15, Context.Resources.DisplayMetrics));
            // A line's stroke straddles its position, so offsetting by half the stroke keeps the
            // top and left arms inside the view. At density 3 the stroke is 6 px and this offset
            // is 3.
            float widthF = strokeWidth / 2;

            canvas.DrawLine(0, widthF, frameLength, widthF, paint);
            canvas.DrawLine(widthF, 0, widthF, frameLength, paint);

            canvas.DrawLine(Width - frameLength, widthF, Width, widthF, paint);
            canvas.DrawLine(Width - widthF, 0, Width - widthF, frameLength, paint);

            // The bottom arms are raised by one and a half half-strokes, which is 4.5 px in that
            // example, so the whole stroke stays above the bottom edge.
            canvas.DrawLine(0, Height - ((widthF) + (widthF / 2)), frameLength, Height - ((widthF) + (widthF / 2)), paint);
            canvas.DrawLine(widthF, Height - frameLength, widthF, Height, paint);

            canvas.DrawLine(Width - frameLength, Height - ((widthF) + (widthF / 2)), Width, Height - ((widthF) + (widthF / 2)), paint);
            canvas.DrawLine(Width - widthF, Height - frameLength, Width - widthF, Height, paint);
        }
    }
}
