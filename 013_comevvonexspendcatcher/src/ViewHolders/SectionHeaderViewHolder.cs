/*
 * Binds a section header row. BindView sets the title text and visibility, a 30-unit top margin
 * and a light tertiary style. Callers may follow it with AdjustHeaderHeight to drop the top
 * margin. They may instead call AdjustHeaderForAccount to switch to a bold primary style with a
 * shaded background and a position-dependent icon. BindView rewrites the margin and style, so
 * either adjustment must come after it.
 */
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Animation;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.ViewHolders
{
    public class SectionHeaderViewHolder : ViewHolder<string>
    {
        TextView Text { get; set; }
        ImageView HeaderIcon { get; set; }
        float density;
        LinearLayout TextParentLL;

        public SectionHeaderViewHolder(View convertView, float density)
        {
            this.density = density;
            Text = convertView.FindViewById<TextView>(Resource.Id.expandableListTitle);
            HeaderIcon = convertView.FindViewById<ImageView>(Resource.Id.imageView1);
            TextParentLL = convertView.FindViewById<LinearLayout>(Resource.Id.bottomSheetHolder);
        }

        public override void BindView(string title)
        {
            Text.SetTextColor(StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(80));
            // A null title keeps the text visible but blank, holding its space. An empty string
            // hides the text and leaves its old content unchanged.
            if (title == null)
            {
                Text.Text = string.Empty;
                Text.Visibility = ViewStates.Visible;
            }
            else if (string.IsNullOrEmpty(title))
            {
                Text.Visibility = ViewStates.Gone;
            }
            else
            {
                Text.Text = title;
                Text.Visibility = ViewStates.Visible;
            }


            LinearLayout.LayoutParams paramsText = (LinearLayout.LayoutParams)Text.LayoutParameters;
            // The density is truncated before multiplying: at density 2.75 this gives 2 × 30 = 60
            // px, not 82.
            paramsText.TopMargin = (int)density * 30;
            StyleHelper.Instance.SetVisual(Text, FontTypeEnum.Light, 15, StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(80),charSpacing: StyleHelper.DEFAULT_CHAR_SPACING);
        }

        public void AdjustHeaderHeight()
        {
            LinearLayout.LayoutParams paramsText = (LinearLayout.LayoutParams)Text.LayoutParameters;
            // Clears the top margin set by BindView, so it must run after BindView on each bind.
            paramsText.TopMargin = 0;

        }

        public void AdjustHeaderForAccount(int position)
        {
            LinearLayout.LayoutParams paramsText = (LinearLayout.LayoutParams)Text.LayoutParameters;
            // Uses the same truncation as BindView: density 2.75 gives 2 × 10 = 20 px.
            paramsText.TopMargin = (int)density * 10;
            StyleHelper.Instance.SetVisual(Text, FontTypeEnum.Bold, 16, StyleHelper.Instance.Colors.Primary,charSpacing: StyleHelper.DEFAULT_CHAR_SPACING);
            // Derives a bold variant of whatever typeface SetVisual just applied.
            Text.Typeface = Android.Graphics.Typeface.Create(Text.Typeface, Android.Graphics.TypefaceStyle.Bold);
            // FindViewById gives null when the layout has no such view, so the background is set
            // only if it was found.
            TextParentLL?.SetBackgroundColor(Android.Graphics.Color.ParseColor("#ECEFF5"));

            HeaderIcon.Visibility = ViewStates.Visible;
            string iconCodeText;
            // Position 0 gets one icon, and every later position gets another.
            if (position == 0)
            {
                iconCodeText = "\uF345";
            }
            else
            {
                iconCodeText = "\uF2D7";
            }
            FontIconDrawable fontIcon = new FontIconDrawable(HeaderIcon.Context, iconCodeText, StyleHelper.Instance.Colors.Primary, 18, 18);
            HeaderIcon.SetImageDrawable(fontIcon);
            HeaderIcon.SetScaleType(ImageView.ScaleType.Center);

        }
    }
}
