/*
 * Shows a static terms and conditions screen. OnCreate inflates the layout, installs the toolbar
 * as the action bar with a font-drawn up indicator, and then styles and fills an image, a title
 * and a scrollable description. OnOptionsItemSelected handles the toolbar's home button by closing
 * the screen.
 */
using System;

using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using com.evvonex.spendcatcher.Helpers;
using Object = Java.Lang.Object;

namespace com.evvonex.spendcatcher
{
    [Activity(Label = "TnCActivity")]
    public class TnCActivity : BaseActivity
    {
        ImageView mImageView;
        TextView mTitleTextView;
        TextView mDescriptionTextView;
        private AndroidX.AppCompat.Widget.Toolbar mToolbar;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.TnCActivity);

            // The toolbar has to be installed with SetSupportActionBar before the SupportActionBar
            // property is used on the following lines, because that property reads the installed
            // toolbar.
            mToolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            mToolbar.HideOverflowMenu();
            // Emptying the title stops the toolbar from showing the activity label.
            mToolbar.Title = string.Empty;
            SetSupportActionBar(mToolbar);
            this.SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            this.SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(true);
            // FontIconDrawable renders a glyph from the IonIcons.ttf font in dark gray at 30 by
            // 30, and that drawable replaces the default up indicator.
            this.SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, "\uF3CF", Color.DarkGray, 30, 30, "IonIcons.ttf"));

            mImageView = FindViewById<ImageView>(Resource.Id.drawable_imageView);
            mTitleTextView = FindViewById<TextView>(Resource.Id.title_textView);
            mDescriptionTextView = FindViewById<TextView>(Resource.Id.description_textView);

            mImageView.SetImageResource(Resource.Drawable.tnc);
            // FitXy stretches the image to fill the view in both directions and ignores its aspect
            // ratio.
            mImageView.SetScaleType(ImageView.ScaleType.FitXy);
            mTitleTextView.SetTextColor(Color.DarkGray);
            mTitleTextView.Typeface = Typeface.Create("Avenir-Medium", TypefaceStyle.Normal);
            mTitleTextView.Text = "Terms & Conditions";
            mTitleTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, 20);

            mDescriptionTextView.SetTextColor(Color.ParseColor("#B34A4A4A"));
            mDescriptionTextView.Typeface = Typeface.Create("Avenir-Roman", TypefaceStyle.Normal);
            mDescriptionTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
            mDescriptionTextView.TextAlignment = TextAlignment.TextStart;
            mDescriptionTextView.Text = "Cheesecake donut pudding pudding chocolate cake. Cake icing cupcake chocolate bar dessert icing. Candy canes cake tart dragée muffin dessert. Soufflé caramels toffee ice cream. Gummi bears gingerbread gingerbread icing sesame snaps. Cupcake sweet roll macaroon. Brownie sweet roll chupa chups cake. Biscuit jujubes fruitcake wafer pudding. Pie sweet candy donut sugar plum sesame snaps. Chupa chups pie sugar plum sesame snaps tart lemon drops carrot cake cotton candy. Chupa chups jelly danish toffee. Sesame snaps apple pie jelly jelly jelly pastry. Soufflé jelly-o chocolate cake fruitcake soufflé cupcake tiramisu apple pie. Marshmallow donut cookie tart muffin carrot cake sweet. \n Cake liquorice cake halvah biscuit cotton candy. Candy canes ice cream muffin. Cake marzipan chupa chups jelly beans lollipop chocolate bar carrot cake ";
            // Without a scrolling movement method, text taller than the view would be cut off and
            // the user could not scroll it.
            mDescriptionTextView.MovementMethod = ScrollingMovementMethod.Instance;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The home item is the up indicator. Finishing the activity returns to the screen
                // beneath it, and returning true marks the event as consumed.
                case Android.Resource.Id.Home:
                    Finish();
                    return true;
            }
            // Any other item falls through to the base handling.
            return base.OnOptionsItemSelected(item);
        }
    }
}
