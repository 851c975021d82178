/*
 * Animates a view's left and right margins from one set of LinearLayout parameters to another. At
 * each frame it blends the margins linearly by the interpolated time and asks for a new layout.
 */
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

namespace com.evvonex.spendcatcher.Utils
{
    /// <summary>
    /// The view passed in must have LinearLayout.LayoutParams; otherwise the cast in
    /// ApplyTransformation throws.
    /// </summary>
    class SlideAnimation : Animation
    {
        View layout;

        LinearLayout.LayoutParams oldLayoutParameters;

        LinearLayout.LayoutParams newLayoutParameters;

        public SlideAnimation(View layout, LinearLayout.LayoutParams oldLayoutParameters, LinearLayout.LayoutParams newLayoutParameters)
        {
            this.layout = layout;
            this.oldLayoutParameters = oldLayoutParameters;
            this.newLayoutParameters = newLayoutParameters;
        }

        protected override void ApplyTransformation(float interpolatedTime, Transformation transformation)
        {
            int leftMargin = 0, rightMargin = 0;
            int oldLeftMargin = oldLayoutParameters.LeftMargin, oldRightMargin = oldLayoutParameters.RightMargin;
            int newLeftMargin = newLayoutParameters.LeftMargin, newRightMargin = newLayoutParameters.RightMargin;

            LinearLayout.LayoutParams layoutParameters = (LinearLayout.LayoutParams)layout.LayoutParameters;

            // Frames are applied only while the current right margin differs from the target right
            // margin. Once the right margin reaches its target, later frames change nothing.
            if (layoutParameters.RightMargin != newRightMargin)
            {
                // Both margins move linearly from old to new. For example, an old right margin of
                // 0, a new right margin of 200 and an interpolated time of 0.25 give 50. The int
                // cast truncates toward zero.
                rightMargin = (int)(oldRightMargin + ((newRightMargin - oldRightMargin) * interpolatedTime));
                leftMargin = (int)(oldLeftMargin + ((newLeftMargin - oldLeftMargin) * interpolatedTime));

                layoutParameters.LeftMargin = leftMargin;
                layoutParameters.RightMargin = rightMargin;

                layout.LayoutParameters = layoutParameters;
                layout.RequestLayout();
            }
        }

        public override void Initialize(int width, int height, int parentWidth, int parentHeight)
        {
            base.Initialize(width, height, parentWidth, parentHeight);
        }

        /// <summary>
        /// Returning true tells the animation framework that this animation changes the view's
        /// bounds.
        /// </summary>
        public override bool WillChangeBounds()
        {
            return true;
        }
    }
}
