namespace Galrolia.Core.Business
{
    /// <summary>
    /// The items of an expense. A new item added to a stored expense splits it: it starts with the
    /// first item's date, country, currency, category and card, and no amount.
    /// </summary>
    public partial class ExpenseItems : SGCollection<ExpenseItem>
    {
        public ExpenseItems()
        {
        }

        public ExpenseItems(Model owner) : base(owner)
        {
        }

        protected override ExpenseItem CreateNewItem()
        {
            if (Count == 0)
            {
                return ExpenseItem.NewInstance();
            }
            ExpenseItem first = this[0];
            return new ExpenseItem
            {
                Date = first.Date,
                CountryId = first.CountryId,
                CurrencyId = first.CurrencyId,
                ProductId = first.ProductId,
                CardId = first.CardId,
            };
        }
    }
}
