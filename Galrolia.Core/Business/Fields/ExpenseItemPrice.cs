using System;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// The amount of an expense item, in its currency. For a product with a fixed rate the
    /// amount is the rate times the quantity and cannot be typed.
    /// </summary>
    public partial class ExpenseItemPrice : Field
    {
        public ExpenseItemPrice(ExpenseItem item)
            : base(item, nameof(ExpenseItem.AmountLC), Labels.GetLoggedUserLabel(Labels.LabelEnum.AMOUNT), FieldTypeEnum.Amount, FieldPermissionEnum.Mandatory,
                   () => item.Product?.GetFixedRate(item.Date ?? DateTime.Today) is FixedRate rate ? rate.Rate * Math.Max(1, item.Quantity) : item.AmountLC,
                   value => item.AmountLC = Convert.ToDouble(value ?? 0d, System.Globalization.CultureInfo.InvariantCulture))
        {
            extraInfo["IsAutoFocus"] = true;
        }

        public override bool IsEditable
        {
            get
            {
                ExpenseItem item = GetModel<ExpenseItem>();
                return base.IsEditable && (item?.Product == null || item.Product.GetFixedRate(item.Date ?? DateTime.Today) == null);
            }
        }

        public override string VValue => GetValue<double>() == 0d ? Labels.GetLoggedUserLabel(Labels.LabelEnum.NoValue) : base.VValue;

        public override void TryValidate()
        {
            base.TryValidate();
            if (GetValue<double>() < 0d)
            {
                throw new ValidationException(Title, "The amount cannot be negative.");
            }
        }
    }
}
