using Android.Widget;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Text view extentions.
    /// </summary>
    public static class TextViewExtentions
    {
        /// <summary>
        /// Sets the color of the text.
        /// </summary>
        /// <returns>The text color.</returns>
        /// <param name="textView">Text view.</param>
        /// <param name="color">Color.</param>
        public static void SetTextColor(this TextView textView, int color)
        {
            // Only red, green and blue are kept. The alpha of the given colour is dropped, so text
            // is always fully opaque.
            textView.SetTextColor(new Android.Graphics.Color(Android.Graphics.Color.GetRedComponent(color), Android.Graphics.Color.GetGreenComponent(color), Android.Graphics.Color.GetBlueComponent(color)));
        }
    }
}
