using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Web;
using Newtonsoft.Json;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// An expense report: a named set of the user's expenses that is saved as a draft, submitted,
    /// approved or rejected by the employee's approver, and settled. The server computes the totals,
    /// the statuses and the policy summary; the report's form fields come from
    /// <see cref="ReportForm"/>. A report found in the approver's list carries its
    /// <see cref="Approval"/> (accept or reject each expense, with a comment).
    /// </summary>
    public partial class Report : Model
    {
        /// <summary>
        /// Where the report stands in its approval. The app spells some states two ways:
        /// <c>Pending</c> is the formatted "not sent yet" state of a draft (see
        /// <see cref="GetFormattedApprovalStatus"/>), while <c>PENDING</c> (= <c>Submitted</c>) waits for the approver.
        /// </summary>
        public enum ApprovalStatusEnum
        {
            Draft = 0,
            Pending = Draft,
            PENDING = 1,
            Submitted = PENDING,
            APPROVED = 2,
            Authorized = APPROVED,
            REJECTED = 3,
            Rejected = REJECTED,
            SETTLED = 4,
        }

        /// <summary>Where the report's receipts stand (the receipt check).</summary>
        public enum ReceiptStatusEnum
        {
            /// <summary>Not sent yet (draft).</summary>
            Pending = 0,
            /// <summary>Sent with the report, not checked yet.</summary>
            Submitted = 1,
            /// <summary>Every expense of the approved report has its receipt.</summary>
            CHECKED_IN = 2,
            /// <summary>Receipts are missing on the approved report.</summary>
            NOT_FORWARDED = 3,
            Rejected = NOT_FORWARDED,
            VERIFIED = 4,
            APPROVED = 5,
            Authorized = APPROVED,
        }

        /// <summary>How the report is shown: a draft opens for editing.</summary>
        public enum TypeEnum
        {
            EDIT_MODE,
            VIEW_MODE,
        }

        /// <summary>The report's standing against the expense policy (from its expenses).</summary>
        public enum PolicyRulesEnum
        {
            APPROVED,
            WARNING,
            ALERT,
            BLOCK,
        }

        string name;
        string reportAllocationTemplateLinkID;
        Dictionary<string, object> values = new Dictionary<string, object>();
        readonly Expenses expenses;
        readonly Receipts receipts;
        readonly ReportHistory history;
        readonly TemplateAllocationDimensions templateAllocationDimentions;
        ReportApproval approval;
        /// <summary>The expenses on the report as the server last had them.</summary>
        List<Expense> storedExpenses = new List<Expense>();
        readonly Dictionary<string, Field> fields = new Dictionary<string, Field>();

        public Report()
        {
            expenses = new Expenses(this);
            receipts = new Receipts(this);
            history = new ReportHistory(this);
            templateAllocationDimentions = new TemplateAllocationDimensions(this);
        }

        /// <summary>A new report of the user, not stored yet (SaveAsync stores it).</summary>
        public static Report NewInstance()
        {
            return new Report { ApprovalStatus = ApprovalStatusEnum.Draft, CurrencyIso = LoggedUser.Instance.Currency?.Iso };
        }

        /// <summary>The user may create reports: the reports tab is shown.</summary>
        public static bool CanCreate => Reports.IsTabEnabled;

        /// <summary>The server's id; null while the report is not stored.</summary>
        public new int? Id
        {
            get { return base.Id == 0 ? (int?)null : base.Id; }
            set { base.Id = value ?? 0; }
        }

        #region Values

        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value); }
        }

        /// <summary>The values of the form's other fields, by field name.</summary>
        public Dictionary<string, object> Values
        {
            get { return values; }
            set { values = value ?? new Dictionary<string, object>(); }
        }

        /// <summary>The chosen allocation template ("0" or empty: none).</summary>
        public string ReportAllocationTemplateLinkID
        {
            get { return reportAllocationTemplateLinkID; }
            set
            {
                if (SetProperty(ref reportAllocationTemplateLinkID, value))
                {
                    TemplateAllocationDimentions.Clear();
                    NotifyPropertyChanged("TemplateAllocationChanged");
                }
            }
        }

        public object GetFieldValue(string fieldName)
        {
            return values.TryGetValue(fieldName, out object value) ? value : null;
        }

        public void SetFieldValue(string fieldName, object value)
        {
            if (Equals(GetFieldValue(fieldName), value)) return;
            object old = GetFieldValue(fieldName);
            values[fieldName] = value;
            modifiedFields.Add(new ModelChange(fieldName, old, value));
            IsChanged = true;
            NotifyPropertyChanged(nameof(Values));
        }

        #endregion

        #region From the server

        /// <summary>The employee the report belongs to (shown to the approver).</summary>
        public string EmployeeName { get; set; }

        /// <summary>The first and last day of the report's expenses.</summary>
        public DateTime? DateFrom { get; set; }

        public DateTime? DateTo { get; set; }

        /// <summary>The total of the report's expenses in the user's currency.</summary>
        public double Amount { get; set; }

        /// <summary>ISO code of the currency <see cref="Amount"/> is in.</summary>
        public string CurrencyIso { get; set; }

        public ApprovalStatusEnum ApprovalStatus { get; set; }

        public ReceiptStatusEnum ReceiptStatus { get; set; }

        /// <summary>Submitted for the employee by a deputy, and not decided yet.</summary>
        public bool IsPresubmitted { get; set; }

        public PolicyRulesEnum PolicyRule { get; set; }

        /// <summary>The number of expenses the server holds on the report.</summary>
        public int ExpenseCount { get; set; }

        /// <summary>Receipts attached to the report itself.</summary>
        public int NumberReceipts { get; set; }

        /// <summary>The comment of the last approval decision.</summary>
        public string ApprovalComment { get; set; }

        #endregion

        #region State

        /// <summary>The list the report belongs to (the user's, the settled ones, the approver's).</summary>
        [JsonIgnore]
        public Reports.ReportTypeEnum ReportType { get; set; }

        [JsonIgnore]
        public bool IsDraft => ApprovalStatus == ApprovalStatusEnum.Draft;

        [JsonIgnore]
        public TypeEnum Type => IsDraft ? TypeEnum.EDIT_MODE : TypeEnum.VIEW_MODE;

        /// <summary>The report was opened from the approver's list.</summary>
        [JsonIgnore]
        public bool IsFromApproval => ReportType == Reports.ReportTypeEnum.APPROVAL;

        /// <summary>The user may decide on the report now: it is in their approvals and waits for them.</summary>
        [JsonIgnore]
        public bool IsApprovable => IsFromApproval && ApprovalStatus == ApprovalStatusEnum.PENDING;

        /// <summary>Expenses may be added and removed: an editable draft, or a rejected report to mend.</summary>
        [JsonIgnore]
        public bool CanManageExpenses => !IsFromApproval && IsEditable && (IsDraft || ApprovalStatus == ApprovalStatusEnum.REJECTED);

        /// <summary>The report may be sent to the approver (again, after a rejection).</summary>
        [JsonIgnore]
        public bool CanSubmit => CanManageExpenses && NumberOfExpenses > 0;

        /// <summary>The status history can be shown: the report is stored and the user's own (not from the approvals, which the history screen does not look in).</summary>
        [JsonIgnore]
        public bool CanShowHistory => !IsNew && !IsFromApproval;

        [JsonIgnore]
        public int NumberOfExpenses => IsNew || Expenses.Loaded ? Expenses.Count : ExpenseCount;

        /// <summary>The days of the expenses, e.g. "2026-03-02 - 2026-03-05".</summary>
        [JsonIgnore]
        public string VDateRange
        {
            get
            {
                if (DateFrom == null) return string.Empty;
                string from = DateFrom.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                if (DateTo == null || DateTo.Value.Date == DateFrom.Value.Date) return from;
                return from + " - " + DateTo.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>Approved and settled both show as authorised; the other states as they are.</summary>
        public ApprovalStatusEnum GetFormattedApprovalStatus()
        {
            return ApprovalStatus == ApprovalStatusEnum.SETTLED ? ApprovalStatusEnum.Authorized : ApprovalStatus;
        }

        #endregion

        #region Collections

        /// <summary>The report's expenses (for a stored report, loaded by GetDetailsAsync).</summary>
        [JsonIgnore]
        public Expenses Expenses => expenses;

        [JsonIgnore]
        public Receipts Receipts => receipts;

        /// <summary>The report's status changes, oldest first (loaded with FetchAsync).</summary>
        [JsonIgnore]
        public ReportHistory History => history;

        /// <summary>The departments and projects the chosen allocation template splits the report over.</summary>
        [JsonIgnore]
        public TemplateAllocationDimensions TemplateAllocationDimentions => templateAllocationDimentions;

        /// <summary>The approver's decision on the report (accepted and rejected expenses, comment).</summary>
        [JsonIgnore]
        public ReportApproval Approval => approval ?? (approval = new ReportApproval(this));

        #endregion

        #region Fields

        /// <summary>The company allocates reports by templates.</summary>
        [JsonIgnore]
        public bool TemplatePresent => ReportForm.Current.Templates.Count > 0;

        /// <summary>The report's name field (the first step of a new report).</summary>
        public Collection<Field> GetReportNameFields()
        {
            FieldDefinition definition = ReportForm.Current.Name ?? new FieldDefinition { Name = ReportForm.NameField, Permission = FieldPermissionEnum.Mandatory };
            return new Collection<Field> { GetField(ReportForm.NameField, () => new Field(this, ReportForm.NameField, definition.Title, FieldTypeEnum.FieldText, FieldPermissionEnum.Mandatory, () => Name, value => Name = value as string)) };
        }

        /// <summary>
        /// The report's form: for a new report the fields to fill in after the name (none when the
        /// company asks for nothing more); for a stored one also its status and receipts first.
        /// The allocation template, when the company has templates, is followed by one row per
        /// department and project of the chosen template.
        /// </summary>
        public Collection<Field> GetAllFields()
        {
            var all = new Collection<Field>();
            if (!IsNew)
            {
                all.Add(GetField("Status", () => new ReportMainFieldStatus(this)));
                all.Add(GetField("Receipts", () => new Field(this, "Receipts", Labels.GetLoggedUserLabel(Labels.LabelEnum.Receipts), FieldTypeEnum.Attachment, FieldPermissionEnum.Optional, () => NumberReceipts, null)));
            }
            foreach (FieldDefinition definition in ReportForm.Current.DetailFields)
            {
                all.Add(GetField(definition.Name, () => CreateField(definition)));
            }
            if (TemplatePresent)
            {
                all.Add(GetField("ReportAllocationTemplateLinkID", CreateTemplateField));
                foreach (TemplateAllocationDimension dimension in TemplateAllocationDimentions)
                {
                    all.Add(new ReportFieldTemplateAllocationDimension(this, dimension));
                }
            }
            return all;
        }

        /// <summary>The report's field for a value, made on first use (the same object afterwards).</summary>
        T GetField<T>(string key, Func<T> create) where T : Field
        {
            lock (fields)
            {
                if (!fields.TryGetValue(key, out Field field))
                {
                    fields[key] = field = create();
                }
                return (T)field;
            }
        }

        Field CreateField(FieldDefinition definition)
        {
            if (definition.Choices != null && definition.Choices.Count > 0)
            {
                var combo = new ComboField(this, definition.Name, definition.Title, definition.Permission,
                    () => GetFieldValue(definition.Name),
                    value => SetFieldValue(definition.Name, (value as ComboField.IComboChoice)?.ComboId ?? value));
                foreach (VatRate choice in definition.Choices)
                {
                    combo.Choices.Add(new ComboChoice(choice.Id, choice.Title));
                }
                combo.Type = definition.Type;
                combo.PropertyChanged += (sender, e) => NotifyPropertyChanged("LookupChanged");
                return combo;
            }
            return new Field(this, definition.Name, definition.Title, definition.Type, definition.Permission, () => GetFieldValue(definition.Name), value => SetFieldValue(definition.Name, value));
        }

        Field CreateTemplateField()
        {
            var field = new ComboField(this, nameof(ReportAllocationTemplateLinkID), ReportForm.Current.TemplateTitle, FieldPermissionEnum.Optional,
                () => int.TryParse(ReportAllocationTemplateLinkID, NumberStyles.Integer, CultureInfo.InvariantCulture, out int id) && id != 0 ? (object)id : null,
                value => ReportAllocationTemplateLinkID = ((value as ComboField.IComboChoice)?.ComboId ?? (value as int?) ?? 0).ToString(CultureInfo.InvariantCulture));
            foreach (ReportForm.AllocationTemplate template in ReportForm.Current.Templates)
            {
                field.Choices.Add(new ComboChoice(template.Id, template.Name));
            }
            field.Type = FieldTypeEnum.Dropdown;
            return field;
        }

        #endregion

        #region Server

        /// <summary>
        /// Loads the report again with its expenses (and the split of its allocation template),
        /// before the details are shown.
        /// </summary>
        public async Task GetDetailsAsync()
        {
            if (IsNew) return;
            Report stored = await ApiClient.Instance.GetAsync<Report>("reports/" + Id).ConfigureAwait(false);
            CopyFrom(stored);
            await FetchExpensesAsync().ConfigureAwait(false);
            approval = null;
            if (TemplatePresent && HasTemplate)
            {
                await TemplateAllocationDimentions.FetchAsync(ReportAllocationTemplateLinkID).ConfigureAwait(false);
            }
            Loaded = true;
        }

        protected override Task OnFetchAsync() => GetDetailsAsync();

        bool HasTemplate => !string.IsNullOrEmpty(ReportAllocationTemplateLinkID) && ReportAllocationTemplateLinkID != "0";

        /// <summary>
        /// Stores the report with its name, fields and expenses (creates it when it is new) and, with
        /// <paramref name="submit"/>, sends it to the approver. The name is always required; sending
        /// also needs every mandatory field and at least one expense (the server checks again and
        /// refuses more expenses than Preferences.REPMaxNbrExpenses). The stored report joins the
        /// user's reports.
        /// </summary>
        public async Task SaveAsync(bool submit = false)
        {
            Name = Name?.Trim();
            foreach (Field field in GetReportNameFields())
            {
                field.TryValidate();
            }
            if (submit)
            {
                foreach (Field field in GetAllFields())
                {
                    field.TryValidate();
                }
            }

            if (!IsNew && !Expenses.Loaded)
            {
                // Expenses added to a report whose list was never loaded join those it has.
                List<Expense> added = Expenses.ToList();
                await FetchExpensesAsync().ConfigureAwait(false);
                foreach (Expense expense in added.Where(a => !Expenses.Any(e => e.Id == a.Id)))
                {
                    Expenses.Add(expense);
                }
            }

            var request = new ReportRequest
            {
                Name = Name,
                Values = Values,
                ReportAllocationTemplateLinkID = ReportAllocationTemplateLinkID,
                ExpenseIds = Expenses.Select(e => (int)e.Id).ToList(),
            };
            Report stored = IsNew
                ? await ApiClient.Instance.PostAsync<Report>("reports", request).ConfigureAwait(false)
                : await ApiClient.Instance.PutAsync<Report>("reports/" + Id, request).ConfigureAwait(false);
            CopyFrom(stored);
            if (submit)
            {
                CopyFrom(await ApiClient.Instance.PostAsync<Report>("reports/" + Id + "/submit", new object()).ConfigureAwait(false));
            }

            MoveExpensesBetweenLists();
            Reports mine = LoggedUser.Instance.Reports;
            if (!mine.Contains(this))
            {
                mine.Remove(mine.GetById(Id ?? 0));
                mine.Insert(0, this);
            }
            ReportType = Reports.ReportTypeEnum.OPEN;
            History.Reset();
        }

        /// <summary>Loads the expenses the server holds on the report.</summary>
        async Task FetchExpensesAsync()
        {
            await Expenses.FetchAsync().ConfigureAwait(false);
            storedExpenses = Expenses.ToList();
        }

        /// <summary>
        /// After a save: the expenses now on the report leave the user's business expenses (they
        /// list expenses on no report), and those taken off go back to them.
        /// </summary>
        void MoveExpensesBetweenLists()
        {
            Expenses business = LoggedUser.Instance.BusinessExpenses;
            foreach (Expense expense in Expenses)
            {
                expense.ReportId = Id ?? 0;
                business.Remove(business.FirstOrDefault(e => e.Id == expense.Id));
            }
            foreach (Expense expense in storedExpenses.Where(s => !Expenses.Any(e => e.Id == s.Id)))
            {
                ReturnToBusinessExpenses(expense);
            }
            storedExpenses = Expenses.ToList();
        }

        void ReturnToBusinessExpenses(Expense expense)
        {
            expense.ReportId = 0;
            Expenses business = LoggedUser.Instance.BusinessExpenses;
            if (!business.Any(e => e.Id == expense.Id))
            {
                business.Insert(0, expense);
            }
        }

        /// <summary>Takes an expense off the stored report at once; it goes back to the user's business expenses.</summary>
        internal async Task RemoveExpenseAsync(Expense expense)
        {
            if (expense == null) return;
            if (!IsNew)
            {
                CopyFrom(await ApiClient.Instance.SendAsync<Report>(System.Net.Http.HttpMethod.Delete, "reports/" + Id + "/expenses/" + expense.Id, null).ConfigureAwait(false));
            }
            Expenses.Remove(expense);
            storedExpenses.RemoveAll(e => e.Id == expense.Id);
            if (!IsNew)
            {
                ReturnToBusinessExpenses(expense);
            }
            NotifyPropertyChanged(nameof(NumberOfExpenses));
        }

        /// <summary>Takes the server's copy of the report.</summary>
        internal void CopyFrom(Report stored)
        {
            if (stored == null) return;
            Id = stored.Id;
            IsNew = false;
            name = stored.Name;
            values = (stored.Values ?? new Dictionary<string, object>()).ToDictionary(v => v.Key, v => Plain(v.Value));
            reportAllocationTemplateLinkID = stored.ReportAllocationTemplateLinkID;
            EmployeeName = stored.EmployeeName;
            DateFrom = stored.DateFrom;
            DateTo = stored.DateTo;
            Amount = stored.Amount;
            CurrencyIso = stored.CurrencyIso;
            ApprovalStatus = stored.ApprovalStatus;
            ReceiptStatus = stored.ReceiptStatus;
            IsPresubmitted = stored.IsPresubmitted;
            PolicyRule = stored.PolicyRule;
            ExpenseCount = stored.ExpenseCount;
            NumberReceipts = stored.NumberReceipts;
            ApprovalComment = stored.ApprovalComment;
            IsEditable = stored.IsEditable;
            AcceptChanges();
            NotifyPropertyChanged(nameof(ApprovalStatus));
            NotifyPropertyChanged(nameof(ReceiptStatus));
            NotifyPropertyChanged(nameof(Name));
        }

        /// <summary>A value read from JSON as the fields keep it (whole numbers as int).</summary>
        static object Plain(object value)
        {
            if (value is Newtonsoft.Json.Linq.JValue json) value = json.Value;
            if (value is long number && number >= int.MinValue && number <= int.MaxValue) return (int)number;
            return value;
        }

        public override string ToString() => Name;

        /// <summary>What is sent to create or save a report.</summary>
        class ReportRequest
        {
            public string Name { get; set; }
            public Dictionary<string, object> Values { get; set; }
            public string ReportAllocationTemplateLinkID { get; set; }
            public List<int> ExpenseIds { get; set; }
        }

        #endregion
    }
}
