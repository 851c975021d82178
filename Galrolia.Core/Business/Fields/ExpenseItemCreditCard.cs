/*
 * A field for an expense item's payment card, shown by the card's payment method title.
 */
namespace Galrolia.Core.Business
{
    /// <summary>The payment card of an expense item (mandatory for a card transaction).</summary>
    public partial class ExpenseItemCreditCard : Field
    {
        /// <summary>
        /// The caller decides whether the card is required; when it is, TryValidate fails while no
        /// EmployeeCard is set.
        /// </summary>
        public ExpenseItemCreditCard(ExpenseItem item, bool isMandatory)
            : base(item, nameof(ExpenseItem.EmployeeCard), Labels.Instance.GetLabel("PaymentMethod"), FieldTypeEnum.PaymentMethod,
                   isMandatory ? FieldPermissionEnum.Mandatory : FieldPermissionEnum.Optional,
                   () => item.EmployeeCard, value => item.EmployeeCard = value as EmployeeCard)
        {
        }

        public override string VValue => (Value as EmployeeCard)?.PaymentMethodTitle;
    }
}
