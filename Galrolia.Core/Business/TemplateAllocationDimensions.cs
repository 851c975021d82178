using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Galrolia.Core.Web;

namespace Galrolia.Core.Business
{
    /// <summary>The departments and projects an allocation template splits a report over (its owner).</summary>
    public partial class TemplateAllocationDimensions : SGCollection<TemplateAllocationDimension>
    {
        public TemplateAllocationDimensions()
        {
        }

        public TemplateAllocationDimensions(Model owner) : base(owner)
        {
        }

        /// <summary>Loads the split of the template <paramref name="templateLinkId"/> in place of the current rows.</summary>
        public async Task FetchAsync(string templateLinkId)
        {
            List<TemplateAllocationDimension> fetched = await ApiClient.Instance.GetAsync<List<TemplateAllocationDimension>>(
                "reports/templates/" + System.Uri.EscapeDataString(templateLinkId ?? "0") + "/dimensions").ConfigureAwait(false);
            ReplaceAll(fetched ?? new List<TemplateAllocationDimension>());
            Loaded = true;
            Owner?.NotifyPropertyChanged("HideLoading");
        }
    }

    /// <summary>One department and/or project of an allocation template and its share of the costs.</summary>
    public class TemplateAllocationDimension
    {
        public string DepartmentName { get; set; }
        public string ProjectName { get; set; }
        /// <summary>The share in percent.</summary>
        public double Percentage { get; set; }

        public string VPercentage => Percentage.ToString("0.##", CultureInfo.InvariantCulture) + " %";
    }
}
