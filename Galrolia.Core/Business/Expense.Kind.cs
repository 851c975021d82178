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

        /// <summary>
        /// After a mileage or allowance is stored: uploads the receipts added to it while it was
        /// new (e-mailed ones move from the inbox), then loads its receipts from the server.
        /// </summary>
        protected async System.Threading.Tasks.Task UploadNewReceiptsAsync(System.Collections.Generic.List<Receipt> added)
        {
            foreach (Receipt receipt in added)
            {
                await Web.ApiClient.Instance.PostAsync<Receipt>("expenses/" + base.Id + "/receipts", new Receipts.ReceiptUpload
                {
                    base64 = receipt.IsEmailedReceipt ? null : receipt.base64,
                    AttachmentType = receipt.AttachmentType,
                    AttachmentOriginalName = receipt.AttachmentOriginalName,
                    IsCaptured = receipt.IsCaptured,
                    EmailAttachmentId = receipt.IsEmailedReceipt ? receipt.AttachmentId : 0,
                }).ConfigureAwait(false);
                if (receipt.IsEmailedReceipt)
                {
                    LoggedUser.Instance.EmailReceipts.RemoveById(receipt.AttachmentId);
                }
            }
            if (added.Count > 0)
            {
                await Receipts.FetchAsync().ConfigureAwait(false);
            }
        }

        /// <summary>The receipts of a new expense that are not on the server yet.</summary>
        protected System.Collections.Generic.List<Receipt> NewReceipts()
        {
            return IsNew ? System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(Receipts, r => r.IsEmailedReceipt || !string.IsNullOrEmpty(r.base64))) : new System.Collections.Generic.List<Receipt>();
        }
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
