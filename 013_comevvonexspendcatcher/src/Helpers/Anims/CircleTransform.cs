using Android.Graphics;
using Squareup.Picasso;

namespace com.evvonex.spendcatcher.Helpers.Anims
{
    /// <summary>
    /// Picasso transformation that crops an image to a circle (flags, profile and language icons).
    /// </summary>
    public class CircleTransform : Java.Lang.Object, ITransformation
    {
        public string Key()
        {
            return "circle";
        }

        /// <summary>The largest centred circle of the source; the source bitmap is recycled.</summary>
        public Bitmap Transform(Bitmap source)
        {
            int size = System.Math.Min(source.Width, source.Height);
            Bitmap result = GetRoundedBitmap(source, size);
            if (result != source)
            {
                source.Recycle();
            }
            return result;
        }

        /// <summary>The centre of the bitmap as a circle of the given diameter in pixels.</summary>
        public Bitmap GetRoundedBitmap(Bitmap bitmap, int size)
        {
            int squareSize = System.Math.Min(bitmap.Width, bitmap.Height);
            int x = (bitmap.Width - squareSize) / 2;
            int y = (bitmap.Height - squareSize) / 2;

            Bitmap output = Bitmap.CreateBitmap(size, size, Bitmap.Config.Argb8888);
            var canvas = new Canvas(output);
            var paint = new Paint { AntiAlias = true };

            float radius = size / 2f;
            canvas.DrawCircle(radius, radius, radius, paint);
            paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));
            canvas.DrawBitmap(bitmap, new Rect(x, y, x + squareSize, y + squareSize), new Rect(0, 0, size, size), paint);
            return output;
        }
    }
}
