namespace Galrolia.Core.Business
{
    /// <summary>How strongly a policy alert speaks: a warning or a blocking alert.</summary>
    public enum PolicyRulesEnum
    {
        WARNING,
        ALERT,
    }
}
