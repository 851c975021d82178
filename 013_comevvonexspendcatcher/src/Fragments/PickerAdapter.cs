/*
 * Shows a list of strings as picker rows and highlights the row whose position equals
 * mSelectedValue. GetView inflates a row only when no recycled view is offered, and keeps a
 * PickerHolder in the view's Tag so later calls reuse its TextView. Every call sets the row text
 * and then calls setStyle, which rebuilds the row's spans from that text.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using System;

namespace com.evvonex.spendcatcher.Fragments
{
    public class PickerAdapter : BaseAdapter
    {
        /// <summary>
        /// The default of -1 matches no position, so no row is highlighted. The field is public and
        /// is read on each GetView call, so a new value appears only on rows drawn after it
        /// changes.
        /// </summary>
        public int mSelectedValue = -1;
        private String[] mValues;
        private LayoutInflater mInflater;
        private Context mContext;
        public PickerAdapter(Context context, int selectedValue, String[] values)
        {
            mContext = context;
            mSelectedValue = selectedValue;
            mValues = values;
        }
        public override int Count
        {
            get
            {
                return mValues.Length;
            }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return new Java.Lang.String(mValues[position]);
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            PickerHolder holder;

            if (convertView == null)
            {
                mInflater = (LayoutInflater)mContext.GetSystemService(Context.LayoutInflaterService);
                convertView = mInflater.Inflate(Resource.Layout.picker_item_layout, null);

                holder = new PickerHolder();

                holder.textView = convertView.FindViewById<TextView>(Resource.Id.ItemLabel);

                // Storing the holder in Tag lets a recycled row skip the FindViewById lookup in
                // the else branch.
                convertView.Tag = holder;
            }
            else
            {
                holder = (PickerHolder)convertView.Tag;
            }

            holder.textView.Text = mValues[position];
            // Every row is restyled, recycled or not, so a view that was highlighted at another
            // position goes back to the plain style.
            holder.setStyle(mSelectedValue == position);

            return convertView;
        }
    }

    public class PickerHolder : Java.Lang.Object
    {
        public TextView textView;

        public void setStyle(bool isSelected = false)
        {
            // When the text is null or empty, no spans are built and letter spacing is left as it
            // was.
            if (textView != null && !string.IsNullOrEmpty(textView.Text))
            {
                SpannableString span = new SpannableString(textView.Text);
                Android.Graphics.Typeface regularFont = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                span.SetSpan(new CustomTypefaceSpan("", regularFont), 0, textView.Text.Length, 0);

                // A selected row gets 16 dip text in full Tertiary colour. Other rows get 15 dip
                // text in Tertiary with alpha 50. Each span covers the whole text, from 0 to its
                // length.
                span.SetSpan(new AbsoluteSizeSpan(isSelected ? 16 : 15, true), 0, textView.Text.Length, 0);
                span.SetSpan(new ForegroundColorSpan(isSelected ? StyleHelper.Instance.Colors.Tertiary : StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(50)), 0, textView.Text.Length, 0);
                textView.SetText(span, TextView.BufferType.Spannable);
                textView.LetterSpacing = -0.053f;
            }
        }
    }
}
