namespace Galrolia.Core.Helpers
{
    /// <summary>
    /// The kind of an expense category, as the server numbers it (Product.ExpenseCategoryMasterID);
    /// numbers without a name here are the company's own kinds.
    /// </summary>
    public enum ExpenseCategoryEnum : byte
    {
        Other = 0,
    }
}
