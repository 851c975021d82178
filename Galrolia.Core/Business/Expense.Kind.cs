using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// The server marks mileages and allowances in its expense lists with "Kind"; they are read
    /// as <see cref="Mileage"/> and <see cref="Allowance"/> objects.
    /// </summary>
    [JsonConverter(typeof(ExpenseKindConverter))]
    public partial class Expense
    {
        /// <summary>ISO code of the user's own currency (the amounts in CC).</summary>
        [JsonIgnore]
        public string VAmountCCCurrency => LoggedUser.Instance.Currency?.Iso;
    }

    /// <summary>Reads an expense as the kind the server names (plain, mileage or allowance).</summary>
    public class ExpenseKindConverter : JsonConverter
    {
        public override bool CanWrite => false;

        public override bool CanConvert(Type objectType) => typeof(Expense).IsAssignableFrom(objectType);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            JObject json = JObject.Load(reader);
            string kind = (string)(json["Kind"] ?? json["kind"]);
            Type type = objectType;
            if (objectType == typeof(Expense))
            {
                type = kind == "Mileage" ? typeof(Mileage) : kind == "Allowance" ? typeof(Allowance) : typeof(Expense);
            }
            object expense = existingValue != null && type.IsInstanceOfType(existingValue) ? existingValue : Activator.CreateInstance(type);
            using (JsonReader inner = json.CreateReader())
            {
                serializer.Populate(inner, expense);
            }
            ((Expense)expense).AfterLoad();
            return expense;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
