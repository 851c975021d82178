using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Web;
using Newtonsoft.Json;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// One expense of the user: one or more items (several when it is split), its receipts, and
    /// the report it is on, if any. What the list shows (date, country, currency, amounts, status)
    /// comes from the items. Created on the server with <see cref="CreateAsync"/>.
    /// </summary>
    public partial class Expense : Model
    {
        readonly Receipts receipts;
        readonly HashSet<PropertyChangedEventHandler> attachedHandlers = new HashSet<PropertyChangedEventHandler>();

        public Expense()
        {
            receipts = new Receipts(this);
            ExpenseItems = new ExpenseItems(this);
        }

        /// <summary>The server's id; null while the expense is not stored.</summary>
        public new int? Id
        {
            get { return base.Id == 0 ? (int?)null : base.Id; }
            set { base.Id = value ?? 0; }
        }

        /// <summary>A new expense of the user with one empty item, dated today, in the user's country and currency.</summary>
        public static Expense NewInstance()
        {
            var expense = new Expense();
            expense.ExpenseItems.Add(ExpenseItem.NewInstance());
            return expense;
        }

        /// <summary>Expenses can be created and listed (the user does not only approve).</summary>
        public static bool IsExpenseTabEnabled => !Preferences.Instance.ApprovalOnly;

        /// <summary>The items; one for a plain expense, several for a split one (filled in place from the server's JSON).</summary>
        public ExpenseItems ExpenseItems { get; }

        /// <summary>The item the list shows for the expense.</summary>
        ExpenseItem MainItem => ExpenseItems.FirstOrDefault();

        [JsonIgnore]
        public Receipts Receipts => receipts;

        /// <summary>Receipts the server holds for the expense (the list may not be loaded).</summary>
        public int NumberReceipts { get; set; }

        /// <summary>The report the expense is on, or 0.</summary>
        public int ReportId { get; set; }

        public bool IsFromReport => ReportId != 0;

        /// <summary>The expense is private (not claimed).</summary>
        public bool IsPrivate { get; set; }

        /// <summary>1 once the expense holds every mandatory value; 0 while it waits to be completed.</summary>
        public int SpendCatcherStatus { get; set; }

        #region OCR and card

        /// <summary>The receipt's text was read (first pass done).</summary>
        public bool OCRRound1 { get; set; }

        /// <summary>The receipt is in the second reading pass (values may still change).</summary>
        public bool IsOCRRound2 { get; set; }

        /// <summary>A card transaction not yet completed by the user.</summary>
        public bool IsTempTransaction { get; set; }

        /// <summary>The expense comes from a payment card transaction.</summary>
        public bool IsTransactionByCard { get; set; }

        #endregion

        #region Creation

        /// <summary>Save even though mandatory fields are empty (the user stopped before the end).</summary>
        [JsonIgnore]
        public bool Partial { get; set; }

        /// <summary>Skip the check of mandatory fields at the next <see cref="CreateAsync"/>.</summary>
        [JsonIgnore]
        public bool IgnoreValidation { get; set; }

        /// <summary>
        /// Creates the expense on the server with its items and the receipts added so far.
        /// Unless <see cref="IgnoreValidation"/> or <see cref="Partial"/> is set, every mandatory
        /// field of every item must be filled (a <see cref="ValidationException"/> names the first
        /// empty one). The stored expense (ids, amounts in the user's currency, statuses) replaces
        /// the local values, and it joins the user's business expenses when
        /// <paramref name="addToList"/> is true.
        /// </summary>
        public virtual async Task CreateAsync(bool addToList = true)
        {
            if (!IgnoreValidation && !Partial)
            {
                foreach (ExpenseItem item in ExpenseItems)
                {
                    foreach (Field field in item.GetValidationFields())
                    {
                        field.TryValidate();
                    }
                }
            }

            var request = new ExpenseRequest
            {
                Partial = Partial,
                IsTransactionByCard = IsTransactionByCard,
                ExpenseItems = ExpenseItems.Select(ExpenseItem.ItemData.From).ToList(),
                Receipts = Receipts.Select(r => new Receipts.ReceiptUpload
                {
                    base64 = r.IsEmailedReceipt ? null : r.base64,
                    AttachmentType = r.AttachmentType,
                    AttachmentOriginalName = r.AttachmentOriginalName,
                    IsCaptured = r.IsCaptured,
                    EmailAttachmentId = r.IsEmailedReceipt ? r.AttachmentId : 0,
                }).ToList(),
            };
            Expense stored = await ApiClient.Instance.PostAsync<Expense>("expenses", request).ConfigureAwait(false);
            CopyFrom(stored);
            await Receipts.FetchAsync().ConfigureAwait(false);
            foreach (Receipt receipt in request.Receipts.Where(r => r.EmailAttachmentId != 0).Select(r => new Receipt { AttachmentId = r.EmailAttachmentId }))
            {
                LoggedUser.Instance.EmailReceipts.RemoveById(receipt.AttachmentId);
            }
            Partial = false;
            if (addToList && !LoggedUser.Instance.BusinessExpenses.Contains(this))
            {
                LoggedUser.Instance.BusinessExpenses.Insert(0, this);
            }
        }

        /// <summary>Saves the changed items (and split items) of a stored expense (unless <see cref="Partial"/>, with every mandatory field filled).</summary>
        public virtual async Task SaveAsync()
        {
            if (!Partial)
            {
                foreach (ExpenseItem item in ExpenseItems)
                {
                    foreach (Field field in item.GetValidationFields())
                    {
                        field.TryValidate();
                    }
                }
            }
            Expense stored = await ApiClient.Instance.PutAsync<Expense>("expenses/" + Id, new ExpenseRequest { Partial = Partial, ExpenseItems = ExpenseItems.Select(ExpenseItem.ItemData.From).ToList() }).ConfigureAwait(false);
            CopyFrom(stored);
            Partial = false;
        }

        /// <summary>Deletes the expense on the server and takes it out of the user's lists.</summary>
        public async Task DeleteAsync()
        {
            if (!IsNew)
            {
                await ApiClient.Instance.DeleteAsync("expenses/" + Id).ConfigureAwait(false);
            }
            LoggedUser.Instance.BusinessExpenses.Remove(this);
            LoggedUser.Instance.PrivateExpenses.Remove(this);
        }

        /// <summary>Moves a business expense to the private ones, or back, on the server and in the lists.</summary>
        public async Task ChangeAccountTypeAsync()
        {
            Expense stored = await ApiClient.Instance.PostAsync<Expense>("expenses/" + Id + "/private", new { IsPrivate = !IsPrivate }).ConfigureAwait(false);
            CopyFrom(stored);
            Expenses from = IsPrivate ? LoggedUser.Instance.BusinessExpenses : LoggedUser.Instance.PrivateExpenses;
            Expenses to = IsPrivate ? LoggedUser.Instance.PrivateExpenses : LoggedUser.Instance.BusinessExpenses;
            from.Remove(this);
            if (!to.Contains(this))
            {
                to.Insert(0, this);
            }
        }

        /// <summary>Takes the server's copy of the expense.</summary>
        void CopyFrom(Expense stored)
        {
            if (stored == null) return;
            Id = stored.Id;
            IsNew = false;
            ReportId = stored.ReportId;
            IsPrivate = stored.IsPrivate;
            NumberReceipts = stored.NumberReceipts;
            SpendCatcherStatus = stored.SpendCatcherStatus;
            OCRRound1 = stored.OCRRound1;
            IsOCRRound2 = stored.IsOCRRound2;
            IsTempTransaction = stored.IsTempTransaction;
            IsTransactionByCard = stored.IsTransactionByCard;
            IsEditable = stored.IsEditable;
            for (int i = 0; i < stored.ExpenseItems.Count; i++)
            {
                if (i < ExpenseItems.Count)
                {
                    ExpenseItems[i].CopyFrom(stored.ExpenseItems[i]);
                }
                else
                {
                    ExpenseItems.Add(stored.ExpenseItems[i]);
                }
            }
            while (ExpenseItems.Count > stored.ExpenseItems.Count)
            {
                ExpenseItems.RemoveAt(ExpenseItems.Count - 1);
            }
            AcceptChanges();
            NotifyPropertyChanged(nameof(ExpenseItems));
        }

        /// <summary>Links the items to the expense after it came from the server.</summary>
        internal void AfterLoad()
        {
            foreach (ExpenseItem item in ExpenseItems)
            {
                item.Parent = ExpenseItems;
                item.AcceptChanges();
            }
            IsNew = !Id.HasValue;
            AcceptChanges();
        }

        /// <summary>Called when receipts were added or removed.</summary>
        internal void OnReceiptsChanged(int added)
        {
            NumberReceipts = Receipts.Loaded ? Receipts.Count : Math.Max(0, NumberReceipts + added);
            NotifyPropertyChanged(nameof(NumberReceipts));
            NotifyPropertyChanged(nameof(Receipts));
        }

        #endregion

        #region What the list shows (from the items)

        public DateTime? Date => MainItem?.Date;

        public Country Country => MainItem?.Country;

        /// <summary>The countries an expense may be in (those of the user's list).</summary>
        [JsonIgnore]
        public Countries Countries => LoggedUser.Instance.Countries;

        public Product Product => MainItem?.Product;

        public int CurrencyID => MainItem?.CurrencyId ?? 0;

        [JsonIgnore]
        public Currency Currency
        {
            get { return MainItem?.Currency; }
            set
            {
                foreach (ExpenseItem item in ExpenseItems)
                {
                    item.Currency = value;
                }
            }
        }

        [JsonIgnore]
        public EmployeeCard EmployeeCard
        {
            get { return MainItem?.EmployeeCard; }
            set
            {
                foreach (ExpenseItem item in ExpenseItems)
                {
                    item.EmployeeCard = value;
                }
            }
        }

        /// <summary>The total in the expense's currency.</summary>
        [JsonIgnore]
        public double AmountLC
        {
            get { return ExpenseItems.Sum(i => i.AmountLC); }
            set
            {
                if (MainItem != null && ExpenseItems.Count == 1) MainItem.AmountLC = value;
            }
        }

        /// <summary>The total in the user's own currency.</summary>
        public double AmountCC => ExpenseItems.Sum(i => i.AmountCC);

        public string VAmountLC => AmountLC.ToString("N2", CultureInfo.InvariantCulture);

        public string VAmountCC => ExpenseItem.FormatAmount(AmountCC, LoggedUser.Instance.Currency);

        /// <summary>The ISO code of the expense's currency; null while it is not known.</summary>
        public string VAmountLCCurrency => Currency?.Iso;

        public bool AreCurrenciesDifferent => MainItem != null && MainItem.AreCurrenciesDifferent;

        public bool CanShowLCAndCC => AreCurrenciesDifferent;

        public ExpenseItem.PolicyRules PolicyRule => ExpenseItems.Select(i => i.PolicyRule).DefaultIfEmpty(ExpenseItem.PolicyRules.COMPLIANT).Max();

        public string VTitle => MainItem?.VTitle;

        public string VCategory => MainItem?.VCategoryName;

        public bool IsSplit => ExpenseItems.Count > 1;

        public string VSplitItemCount => ExpenseItems.Count.ToString(CultureInfo.InvariantCulture);

        string thumbnailPath;

        /// <summary>The first picture receipt's thumbnail: the server's, else that of the loaded receipts.</summary>
        public string ThumbnailPath
        {
            get { return thumbnailPath ?? Receipts.FirstOrDefault(r => r.ThumbnailPath != null)?.ThumbnailPath; }
            set { thumbnailPath = value; }
        }

        public string VThumbnailPath => ThumbnailPath;

        /// <summary>The expense holds a receipt that came in by e-mail.</summary>
        public bool HasEmailedReceipt => Receipts.Any(r => r.IsEmailedReceipt);

        #endregion

        #region Screen state and permissions

        [JsonIgnore]
        public bool IsOpen { get; set; }

        [JsonIgnore]
        public bool IsChecked { get; set; }

        /// <summary>Marked by the server for the user's attention (e.g. a card transaction to complete).</summary>
        public bool IsHighlighted { get; set; }

        /// <summary>The expense may be taken off its selection (it is not on a submitted report).</summary>
        public bool IsDeselectable => IsEditable;

        public virtual bool IsOdometerMileage { get; set; }

        /// <summary>The expense may be taken off its report.</summary>
        public bool CanRemove => IsEditable && IsFromReport;

        public bool CanManageReceipts => IsEditable && Receipts.CanManage;

        public bool CanShowReceipts => Preferences.Instance.ITEEnableItemAttachment != VisibilityEnum.HIDE;

        /// <summary>A payment card may be picked: the user has cards and the expense is not a card transaction.</summary>
        public bool CanShowCreditCard => !IsTransactionByCard && LoggedUser.Instance.EmployeeCards.Count > 0;

        /// <summary>True when <paramref name="handler"/> listens to the expense's changes already.</summary>
        public bool IsPropertyChangedAttached(string handlerName)
        {
            lock (attachedHandlers)
            {
                return attachedHandlers.Any(h => h.Method.Name == handlerName);
            }
        }

        /// <summary>Listeners of the expense's changes (remembered for <see cref="IsPropertyChangedAttached"/>).</summary>
        public new event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                lock (attachedHandlers)
                {
                    attachedHandlers.Add(value);
                }
                base.PropertyChanged += value;
            }
            remove
            {
                lock (attachedHandlers)
                {
                    attachedHandlers.Remove(value);
                }
                base.PropertyChanged -= value;
            }
        }

        #endregion

        public override string ToString() => VTitle;

        /// <summary>What is sent to create or save an expense.</summary>
        class ExpenseRequest
        {
            public bool Partial { get; set; }
            public bool IsTransactionByCard { get; set; }
            public List<ExpenseItem.ItemData> ExpenseItems { get; set; }
            public List<Receipts.ReceiptUpload> Receipts { get; set; }
        }
    }
}
