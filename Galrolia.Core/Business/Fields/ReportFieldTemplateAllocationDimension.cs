namespace Galrolia.Core.Business
{
    /// <summary>One row of a report's allocation template: a department and/or project and its share (read-only).</summary>
    public partial class ReportFieldTemplateAllocationDimension : Field
    {
        readonly TemplateAllocationDimension dimension;

        public ReportFieldTemplateAllocationDimension(Report report, TemplateAllocationDimension dimension)
            : base(report, "TemplateAllocationDimension", ReportForm.Current.TemplateTitle, FieldTypeEnum.String, FieldPermissionEnum.ReadOnly, () => dimension.Percentage, null)
        {
            this.dimension = dimension;
        }

        public string DepartmentName => dimension.DepartmentName;

        public string ProjectName => dimension.ProjectName;

        /// <summary>The share as shown, e.g. "60 %".</summary>
        public string Percentage => dimension.VPercentage;
    }
}
