/*
 * The quantity field of an expense item. Setting it also recomputes the amount when the product
 * has a fixed rate for the item's date.
 */
namespace Galrolia.Core.Business
{
    /// <summary>The quantity of an expense item (at least 1); with a fixed-rate product it sets the amount.</summary>
    public partial class ExpenseItemQuantity : Field
    {
        public ExpenseItemQuantity(ExpenseItem item)
            : base(item, nameof(ExpenseItem.Quantity), Labels.Instance.GetLabel("Quantity"), FieldTypeEnum.Integer, FieldPermissionEnum.Optional,
                   () => item.Quantity, value => SetQuantity(item, value))
        {
            extraInfo["IsAutoFocus"] = true;
        }

        static void SetQuantity(ExpenseItem item, object value)
        {
            // A null value counts as 1. With a fixed rate of 12.5 and a quantity of 3, the amount
            // becomes 37.5, the same figure ExpenseItemPrice reads.
            item.Quantity = System.Convert.ToInt32(value ?? 1);
            FixedRate rate = item.Product?.GetFixedRate(item.Date ?? System.DateTime.Today);
            if (rate != null)
            {
                item.AmountLC = rate.Rate * item.Quantity;
            }
        }

        public override void TryValidate()
        {
            base.TryValidate();
            // Zero and negative quantities fail, and so does an empty value, which GetValue reads
            // as 0.
            if (GetValue<int>() < 1)
            {
                throw new ValidationException(Title, "The quantity must be at least 1.");
            }
        }
    }
}
