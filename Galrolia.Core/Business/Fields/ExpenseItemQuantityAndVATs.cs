/*
 * A composite field that holds a quantity field and a VAT field for the same expense item; it has
 * no setter of its own.
 */
namespace Galrolia.Core.Business
{
    /// <summary>Quantity and VAT rate of an expense item, shown together under the amount.</summary>
    public partial class ExpenseItemQuantityAndVATs : Field
    {
        public ExpenseItemQuantityAndVATs(ExpenseItem item)
            : base(item, "QuantityAndVATs", Labels.Instance.GetLabel("Quantity"), FieldTypeEnum.Integer, FieldPermissionEnum.Optional, () => item.Quantity, null)
        {
            Quantity = new ExpenseItemQuantity(item);
            Vat = new ExpenseItemVATs(item);
            extraInfo["IsAutoFocus"] = true;
        }

        public Field Quantity { get; }

        public ExpenseItemVATs Vat { get; }

        public bool IsQuantityVisible => GetModel<ExpenseItem>()?.Product?.IsQuantityVisible ?? false;

        /// <summary>
        /// The VAT part counts as visible only when the product shows VAT and there is at least one
        /// rate to choose from.
        /// </summary>
        public bool IsVatVisible => (GetModel<ExpenseItem>()?.Product?.IsVatVisible ?? false) && Vat.Choices.Count > 0;

        public override void TryValidate()
        {
            // The composite's own value is not checked; only the parts that the product makes
            // visible are validated.
            if (IsQuantityVisible) Quantity.TryValidate();
            if (IsVatVisible) Vat.TryValidate();
        }
    }
}
