/*
 * A mandatory date field of an expense item that keeps the date out of the future, both as a
 * screen hint and in validation.
 */
using System;

namespace Galrolia.Core.Business
{
    /// <summary>The date of an expense item; it cannot lie in the future.</summary>
    public partial class ExpenseItemDate : Field
    {
        public ExpenseItemDate(ExpenseItem item)
            : base(item, nameof(ExpenseItem.Date), Labels.GetLoggedUserLabel(Labels.LabelEnum.DateField), FieldTypeEnum.DateTime, FieldPermissionEnum.Mandatory,
                   () => item.Date, value => item.Date = value as DateTime?)
        {
            extraInfo["Type"] = "DATE";
            // Max-Range is the last tick of today, so any time today is still allowed.
            extraInfo["Max-Range"] = DateTime.Today.AddDays(1).AddTicks(-1);
        }

        public override void TryValidate()
        {
            base.TryValidate();
            DateTime? date = Value as DateTime?;
            // Only the date part is compared, so a value later today passes.
            if (date.HasValue && date.Value.Date > DateTime.Today)
            {
                throw new ValidationException(Title, "The date cannot be in the future.");
            }
        }
    }
}
