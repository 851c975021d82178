/*
 * Extensions that give views a background that changes when pressed, and tint switches by their
 * checked state. getStateListDrawable builds the background: while pressed it shows the primary
 * style colour passed through ColorWithAlpha(26), and otherwise the given drawable or white.
 * setSelector on a View installs that background. setSelector on a Switch tints it now and again
 * on every checked change.
 */
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;

namespace com.evvonex.spendcatcher
{
    public static class SelectorExtension
    {
        static StateListDrawable getStateListDrawable(Drawable bgHexDrawable)
        {
            StateListDrawable states = new StateListDrawable();
            var tempColor = StyleHelper.Instance.Colors.Primary.ColorWithAlpha(26);
            // A StateListDrawable uses the first entry whose states match, so the pressed entry
            // must come first or the enabled entry would win while pressed.
            states.AddState(new int[] { Android.Resource.Attribute.StatePressed }, new ColorDrawable(tempColor));
            if (bgHexDrawable != null)
            {
                states.AddState(new int[] { Android.Resource.Attribute.StateEnabled }, bgHexDrawable);
                // A state set of {0} is the fallback entry that matches any state not caught
                // above.
                states.AddState(new int[] { 0 }, bgHexDrawable);
            }
            else
            {
                states.AddState(new int[] { Android.Resource.Attribute.StateEnabled }, new ColorDrawable(Android.Graphics.Color.White));
                states.AddState(new int[] { 0 }, new ColorDrawable(Android.Graphics.Color.White));
            }

            return states;
        }

        public static void setSelector(this View view, Drawable bgHexDrawable = null)
        {
            view.Background = getStateListDrawable(bgHexDrawable);
        }

        public static void setSelector(this Switch _switch, Android.Graphics.Color color)
        {
            // Each call to this overload adds another handler; nothing here removes them.
            _switch.CheckedChange += (s, e) =>
            {
                _switch.setSwitchStyle(color);
            };

            _switch.setSwitchStyle(color);
        }

        private static void setSwitchStyle(this Switch _switch, Android.Graphics.Color color)
        {
            // When checked, the track and thumb are tinted with the colour; when unchecked, the
            // filters are cleared so the switch's own look comes back.
            if (_switch.Checked)
            {
                AndroidXUtils.SetColorFilter(_switch.TrackDrawable, color, false);
                AndroidXUtils.SetColorFilter(_switch.ThumbDrawable, color, false);
            }
            else
            {
                _switch.TrackDrawable.ClearColorFilter();
                _switch.ThumbDrawable.ClearColorFilter();
            }
        }
    }
}
