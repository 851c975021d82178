using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GalroliaServer
{
    /// <summary>An expense of an employee: its items and the receipts stored for it.</summary>
    public class Expense
    {
        public int Id { get; set; }
        public int EmployeeId { get; set; }
        /// <summary>The report it is on (0: none).</summary>
        public int ReportId { get; set; }
        public bool IsPrivate { get; set; }
        public bool IsEditable { get; set; } = true;
        /// <summary>1 once the expense holds every mandatory value; 0 while it waits to be completed (saved partial).</summary>
        public int SpendCatcherStatus { get; set; } = 1;
        public bool OCRRound1 { get; set; }
        public bool IsOCRRound2 { get; set; }
        public bool IsTempTransaction { get; set; }
        public bool IsTransactionByCard { get; set; }
        public bool IsHighlighted { get; set; }
        public DateTime Created { get; set; }
        public List<ExpenseItem> ExpenseItems { get; set; } = new List<ExpenseItem>();
        /// <summary>Receipts stored for the expense (answered with <see cref="NumberReceipts"/> only).</summary>
        [JsonIgnore]
        public List<StoredReceipt> Receipts { get; set; } = new List<StoredReceipt>();

        public int NumberReceipts => Receipts.Count;

        /// <summary>The first picture receipt's address (set as the expense is answered, <see cref="DataStore.ExpenseView"/>).</summary>
        public string ThumbnailPath { get; set; }
    }

    public class ExpenseItem
    {
        public int Id { get; set; }
        public DateTime? Date { get; set; }
        public int ProductId { get; set; }
        public int CountryId { get; set; }
        public int CurrencyId { get; set; }
        /// <summary>Amount in the item's currency.</summary>
        public decimal AmountLC { get; set; }
        /// <summary>Amount in the employee's currency (computed).</summary>
        public decimal AmountCC { get; set; }
        public int Quantity { get; set; } = 1;
        public int VatId { get; set; }
        public string MerchantName { get; set; }
        public string Comment { get; set; }
        public int CardId { get; set; }
        /// <summary>Values of the category's own fields, by name.</summary>
        public JObject Values { get; set; } = new JObject();
        /// <summary>The item's attendees, as the client sends them.</summary>
        public JArray Attendees { get; set; } = new JArray();
        public string MainStatus { get; set; } = "Pending";
        public string ReceiptStatus { get; set; } = "Pending";
        /// <summary>COMPLIANT, WARNING or VIOLATION against the category's limits (computed).</summary>
        public string PolicyRule { get; set; } = "COMPLIANT";
        public string PolicyTip { get; set; }
        public bool IsEditable { get; set; } = true;
    }

    /// <summary>A receipt file: of an expense, or waiting in an employee's e-mailed receipts inbox (ExpenseId 0).</summary>
    public class StoredReceipt
    {
        public int AttachmentId { get; set; }
        public int EmployeeId { get; set; }
        public int ExpenseId { get; set; }
        public string AttachmentOriginalName { get; set; }
        public string AttachmentType { get; set; } = "image/jpeg";
        /// <summary>The file, as base64 (seed and uploads).</summary>
        public string Base64 { get; set; }
        public bool IsEmailedReceipt { get; set; }
        public bool IsCaptured { get; set; }
        public string Sender { get; set; }
        public DateTime? ReceivedDate { get; set; }
        /// <summary>
        /// Secret part of the file's address: viewers that do not sign in (image loaders, the
        /// online document viewer) open the file with it.
        /// </summary>
        public string FileKey { get; set; } = Guid.NewGuid().ToString("N");
    }

    public partial class DataStore
    {
        public List<Expense> Expenses { get; set; } = new List<Expense>();
        /// <summary>E-mailed receipts not yet attached to an expense.</summary>
        public List<StoredReceipt> EmailInbox { get; set; } = new List<StoredReceipt>();

        /// <summary>The expense as the client sees it: its first picture receipt's address is its thumbnail.</summary>
        public static Expense ExpenseView(HttpContext context, Expense expense)
        {
            StoredReceipt picture = expense.Receipts.FirstOrDefault(r => r.AttachmentType.StartsWith("image/"));
            expense.ThumbnailPath = picture == null ? null : ReceiptPath(context, picture);
            return expense;
        }

        static string ReceiptPath(HttpContext context, StoredReceipt receipt) =>
            WebArea.Absolute(context, "/api/files/receipts/" + receipt.AttachmentId + "/" + receipt.FileKey + "/" + Uri.EscapeDataString(receipt.AttachmentOriginalName ?? "receipt"));

        /// <summary>The receipt as the client sees it (with the address to download it from).</summary>
        public static object ReceiptView(HttpContext context, StoredReceipt receipt)
        {
            string path = ReceiptPath(context, receipt);
            return new
            {
                receipt.AttachmentId,
                AttachmentPath = path,
                receipt.AttachmentOriginalName,
                receipt.AttachmentType,
                ThumbnailPath = receipt.AttachmentType.StartsWith("image/") ? path : null,
                receipt.IsEmailedReceipt,
                receipt.IsCaptured,
                receipt.Sender,
                receipt.ReceivedDate,
            };
        }

        /// <summary>A receipt arrives by e-mail for an employee (the receipt address's gateway).</summary>
        public StoredReceipt ReceiveEmailReceipt(int employeeId, string name, string type, string base64, string sender)
        {
            var receipt = new StoredReceipt
            {
                AttachmentId = NewId(),
                EmployeeId = employeeId,
                AttachmentOriginalName = name,
                AttachmentType = type,
                Base64 = base64,
                IsEmailedReceipt = true,
                Sender = sender,
                ReceivedDate = DateTime.Now,
            };
            lock (Sync)
            {
                EmailInbox.Add(receipt);
            }
            return receipt;
        }
    }

    /// <summary>
    /// Expenses: list by kind, create (checks the mandatory values, computes the amount in the
    /// employee's currency from the rates, the fixed price and the policy rule), save, delete,
    /// mark private or business, and the receipts of an expense (upload, list, delete, download).
    /// </summary>
    public class ExpensesArea : IArea
    {
        public const int MissingValue = -601;
        public const int UnknownExpense = -602;
        public const int NotEditable = -603;
        public const int UnknownReceipt = -604;

        public string SeedKey => "expenses";

        /// <summary>After the products, countries and currencies the seed's amounts are computed from.</summary>
        public int Order => 120;

        public void Load(DataStore store, JToken seed)
        {
            store.Expenses = seed?["expenses"]?.ToObject<List<Expense>>() ?? new List<Expense>();
            List<StoredReceipt> receipts = seed?["receipts"]?.ToObject<List<StoredReceipt>>() ?? new List<StoredReceipt>();
            foreach (StoredReceipt receipt in receipts)
            {
                Expense expense = store.Expenses.FirstOrDefault(e => e.Id == receipt.ExpenseId);
                if (expense != null)
                {
                    receipt.EmployeeId = expense.EmployeeId;
                    expense.Receipts.Add(receipt);
                }
                else
                {
                    receipt.IsEmailedReceipt = true;
                    store.EmailInbox.Add(receipt);
                }
            }
            foreach (Expense expense in store.Expenses)
            {
                foreach (ExpenseItem item in expense.ExpenseItems)
                {
                    Compute(store, store.GetEmployee(expense.EmployeeId), item);
                }
            }
        }

        public class ExpenseRequest
        {
            public bool Partial { get; set; }
            public bool IsTransactionByCard { get; set; }
            public List<ExpenseItem> ExpenseItems { get; set; } = new List<ExpenseItem>();
            public List<ReceiptUpload> Receipts { get; set; } = new List<ReceiptUpload>();
        }

        public class ReceiptUpload
        {
            public string base64 { get; set; }
            public string AttachmentType { get; set; }
            public string AttachmentOriginalName { get; set; }
            public bool IsCaptured { get; set; }
            public int EmailAttachmentId { get; set; }
        }

        public void Map(WebApplication app, DataStore store)
        {
            app.MapGet("/api/expenses", (HttpContext context, string type) => store.WithUser(context, user =>
            {
                lock (store.Sync)
                {
                    IEnumerable<Expense> own = store.Expenses.Where(e => e.EmployeeId == user.Id);
                    switch (type)
                    {
                        case "private":
                            own = own.Where(e => e.IsPrivate);
                            break;
                        case "email-receipts":
                            own = own.Where(e => !e.IsPrivate && e.IsEditable && e.ReportId == 0);
                            break;
                        case "all":
                            break;
                        default:
                            own = own.Where(e => !e.IsPrivate && e.ReportId == 0);
                            break;
                    }
                    return Api.Json(own.OrderByDescending(e => e.ExpenseItems.Select(i => i.Date).Max()).ThenByDescending(e => e.Id).Select(e => DataStore.ExpenseView(context, e)).ToList());
                }
            }));

            app.MapGet("/api/expenses/{id:int}", (HttpContext context, int id) => store.WithUser(context, user =>
                WithExpense(store, user, id, expense => Api.Json(DataStore.ExpenseView(context, expense)))));

            app.MapPost("/api/expenses", async (HttpContext context) =>
            {
                var request = await Api.ReadAsync<ExpenseRequest>(context.Request);
                return store.WithUser(context, user =>
                {
                    if (request == null || request.ExpenseItems == null || request.ExpenseItems.Count == 0)
                    {
                        return Api.Error(StatusCodes.Status400BadRequest, MissingValue, "An expense needs at least one item.");
                    }
                    lock (store.Sync)
                    {
                        string missing = request.Partial ? null : request.ExpenseItems.Select(i => Missing(store, i)).FirstOrDefault(m => m != null);
                        if (missing != null)
                        {
                            return Api.Error(StatusCodes.Status400BadRequest, MissingValue, missing);
                        }
                        List<StoredReceipt> moved = new List<StoredReceipt>();
                        foreach (ReceiptUpload upload in request.Receipts ?? new List<ReceiptUpload>())
                        {
                            if (upload.EmailAttachmentId == 0) continue;
                            StoredReceipt inbox = store.EmailInbox.FirstOrDefault(r => r.AttachmentId == upload.EmailAttachmentId && r.EmployeeId == user.Id);
                            if (inbox == null)
                            {
                                return Api.Error(StatusCodes.Status404NotFound, UnknownReceipt, "This e-mailed receipt is no longer in the inbox.");
                            }
                            moved.Add(inbox);
                        }

                        var expense = new Expense
                        {
                            Id = store.NewId(),
                            EmployeeId = user.Id,
                            IsTransactionByCard = request.IsTransactionByCard,
                            Created = DateTime.Now,
                            SpendCatcherStatus = request.Partial && request.ExpenseItems.Any(i => Missing(store, i) != null) ? 0 : 1,
                        };
                        foreach (ExpenseItem item in request.ExpenseItems)
                        {
                            item.Id = store.NewId();
                            Compute(store, user, item);
                            expense.ExpenseItems.Add(item);
                        }
                        foreach (StoredReceipt receipt in moved)
                        {
                            store.EmailInbox.Remove(receipt);
                            receipt.ExpenseId = expense.Id;
                            expense.Receipts.Add(receipt);
                        }
                        foreach (ReceiptUpload upload in (request.Receipts ?? new List<ReceiptUpload>()).Where(u => u.EmailAttachmentId == 0 && !string.IsNullOrEmpty(u.base64)))
                        {
                            expense.Receipts.Add(NewReceipt(store, user, expense, upload));
                        }
                        store.Expenses.Add(expense);
                        return Api.Json(DataStore.ExpenseView(context, expense), StatusCodes.Status201Created);
                    }
                });
            });

            app.MapPut("/api/expenses/{id:int}", async (HttpContext context, int id) =>
            {
                var request = await Api.ReadAsync<ExpenseRequest>(context.Request);
                return store.WithUser(context, user => WithEditableExpense(store, user, id, expense =>
                {
                    if (request?.ExpenseItems == null || request.ExpenseItems.Count == 0)
                    {
                        return Api.Error(StatusCodes.Status400BadRequest, MissingValue, "An expense needs at least one item.");
                    }
                    string missing = request.Partial ? null : request.ExpenseItems.Select(i => Missing(store, i)).FirstOrDefault(m => m != null);
                    if (missing != null)
                    {
                        return Api.Error(StatusCodes.Status400BadRequest, MissingValue, missing);
                    }
                    foreach (ExpenseItem item in request.ExpenseItems)
                    {
                        if (item.Id == 0 || expense.ExpenseItems.All(i => i.Id != item.Id))
                        {
                            item.Id = store.NewId();
                        }
                        Compute(store, user, item);
                    }
                    expense.ExpenseItems = request.ExpenseItems;
                    expense.SpendCatcherStatus = request.Partial && request.ExpenseItems.Any(i => Missing(store, i) != null) ? 0 : 1;
                    return Api.Json(DataStore.ExpenseView(context, expense));
                }));
            });

            app.MapDelete("/api/expenses/{id:int}", (HttpContext context, int id) => store.WithUser(context, user => WithEditableExpense(store, user, id, expense =>
            {
                store.Expenses.Remove(expense);
                return Results.NoContent();
            })));

            app.MapPost("/api/expenses/{id:int}/private", async (HttpContext context, int id) =>
            {
                JObject body = await Api.ReadAsync<JObject>(context.Request);
                return store.WithUser(context, user => WithEditableExpense(store, user, id, expense =>
                {
                    expense.IsPrivate = body?["IsPrivate"]?.Value<bool>() ?? !expense.IsPrivate;
                    return Api.Json(DataStore.ExpenseView(context, expense));
                }));
            });

            app.MapGet("/api/expenses/{id:int}/receipts", (HttpContext context, int id) => store.WithUser(context, user =>
                WithExpense(store, user, id, expense => Api.Json(expense.Receipts.Select(r => DataStore.ReceiptView(context, r)).ToList()))));

            app.MapPost("/api/expenses/{id:int}/receipts", async (HttpContext context, int id) =>
            {
                var upload = await Api.ReadAsync<ReceiptUpload>(context.Request);
                return store.WithUser(context, user => WithEditableExpense(store, user, id, expense =>
                {
                    StoredReceipt receipt;
                    if (upload?.EmailAttachmentId > 0)
                    {
                        receipt = store.EmailInbox.FirstOrDefault(r => r.AttachmentId == upload.EmailAttachmentId && r.EmployeeId == user.Id);
                        if (receipt == null)
                        {
                            return Api.Error(StatusCodes.Status404NotFound, UnknownReceipt, "This e-mailed receipt is no longer in the inbox.");
                        }
                        store.EmailInbox.Remove(receipt);
                        receipt.ExpenseId = expense.Id;
                    }
                    else if (!string.IsNullOrEmpty(upload?.base64))
                    {
                        receipt = NewReceipt(store, user, expense, upload);
                    }
                    else
                    {
                        return Api.Error(StatusCodes.Status400BadRequest, MissingValue, "No receipt file was sent.");
                    }
                    expense.Receipts.Add(receipt);
                    return Api.Json(DataStore.ReceiptView(context, receipt), StatusCodes.Status201Created);
                }));
            });

            app.MapDelete("/api/expenses/{id:int}/receipts/{attachmentId:int}", (HttpContext context, int id, int attachmentId) => store.WithUser(context, user => WithEditableExpense(store, user, id, expense =>
            {
                StoredReceipt receipt = expense.Receipts.FirstOrDefault(r => r.AttachmentId == attachmentId);
                if (receipt == null)
                {
                    return Api.Error(StatusCodes.Status404NotFound, UnknownReceipt, "This receipt is not on the expense.");
                }
                expense.Receipts.Remove(receipt);
                return Results.NoContent();
            })));

            // The file itself: its address carries the file's key, so no session is needed.
            app.MapGet("/api/files/receipts/{attachmentId:int}/{key}/{name}", (int attachmentId, string key) =>
            {
                lock (store.Sync)
                {
                    StoredReceipt receipt = store.Expenses.SelectMany(e => e.Receipts).Concat(store.EmailInbox)
                        .FirstOrDefault(r => r.AttachmentId == attachmentId && r.FileKey == key);
                    if (receipt == null)
                    {
                        return Api.Error(StatusCodes.Status404NotFound, UnknownReceipt, "This receipt is not known.");
                    }
                    return Results.File(Convert.FromBase64String(receipt.Base64 ?? string.Empty), receipt.AttachmentType, receipt.AttachmentOriginalName);
                }
            });
        }

        static StoredReceipt NewReceipt(DataStore store, Employee user, Expense expense, ReceiptUpload upload)
        {
            return new StoredReceipt
            {
                AttachmentId = store.NewId(),
                EmployeeId = user.Id,
                ExpenseId = expense.Id,
                AttachmentOriginalName = string.IsNullOrEmpty(upload.AttachmentOriginalName) ? "Receipt.jpg" : upload.AttachmentOriginalName,
                AttachmentType = string.IsNullOrEmpty(upload.AttachmentType) ? "image/jpeg" : upload.AttachmentType,
                Base64 = upload.base64,
                IsCaptured = upload.IsCaptured,
            };
        }

        static IResult WithExpense(DataStore store, Employee user, int id, Func<Expense, IResult> action)
        {
            lock (store.Sync)
            {
                Expense expense = store.Expenses.FirstOrDefault(e => e.Id == id && e.EmployeeId == user.Id);
                return expense == null ? Api.Error(StatusCodes.Status404NotFound, UnknownExpense, "This expense is not known.") : action(expense);
            }
        }

        /// <summary>Runs a change on an expense the user may still change (editable, on no report).</summary>
        static IResult WithEditableExpense(DataStore store, Employee user, int id, Func<Expense, IResult> action)
        {
            return WithExpense(store, user, id, expense => !expense.IsEditable || expense.ReportId != 0
                ? Api.Error(StatusCodes.Status409Conflict, NotEditable, "This expense is on a report and cannot be changed.")
                : action(expense));
        }

        /// <summary>The first mandatory value an item lacks, as a message; null when none is missing.</summary>
        static string Missing(DataStore store, ExpenseItem item)
        {
            Product product = store.GetProduct(item.ProductId);
            if (product == null) return "The category is missing.";
            if (item.Date == null) return "The date is missing.";
            if (item.Date.Value.Date > DateTime.Today) return "The date cannot be in the future.";
            if (store.GetCountry(item.CountryId) == null) return "The country is missing.";
            if (store.GetCurrency(item.CurrencyId) == null) return "The currency is missing.";
            if (item.AmountLC <= 0m && product.FixedRateOn(item.Date.Value) == null) return "The amount is missing.";
            if (product.MerchantPermission == "Mandatory" && string.IsNullOrWhiteSpace(item.MerchantName)) return "The merchant is missing.";
            foreach (JObject field in product.Fields.Where(f => (string)f["permission"] == "Mandatory" || (string)f["Permission"] == "Mandatory"))
            {
                string name = (string)(field["name"] ?? field["Name"]);
                JToken value = item.Values?[name];
                if (value == null || value.Type == JTokenType.Null || (value.Type == JTokenType.String && string.IsNullOrWhiteSpace((string)value)))
                {
                    return (string)(field["title"] ?? field["Title"] ?? name) + " is missing.";
                }
            }
            return null;
        }

        /// <summary>
        /// Fills what the server computes for an item: the amount of a fixed-price category, the
        /// amount in the employee's currency, and the policy rule against the category's limits
        /// (in the company's currency).
        /// </summary>
        internal static void Compute(DataStore store, Employee user, ExpenseItem item)
        {
            Product product = store.GetProduct(item.ProductId);
            FixedRate fixedRate = item.Date.HasValue ? product?.FixedRateOn(item.Date.Value) : null;
            if (fixedRate != null)
            {
                item.AmountLC = fixedRate.Rate * Math.Max(1, item.Quantity);
            }
            decimal rate = store.GetCurrency(item.CurrencyId)?.Rate ?? 1m;
            decimal userRate = store.GetCurrency(user?.CurrencyId ?? 0)?.Rate ?? 1m;
            decimal inCompanyCurrency = item.AmountLC * rate;
            item.AmountCC = userRate == 0m ? item.AmountLC : Math.Round(inCompanyCurrency / userRate, 2, MidpointRounding.AwayFromZero);
            item.PolicyRule = "COMPLIANT";
            item.PolicyTip = null;
            if (product != null && product.PolicyLimit > 0m && inCompanyCurrency > product.PolicyLimit)
            {
                item.PolicyRule = "VIOLATION";
                item.PolicyTip = product.Name + ": more than " + product.PolicyLimit.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (product != null && product.PolicyWarning > 0m && inCompanyCurrency > product.PolicyWarning)
            {
                item.PolicyRule = "WARNING";
                item.PolicyTip = product.Name + ": more than " + product.PolicyWarning.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
    }
}
