/*
 * The VAT rate choice of an expense item, built from its product's rates when the field is
 * created. The item stores the rate's id, with 0 meaning none: the getter shows 0 as empty, and a
 * value that is neither a choice nor an int stores 0.
 */
using System.Linq;

namespace Galrolia.Core.Business
{
    /// <summary>The VAT rate of an expense item, one of its product's rates.</summary>
    public partial class ExpenseItemVATs : ComboField
    {
        public ExpenseItemVATs(ExpenseItem item)
            : base(item, nameof(ExpenseItem.VatId), Labels.GetLoggedUserLabel(Labels.LabelEnum.VatTitle), FieldPermissionEnum.Optional,
                   () => item.VatId == 0 ? null : (object)item.VatId,
                   value => item.VatId = (value as IComboChoice)?.ComboId ?? (value is int id ? id : 0))
        {
            foreach (VatRate rate in item.Product?.VatRates ?? Enumerable.Empty<VatRate>())
            {
                Choices.Add(new ComboChoice(rate.Id, rate.Title));
            }
        }
    }
}
