/*
 * Binds a currency row. The constructor finds the platform text1 view in the row layout, and
 * BindView shows the currency's VName in a regular, size-16, tertiary-colored style.
 */
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Android.Views;

namespace com.evvonex.spendcatcher.ViewHolders
{
    public class CurrencyViewHolder : ViewHolder<Currency>
    {
        TextView Text { get; set; }

        public CurrencyViewHolder(View convertView)
        {
            SelectorExtension.setSelector(convertView, null);

            // The row layout must contain a view with the platform id Text1.
            Text = convertView.FindViewById<TextView>(Android.Resource.Id.Text1);
        }

        public override void BindView(Currency currency)
        {
            Text.Text = currency.VName;
            StyleHelper.Instance.SetVisual(Text, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary,charSpacing: StyleHelper.DEFAULT_CHAR_SPACING);
            
        }
    }
}
