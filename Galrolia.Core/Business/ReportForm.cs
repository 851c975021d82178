using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Web;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// The company's report form, loaded with every cache refresh: the name field, the other
    /// fields a report carries, and the allocation templates a report may be split by.
    /// </summary>
    public partial class ReportForm
    {
        /// <summary>The name of the definition that is the report's name.</summary>
        public const string NameField = "Name";

        static ReportForm current = new ReportForm();

        /// <summary>The form last loaded (an empty one before the first load).</summary>
        public static ReportForm Current => current;

        /// <summary>Every field of a report, the name first.</summary>
        public List<FieldDefinition> Fields { get; set; } = new List<FieldDefinition>();

        /// <summary>The title of the allocation template field.</summary>
        public string TemplateTitle { get; set; }

        /// <summary>The allocation templates; none when the company does not split reports.</summary>
        public List<AllocationTemplate> Templates { get; set; } = new List<AllocationTemplate>();

        public FieldDefinition Name => Fields.FirstOrDefault(f => f.Name == NameField);

        /// <summary>The fields other than the name.</summary>
        public IEnumerable<FieldDefinition> DetailFields => Fields.Where(f => f.Name != NameField && f.Permission != FieldPermissionEnum.Hidden);

        public static async Task LoadAsync()
        {
            ReportForm fetched = await ApiClient.Instance.GetAsync<ReportForm>("reports/form").ConfigureAwait(false);
            current = fetched ?? new ReportForm();
        }

        /// <summary>One allocation template: a named split of the costs over departments and projects.</summary>
        public class AllocationTemplate
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }
    }
}
