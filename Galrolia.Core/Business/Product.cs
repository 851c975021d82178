using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// An expense category the company offers (a "product"): its group, the form fields an
    /// expense of it carries (<see cref="Fields"/>), its VAT rates, and for fixed-price products
    /// the rate per unit by period.
    /// </summary>
    public partial class Product : Model
    {
        public string Name { get; set; }

        /// <summary>The category it belongs to (name, group and icon).</summary>
        public ExpenseCategory ExpenseCategory { get; set; } = new ExpenseCategory();

        /// <summary>Kind of category the icon is picked by.</summary>
        public byte ExpenseCategoryMasterID { get; set; }

        /// <summary>A travel category (shown on the travel tab).</summary>
        public bool IsTravel { get; set; }

        /// <summary>Among the categories the user uses most.</summary>
        public bool MostUsed { get; set; }

        /// <summary>Expenses of it may carry a quantity (price = rate x quantity for fixed rates).</summary>
        public bool IsQuantityVisible { get; set; }

        public bool IsVatVisible { get; set; }

        /// <summary>Expenses of it need at least one attendee.</summary>
        public bool IsAttendeeMandatory { get; set; }

        /// <summary>Expenses of it may have attendees.</summary>
        public bool IsAttendeeEnabled { get; set; }

        /// <summary>Whether the merchant name must be given.</summary>
        public FieldPermissionEnum MerchantPermission { get; set; } = FieldPermissionEnum.Optional;

        /// <summary>Amount above which an expense of it breaks the policy (0: no limit).</summary>
        public double PolicyLimit { get; set; }

        /// <summary>Amount above which an expense of it gets a warning (0: none).</summary>
        public double PolicyWarning { get; set; }

        public List<FixedRate> FixedRates { get; set; } = new List<FixedRate>();

        public List<VatRate> VatRates { get; set; } = new List<VatRate>();

        /// <summary>The category's own form fields, in order.</summary>
        public List<FieldDefinition> Fields { get; set; } = new List<FieldDefinition>();

        [JsonIgnore]
        public string VName => Name;

        /// <summary>The fixed price per unit on a date, or null when the price is free.</summary>
        public FixedRate GetFixedRate(DateTime date)
        {
            return FixedRates?.FirstOrDefault(r => (r.DateFrom == null || r.DateFrom.Value.Date <= date.Date) && (r.DateTo == null || date.Date <= r.DateTo.Value.Date));
        }

        public override string ToString() => Name;
    }

    /// <summary>The category of a product.</summary>
    public class ExpenseCategory
    {
        public string Name { get; set; }

        /// <summary>Group the category is listed under; empty for none.</summary>
        public string GroupName { get; set; }
    }

    /// <summary>A VAT rate of a product.</summary>
    public class VatRate
    {
        public int Id { get; set; }
        public string Title { get; set; }
        /// <summary>Percentage, e.g. 19.</summary>
        public double Rate { get; set; }
    }

    /// <summary>A field the server adds to a form: its name, title, kind and whether it is required.</summary>
    public class FieldDefinition
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public FieldTypeEnum Type { get; set; } = FieldTypeEnum.String;
        public FieldPermissionEnum Permission { get; set; } = FieldPermissionEnum.Optional;
        /// <summary>For list fields: the choices (id and text).</summary>
        public List<VatRate> Choices { get; set; }
        /// <summary>Longest text accepted (0: no limit).</summary>
        public int MaxLength { get; set; }
    }
}
