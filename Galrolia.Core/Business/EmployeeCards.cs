namespace Galrolia.Core.Business
{
    /// <summary>The employee's payment cards, loaded with the cache.</summary>
    public partial class EmployeeCards : CachedCollection<EmployeeCard>
    {
        protected override string FetchPath => "cards";

        protected override string CacheName => "cards";
    }
}
