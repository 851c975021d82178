using Microsoft.AspNetCore.Builder;
using Newtonsoft.Json.Linq;

namespace GalroliaServer
{
    /// <summary>The texts of the expense form's own field titles (quantity, payment method, statuses, vendor), by name.</summary>
    public class ExpenseFieldsArea : IArea
    {
        public string SeedKey => "expenseFields";

        /// <summary>After the languages (they set the label texts this adds to).</summary>
        public int Order => 121;

        public void Load(DataStore store, JToken seed)
        {
            if (seed == null) return;
            store.AddLabelTexts(seed["labels"]);
        }

        public void Map(WebApplication app, DataStore store)
        {
        }
    }
}
