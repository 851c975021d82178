namespace Galrolia.Core.Business
{
    /// <summary>Where an expense shown in the details screen comes from.</summary>
    public enum ExpenseType
    {
        Current,
        EMAIL,
    }
}
