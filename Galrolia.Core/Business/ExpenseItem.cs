using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// One item of an expense: date, category (product), country, amount and currency, merchant,
    /// payment card, the category's own fields, attendees, and the statuses the server gives it.
    /// Its form is a set of <see cref="Field"/>s on these values (made once per item, so every
    /// screen shares them); the lists (<see cref="GetNewMainFields"/>, <see cref="GetAllMandatoryFields"/>,
    /// ...) pick from them.
    /// </summary>
    public partial class ExpenseItem : Model
    {
        /// <summary>How the item stands against the company's expense policy.</summary>
        public enum PolicyRules
        {
            COMPLIANT,
            PolicyTipAllowedAbove,
            PolicyTipAllowedAboveBelow,
            Warning,
            WARNING = Warning,
            OUTSIDE_OF_POLICY,
            Violation,
            VIOLATION = Violation,
            NON_COMPLIANT,
        }

        /// <summary>Approval and receipt-check status of an item (two spellings in use).</summary>
        public enum Status
        {
            Pending,
            Submitted,
            Processing,
            Authorized,
            APPROVED = Authorized,
            Rejected,
            REJECTED = Rejected,
        }

        DateTime? date;
        int productId;
        int countryId;
        int currencyId;
        double amountLC;
        int quantity = 1;
        int vatId;
        string merchantName;
        string comment;
        int cardId;
        Dictionary<string, object> values = new Dictionary<string, object>();
        readonly Dictionary<string, Field> fields = new Dictionary<string, Field>();

        /// <summary>A new item dated today, in the user's country and currency.</summary>
        public static ExpenseItem NewInstance()
        {
            LoggedUser user = LoggedUser.Instance;
            return new ExpenseItem
            {
                Date = DateTime.Today,
                CountryId = user.Country?.Id ?? 0,
                CurrencyId = user.Currency?.Id ?? 0,
            };
        }

        /// <summary>The server's id; null while the item is not stored.</summary>
        public new int? Id
        {
            get { return base.Id == 0 ? (int?)null : base.Id; }
            set { base.Id = value ?? 0; }
        }

        #region Values

        public DateTime? Date
        {
            get { return date; }
            set { SetProperty(ref date, value); }
        }

        public int ProductId
        {
            get { return productId; }
            set
            {
                if (SetProperty(ref productId, value))
                {
                    fields.Clear();
                    NotifyPropertyChanged(nameof(Product));
                    ParentExpense?.NotifyPropertyChanged(nameof(Product));
                }
            }
        }

        /// <summary>The item's category; setting it gives the item that category's form.</summary>
        [JsonIgnore]
        public Product Product
        {
            get { return LoggedUser.Instance.Products.GetById(ProductId); }
            set { ProductId = value?.Id ?? 0; }
        }

        public int CountryId
        {
            get { return countryId; }
            set { SetProperty(ref countryId, value); }
        }

        /// <summary>Where the money was spent; choosing a country also takes its currency.</summary>
        [JsonIgnore]
        public Country Country
        {
            get { return LoggedUser.Instance.Countries.FirstOrDefault(c => c.Id == CountryId); }
            set
            {
                CountryId = value?.Id ?? 0;
                if (value != null && value.CurrencyId != 0)
                {
                    CurrencyId = value.CurrencyId;
                }
                NotifyPropertyChanged(nameof(Country));
                ParentExpense?.NotifyPropertyChanged(nameof(Country));
            }
        }

        public int CurrencyId
        {
            get { return currencyId; }
            set
            {
                if (SetProperty(ref currencyId, value))
                {
                    amountCC = null;
                    NotifyPropertyChanged(nameof(AmountCC));
                }
            }
        }

        [JsonIgnore]
        public Currency Currency
        {
            get { return LoggedUser.Instance.Currencies.FirstOrDefault(c => c.Id == CurrencyId); }
            set { CurrencyId = value?.Id ?? 0; }
        }

        /// <summary>The amount in the item's currency.</summary>
        public double AmountLC
        {
            get { return amountLC; }
            set
            {
                if (SetProperty(ref amountLC, value))
                {
                    amountCC = null;
                    NotifyPropertyChanged(nameof(AmountCC));
                }
            }
        }

        /// <summary>The amount being typed in the amount picker, before it is confirmed.</summary>
        [JsonIgnore]
        public double CachedAmountLC { get; set; }

        /// <summary>The amount in the user's own currency, at the rates of the currency list.</summary>
        public double AmountCC
        {
            get { return amountCC ?? Currencies.Convert(AmountLC, Currency, LoggedUser.Instance.Currency); }
            set { amountCC = value; }
        }

        double? amountCC;

        public int Quantity
        {
            get { return quantity; }
            set { SetProperty(ref quantity, value); }
        }

        /// <summary>The VAT rate of the product chosen (0: none).</summary>
        public int VatId
        {
            get { return vatId; }
            set { SetProperty(ref vatId, value); }
        }

        public string MerchantName
        {
            get { return merchantName; }
            set { SetProperty(ref merchantName, value); }
        }

        public string Comment
        {
            get { return comment; }
            set { SetProperty(ref comment, value); }
        }

        /// <summary>The payment card used (0: none).</summary>
        public int CardId
        {
            get { return cardId; }
            set { SetProperty(ref cardId, value); }
        }

        [JsonIgnore]
        public EmployeeCard EmployeeCard
        {
            get { return LoggedUser.Instance.EmployeeCards.FirstOrDefault(c => c.CardId == CardId); }
            set { CardId = value?.CardId ?? 0; }
        }

        /// <summary>The card matches the company's favourite payment method.</summary>
        public bool CCMatch { get; set; }

        /// <summary>The values of the category's own fields, by field name.</summary>
        public Dictionary<string, object> Values
        {
            get { return values; }
            set { values = value ?? new Dictionary<string, object>(); }
        }

        internal object GetFieldValue(string name) => Values.TryGetValue(name, out object value) ? value : null;

        internal void SetFieldValue(string name, object value)
        {
            object old = GetFieldValue(name);
            if (Equals(old, value)) return;
            Values[name] = value;
            modifiedFields.Add(new ModelChange(name, old, value));
            IsChanged = true;
            NotifyPropertyChanged(nameof(Values));
        }

        #endregion

        #region Statuses and policy (from the server)

        public Status MainStatus { get; set; } = Status.Pending;

        public Status ReceiptStatus { get; set; } = Status.Pending;

        public PolicyRules PolicyRule { get; set; } = PolicyRules.COMPLIANT;

        /// <summary>The policy's explanation for the rule the item breaks, if any.</summary>
        public string PolicyTip { get; set; }

        /// <summary>While the item is approved in a report: accepted (true) or rejected.</summary>
        public bool IsAccepted { get; set; } = true;

        /// <summary>The status the approver gives the item.</summary>
        [JsonIgnore]
        public Status StatusForApprovalReport => IsAccepted ? Status.APPROVED : Status.REJECTED;

        /// <summary>Accepts a rejected item or rejects an accepted one (approving a report).</summary>
        public void Toggle()
        {
            IsAccepted = !IsAccepted;
            NotifyPropertyChanged(nameof(IsAccepted));
            NotifyPropertyChanged(nameof(StatusForApprovalReport));
        }

        #endregion

        #region Links

        /// <summary>The expense the item belongs to.</summary>
        [JsonIgnore]
        public Expense ParentExpense => GetModelParent<ExpenseItem, Expense>();

        /// <summary>The list the item's expense is in (business, private, a report's, ...), or null.</summary>
        [JsonIgnore]
        public Expenses ParentExpensesCollection => ParentExpense?.Parent as Expenses;

        /// <summary>The item is being created from an e-mailed receipt.</summary>
        [JsonIgnore]
        public bool IsSECreateFlow { get; set; }

        public bool IsHighlighted => ParentExpense?.IsHighlighted ?? false;

        public bool IsTempTransaction => ParentExpense?.IsTempTransaction ?? false;

        public bool IsTransactionByCard => ParentExpense?.IsTransactionByCard ?? false;

        /// <summary>The category asks for at least one attendee.</summary>
        public bool IsAttendeeMandatory => Product?.IsAttendeeMandatory ?? false;

        #endregion

        #region Display

        public string VTitle => !string.IsNullOrEmpty(MerchantName) ? MerchantName : VCategoryName;

        public string VCategoryName => Product?.Name;

        public string VAmountLC => AmountLC.ToString("N2", CultureInfo.InvariantCulture);

        public string VAmountLCCurrency => Currency?.Iso;

        public string VAmountCC => FormatAmount(AmountCC, LoggedUser.Instance.Currency);

        /// <summary>The item's currency is not the user's own.</summary>
        public bool AreCurrenciesDifferent => Currency != null && LoggedUser.Instance.Currency != null && Currency.Id != LoggedUser.Instance.Currency.Id;

        public bool CanShowLCAndCC => AreCurrenciesDifferent;

        internal static string FormatAmount(double amount, Currency currency)
        {
            string text = amount.ToString("N2", CultureInfo.InvariantCulture);
            return currency == null ? text : text + " " + currency.Iso;
        }

        #endregion

        #region Permissions

        public bool CanShowDelete => IsEditable && (ParentExpense?.ReportId ?? 0) == 0;

        /// <summary>The expense may be moved between business and private (it is on no report).</summary>
        public bool CanChangeAccountType => IsEditable && (ParentExpense?.ReportId ?? 0) == 0;

        public bool CanShowSplit => IsEditable && !(ParentExpense?.IsTransactionByCard ?? false) && !Preferences.Instance.ShouldHideSplitDetails;

        #endregion

        #region Fields

        /// <summary>The item's field for a value, made on first use (the same object afterwards).</summary>
        protected T GetField<T>(string key, Func<T> create) where T : Field
        {
            if (!fields.TryGetValue(key, out Field field))
            {
                fields[key] = field = create();
            }
            return (T)field;
        }

        public Field CategoryField => GetField("Category", () => new ExpenseItemCategory(this));

        public Field CountryField => GetField("Country", () => new ExpenseItemCountry(this));

        public ExpenseItemDate DateField => GetField("Date", () => new ExpenseItemDate(this));

        public ExpenseItemPrice PriceField => GetField("Price", () => new ExpenseItemPrice(this));

        public ExpenseItemQuantityAndVATs QuantityAndVATsField => GetField("QuantityAndVATs", () => new ExpenseItemQuantityAndVATs(this));

        public Field CurrencyField => GetField("Currency", () => new ExpenseItemCurrency(this));

        public ExpenseItemMerchantName MerchantNameField => GetField("MerchantName", () => new ExpenseItemMerchantName(this));

        public ExpenseItemCreditCard CreditCardField => GetField("CreditCard", () => new ExpenseItemCreditCard(this, false));

        public Field CommentField => GetField("Comment", () => new ExpenseItemComment(this));

        public ExpenseItemStatus StatusField => GetField("Status", () => new ExpenseItemStatus(this));

        /// <summary>The receipts of the item's expense (thumbnails, add, open the viewer).</summary>
        public Field ReceiptsField => GetField("Receipts", () => new Field(this, "Receipts", Labels.GetLoggedUserLabel(Labels.LabelEnum.Receipts), FieldTypeEnum.Attachment,
            FieldPermissionEnum.Optional, () => ParentExpense?.NumberReceipts ?? 0, null));

        /// <summary>The item's attendees (their number), where the category takes attendees.</summary>
        public Field AttendeesField => GetField("Attendees", () => new ExpenseItemAttendees(this));

        /// <summary>The category's own fields, in the server's order.</summary>
        public IEnumerable<Field> ProductFields => (Product?.Fields ?? new List<FieldDefinition>())
            .Where(d => d.Permission != FieldPermissionEnum.Hidden)
            .Select(d => GetField("Product:" + d.Name, () => DynamicField.Create(this, d)));

        /// <summary>The SAF-T vendor form (tax number, name, address) of the item.</summary>
        public Collection<Field> SAFTFields => new Collection<Field>(new Field[]
        {
            GetField("SAFT:VendorTaxNumber", () => new SAFTField(this, "VendorTaxNumber", Labels.Instance.GetLabel("VendorTaxNumber"))),
            GetField("SAFT:VendorName", () => new SAFTField(this, "VendorName", Labels.GetLoggedUserLabel(Labels.LabelEnum.SupplierName))),
            GetField("SAFT:VendorAddress", () => new SAFTField(this, "VendorAddress", Labels.Instance.GetLabel("VendorAddress"))),
        });

        /// <summary>The fields the steps walk after country, date and amount: the other mandatory ones.</summary>
        public Collection<Field> GetAllMandatoryFields()
        {
            return new Collection<Field>(AllFields().Where(f => f.IsMandatory && f != CategoryField && f != CountryField && f != DateField && f != PriceField).ToList());
        }

        public int MandatoryFieldsCount => GetAllMandatoryFields().Count;

        /// <summary>The fields of the new-expense screen.</summary>
        public Collection<Field> GetNewMainFields()
        {
            var list = new List<Field> { CategoryField, DateField, CountryField, PriceField, MerchantNameField };
            if (ParentExpense?.CanShowCreditCard ?? LoggedUser.Instance.EmployeeCards.Count > 0)
            {
                list.Add(CreditCardField);
            }
            return new Collection<Field>(list);
        }

        /// <summary>The fields of an expense made from an e-mailed receipt (first screen).</summary>
        public Collection<Field> GetSEFlowMainFields()
        {
            return new Collection<Field>(new List<Field> { CategoryField, DateField, CountryField, PriceField });
        }

        /// <summary>Every mandatory field of an expense made from an e-mailed receipt, the main ones first.</summary>
        public Collection<Field> GetSEFlowAllMandatoryFields()
        {
            return new Collection<Field>(GetSEFlowMainFields().Concat(AllFields().Where(f => f.IsMandatory)).Distinct().ToList());
        }

        /// <summary>Every field the item shows (details screen).</summary>
        public Collection<Field> GetAllFields()
        {
            return new Collection<Field>(AllFields().ToList());
        }

        /// <summary>The mandatory fields checked before the expense is created.</summary>
        internal IEnumerable<Field> GetValidationFields() => AllFields().Where(f => f.IsMandatory);

        IEnumerable<Field> AllFields()
        {
            yield return CategoryField;
            yield return DateField;
            yield return CountryField;
            yield return PriceField;
            if (Product != null && (Product.IsQuantityVisible || Product.IsVatVisible))
            {
                yield return QuantityAndVATsField;
            }
            yield return MerchantNameField;
            if (LoggedUser.Instance.EmployeeCards.Count > 0)
            {
                yield return CreditCardField;
            }
            foreach (Field field in ProductFields)
            {
                yield return field;
            }
            if (Product != null && Product.IsAttendeeEnabled)
            {
                yield return AttendeesField;
            }
            yield return CommentField;
            if (ParentExpense?.CanShowReceipts == true)
            {
                yield return ReceiptsField;
            }
            if (!IsNew)
            {
                yield return StatusField;
            }
        }

        #endregion

        /// <summary>Takes the server's copy of the item.</summary>
        internal void CopyFrom(ExpenseItem stored)
        {
            Id = stored.Id;
            IsNew = false;
            date = stored.Date;
            productId = stored.ProductId;
            countryId = stored.CountryId;
            currencyId = stored.CurrencyId;
            amountLC = stored.AmountLC;
            amountCC = stored.amountCC;
            quantity = stored.Quantity;
            vatId = stored.VatId;
            merchantName = stored.MerchantName;
            comment = stored.Comment;
            cardId = stored.CardId;
            values = stored.Values;
            Attendees = stored.Attendees;
            MainStatus = stored.MainStatus;
            ReceiptStatus = stored.ReceiptStatus;
            PolicyRule = stored.PolicyRule;
            PolicyTip = stored.PolicyTip;
            IsEditable = stored.IsEditable;
            AcceptChanges();
        }

        public override string ToString() => VTitle;

        /// <summary>The item's values as they are sent to the server.</summary>
        public class ItemData
        {
            public int? Id { get; set; }
            public DateTime? Date { get; set; }
            public int ProductId { get; set; }
            public int CountryId { get; set; }
            public int CurrencyId { get; set; }
            public double AmountLC { get; set; }
            public int Quantity { get; set; }
            public int VatId { get; set; }
            public string MerchantName { get; set; }
            public string Comment { get; set; }
            public int CardId { get; set; }
            public Dictionary<string, object> Values { get; set; }
            public List<Attendee> Attendees { get; set; }

            public static ItemData From(ExpenseItem item)
            {
                return new ItemData
                {
                    Id = item.Id,
                    Date = item.Date,
                    ProductId = item.ProductId,
                    CountryId = item.CountryId,
                    CurrencyId = item.CurrencyId,
                    AmountLC = item.AmountLC,
                    Quantity = item.Quantity,
                    VatId = item.VatId,
                    MerchantName = item.MerchantName,
                    Comment = item.Comment,
                    CardId = item.CardId,
                    Values = item.Values,
                    Attendees = item.Attendees.ToList(),
                };
            }
        }
    }
}
