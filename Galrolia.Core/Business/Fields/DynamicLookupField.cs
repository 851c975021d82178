using System.Globalization;
using System.Linq;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// A server-defined field whose value is several entries of a list (a multi-select look-up):
    /// the value is the chosen entries' ids joined by " - ", the entries are in
    /// <see cref="DynamicFieldHolder"/>.
    /// </summary>
    public partial class DynamicLookupField : DynamicField
    {
        public DynamicLookupField(ExpenseItem item, FieldDefinition definition)
            : base(item, definition)
        {
            Type = FieldTypeEnum.LookupComboList;
            var entries = new LookupItems();
            foreach (VatRate choice in definition.Choices ?? new System.Collections.Generic.List<VatRate>())
            {
                entries.Add(new LookupItem { Id = choice.Id.ToString(CultureInfo.InvariantCulture), Name = choice.Title });
            }
            DynamicFieldHolder = new LookupHolder(entries);
        }

        /// <summary>The entries the value is chosen from.</summary>
        public LookupHolder DynamicFieldHolder { get; }

        /// <summary>The chosen entries' names, in list order.</summary>
        public override string VValue
        {
            get
            {
                string[] ids = (Value as string ?? string.Empty).Split(new[] { " - " }, System.StringSplitOptions.RemoveEmptyEntries);
                string names = string.Join(", ", DynamicFieldHolder.LookupItems.Where(i => ids.Contains(i.Id)).Select(i => i.Name));
                return names.Length == 0 ? null : names;
            }
        }

        /// <summary>Holds the entries of a look-up field.</summary>
        public class LookupHolder
        {
            public LookupHolder(LookupItems lookupItems)
            {
                LookupItems = lookupItems;
            }

            public LookupItems LookupItems { get; }
        }
    }
}
