namespace Galrolia.Core.Business.Models.User
{
    /// <summary>An employee as the session sees one (e.g. the real user behind a deputy session).</summary>
    public class Employee
    {
        public int EmployeeID { get; set; }
        public string EmployeeName { get; set; }
        public string EmployeeLogin { get; set; }
    }
}
