/*
 * Binds one row of the country picker, which shows either a country or an entry nested under one
 * (HasParent). BindView marks the selected row with a tick and a tinted background, and shows a
 * round flag for entries without a parent. For PaddingLeft 2 or 3 it indents the image and swaps
 * it for a font icon. The tick drawable and the CircleTransform are created once per view holder
 * and reused on every bind.
 */
using Android.Graphics.Drawables;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Helpers.Anims;
using Galrolia.Core.Business;
using Android.Views;
using Android.Graphics;
using AndroidX.Core.Content;

namespace com.evvonex.spendcatcher.ViewHolders
{
    public class CountryViewHolder : ViewHolder<Country>
    {
        private const int DEFAULT_PADDING = 0;
        /// <summary>
        /// Left margin in raw pixels for a level-2 entry, not scaled by density. A level-3 entry
        /// gets twice this, 160.
        /// </summary>
        private const int EXTRA_PADDING = 80;
        private readonly string DEFAULT_ICON = "Default1";
        private readonly string TICK_ICON = "\uF2BC";

        private View View;
        private CircleTransform CircleShape;

        private TextView text { get; set; }
        private ImageView imageView { get; set; }

        private ImageView tickIcon { get; set; }

        public bool IsSelected { get; set; }

        public CountryViewHolder(View convertView)
        {
            SelectorExtension.setSelector(convertView, null);

            View = convertView;
            text = convertView.FindViewById<TextView>(Resource.Id.countryText);
            imageView = convertView.FindViewById<ImageView>(Resource.Id.imageView);
            tickIcon = convertView.FindViewById<ImageView>(Resource.Id.tickIcon);
            tickIcon.SetImageDrawable(new FontIconDrawable(convertView.Context, TICK_ICON, StyleHelper.Instance.Colors.Primary, 24,24));

            CircleShape = new CircleTransform();
        }

        public override void BindView(Country country)
        {
            // Tick and background are set in both states, so a recycled row never keeps the look
            // of the previous country.
            tickIcon.Visibility = country.IsSelected ? ViewStates.Visible : ViewStates.Gone;
            View.SetBackgroundColor(country.IsSelected ? StyleHelper.Instance.Colors.Primary.ColorWithAlpha(30) : Color.White);

            if (!country.HasParent)
            {
                int imageResourceId = -1;
                try
                {
                    // Finds the flag drawable by name through reflection on the generated
                    // Resource.Drawable class. For an unknown name, GetField returns null,
                    // GetValue then throws, and the catch falls back to DEFAULT_ICON.
                    imageResourceId = (int)typeof(Resource.Drawable).GetField(country.VResourceName).GetValue(null);
                }
                catch
                {
                    imageResourceId = (int)typeof(Resource.Drawable).GetField(DEFAULT_ICON).GetValue(null);
                }

                BitmapDrawable bit = (BitmapDrawable)ContextCompat.GetDrawable(imageView.Context, imageResourceId);
                // The drawable must be a bitmap for the cast to succeed. It is rounded to 45 dp in
                // pixels, e.g. 45 × 2.0 = 90 px on a density-2 screen.
                imageView.SetImageBitmap(CircleShape.GetRoundedBitmap(bit.Bitmap, (int)(45 * imageView.Resources.DisplayMetrics.Density)));
                imageView.SetScaleType(ImageView.ScaleType.CenterCrop);
                imageView.SetAdjustViewBounds(true);
            }
            else
            {
                // Entries with a parent get no flag, and clearing the image removes one left by an
                // earlier bind.
                imageView.SetImageBitmap(null);
            }

            text.Text = country.VName;

            ViewGroup.MarginLayoutParams paramsImageView = imageView.LayoutParameters as ViewGroup.MarginLayoutParams;
            paramsImageView.LeftMargin = (country.PaddingLeft == 2) ? EXTRA_PADDING : (country.PaddingLeft == 3) ? EXTRA_PADDING * 2 : DEFAULT_PADDING;

            // A PaddingLeft above 0 other than 2 or 3 gets no icon and keeps the image set above.
            if (country.PaddingLeft > DEFAULT_PADDING)
            {
                string iconCodeText = null;
                if (country.PaddingLeft == 2)
                {
                    iconCodeText = "\uF18A";
                }
                else if (country.PaddingLeft == 3)
                {
                    iconCodeText = "\uF1A4";
                }
                if (!string.IsNullOrEmpty(iconCodeText))
                {
                    imageView.SetImageDrawable(new FontIconDrawable(imageView.Context, iconCodeText, StyleHelper.Instance.Colors.Tertiary, 24, 24));
                    imageView.SetScaleType(ImageView.ScaleType.Center);
                }
            }

            // Matched entries are shown bold and the others regular.
            StyleHelper.Instance.SetVisual(text, country.IsMatched ? FontTypeEnum.Bold : FontTypeEnum.Regular, 18, StyleHelper.Instance.Colors.Tertiary,charSpacing: StyleHelper.DEFAULT_CHAR_SPACING);
        }
    }
}
