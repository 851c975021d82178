using Newtonsoft.Json;

namespace Galrolia.Core.Business
{
    /// <summary>A payment card (or other payment method) of the employee.</summary>
    public partial class EmployeeCard
    {
        public int CardId { get; set; }

        /// <summary>The payment method the card stands for.</summary>
        public int PaymentMethodId { get; set; }

        public string PaymentMethodTitle { get; set; }

        /// <summary>The card's kind as the company names it (matched against the favourite payment method).</summary>
        public string CardTypeName { get; set; } = string.Empty;

        /// <summary>Last digits of the card number.</summary>
        public string LookupKey { get; set; }

        /// <summary>Who pays the card: "COMP" (company) or "PRIV" (the employee).</summary>
        public string CardFunding { get; set; } = string.Empty;

        [JsonIgnore]
        public bool IsSelected { get; set; }

        public override string ToString() => PaymentMethodTitle;
    }
}
