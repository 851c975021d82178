using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GalroliaServer
{
    /// <summary>An expense report of an employee; its expenses are those whose ReportId is its id.</summary>
    public class Report
    {
        public int Id { get; set; }
        public int EmployeeId { get; set; }
        public string Name { get; set; }
        /// <summary>Values of the report form's other fields, by name.</summary>
        public JObject Values { get; set; } = new JObject();
        public string ReportAllocationTemplateLinkID { get; set; }
        /// <summary>Draft, PENDING (waits for the approver), APPROVED, REJECTED or SETTLED.</summary>
        public string ApprovalStatus { get; set; } = Statuses.Draft;
        /// <summary>Pending, Submitted, CHECKED_IN, NOT_FORWARDED, VERIFIED or APPROVED.</summary>
        public string ReceiptStatus { get; set; } = Statuses.ReceiptsPending;
        /// <summary>Submitted by a deputy for the employee, not decided yet.</summary>
        public bool IsPresubmitted { get; set; }
        /// <summary>Who decides on it (set when it is submitted).</summary>
        public int ApproverId { get; set; }
        public string ApprovalComment { get; set; }
        public DateTime Created { get; set; }
        /// <summary>Receipts attached to the report itself.</summary>
        public List<StoredReceipt> Receipts { get; set; } = new List<StoredReceipt>();
        /// <summary>Its status changes, oldest first.</summary>
        public List<ReportHistoryEntry> History { get; set; } = new List<ReportHistoryEntry>();

        /// <summary>The employee may still change it: a draft, or a rejected report to mend and send again.</summary>
        [JsonIgnore]
        public bool IsOpenForChanges => ApprovalStatus == Statuses.Draft || ApprovalStatus == Statuses.Rejected;

        public static class Statuses
        {
            public const string Draft = "Draft";
            public const string Pending = "PENDING";
            public const string Approved = "APPROVED";
            public const string Rejected = "REJECTED";
            public const string Settled = "SETTLED";
            public const string ReceiptsPending = "Pending";
            public const string ReceiptsSubmitted = "Submitted";
            public const string CheckedIn = "CHECKED_IN";
            public const string NotForwarded = "NOT_FORWARDED";
        }
    }

    public class ReportHistoryEntry
    {
        public DateTime Date { get; set; }
        public string Status { get; set; }
        public string EmployeeName { get; set; }
        public string Comment { get; set; }
    }

    /// <summary>Who approves an employee's reports.</summary>
    public class ApproverLink
    {
        public int EmployeeId { get; set; }
        public int ApproverId { get; set; }
    }

    /// <summary>An allocation template: a split of a report's costs over departments and projects.</summary>
    public class AllocationTemplate
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public List<AllocationDimension> Dimensions { get; set; } = new List<AllocationDimension>();
    }

    public class AllocationDimension
    {
        public string DepartmentName { get; set; }
        public string ProjectName { get; set; }
        public decimal Percentage { get; set; }
    }

    /// <summary>The company's report form: the name and other fields, and the allocation templates.</summary>
    public class ReportFormDefinition
    {
        public List<JObject> Fields { get; set; } = new List<JObject>();
        public string TemplateTitle { get; set; }
        public List<AllocationTemplate> Templates { get; set; } = new List<AllocationTemplate>();
    }

    public partial class DataStore
    {
        public List<Report> Reports { get; set; } = new List<Report>();
        public List<ApproverLink> Approvers { get; set; } = new List<ApproverLink>();
        public ReportFormDefinition ReportForm { get; set; } = new ReportFormDefinition();

        public Report GetReport(int id) => Reports.FirstOrDefault(r => r.Id == id);

        public IEnumerable<Expense> ExpensesOfReport(Report report) => Expenses.Where(e => e.ReportId == report.Id && e.EmployeeId == report.EmployeeId);

        /// <summary>Who approves the employee's reports (0: nobody).</summary>
        public int ApproverOf(Employee employee) => Approvers.FirstOrDefault(a => a.EmployeeId == employee.Id)?.ApproverId ?? 0;

        /// <summary>A setting of the employee (company settings with the employee's own on top).</summary>
        public JToken SettingOf(Employee employee, string name) => PreferencesOf(employee)[name];
    }

    /// <summary>
    /// Expense reports: the employee's lists (open, settled), the report form and allocation
    /// templates, create and save with expenses, submit to the approver, the approver's list and
    /// decision (per expense item, with a comment), the status history and the report's own receipts.
    /// </summary>
    public class ReportsArea : IArea
    {
        public const int MissingValue = -701;
        public const int UnknownReport = -702;
        public const int NotEditable = -703;
        public const int TooManyExpenses = -704;
        public const int NoApprover = -705;
        public const int NotTheApprover = -706;
        public const int CommentRequired = -707;
        public const int ExpenseNotAvailable = -708;

        public string SeedKey => "reports";

        /// <summary>After the expenses, which the reports refer to.</summary>
        public int Order => 130;

        public void Load(DataStore store, JToken seed)
        {
            store.ReportForm = seed?["form"]?.ToObject<ReportFormDefinition>() ?? new ReportFormDefinition();
            store.Approvers = seed?["approvers"]?.ToObject<List<ApproverLink>>() ?? new List<ApproverLink>();
            store.Reports = seed?["reports"]?.ToObject<List<Report>>() ?? new List<Report>();
            // Expenses that sit on the seeded reports.
            foreach (Expense expense in seed?["expenses"]?.ToObject<List<Expense>>() ?? new List<Expense>())
            {
                foreach (ExpenseItem item in expense.ExpenseItems)
                {
                    ExpensesArea.Compute(store, store.GetEmployee(expense.EmployeeId), item);
                }
                store.Expenses.Add(expense);
            }
            foreach (Report report in store.Reports)
            {
                foreach (Expense expense in store.ExpensesOfReport(report))
                {
                    expense.IsEditable = report.IsOpenForChanges;
                }
            }
        }

        public class ReportRequest
        {
            public string Name { get; set; }
            public JObject Values { get; set; }
            public string ReportAllocationTemplateLinkID { get; set; }
            public List<int> ExpenseIds { get; set; }
        }

        public class ApprovalRequest
        {
            public string Comment { get; set; }
            public List<ItemDecision> Items { get; set; } = new List<ItemDecision>();
        }

        public class ItemDecision
        {
            public int ExpenseItemId { get; set; }
            public bool IsAccepted { get; set; }
        }

        public void Map(WebApplication app, DataStore store)
        {
            app.MapGet("/api/reports/form", (HttpContext context) => store.WithUser(context, user => Api.Json(new
            {
                store.ReportForm.Fields,
                store.ReportForm.TemplateTitle,
                Templates = store.ReportForm.Templates.Select(t => new { t.Id, t.Name }).ToList(),
            })));

            app.MapGet("/api/reports/templates/{id:int}/dimensions", (HttpContext context, int id) => store.WithUser(context, user =>
            {
                AllocationTemplate template = store.ReportForm.Templates.FirstOrDefault(t => t.Id == id);
                return template == null
                    ? Api.Error(StatusCodes.Status404NotFound, MissingValue, "This allocation template is not known.")
                    : Api.Json(template.Dimensions);
            }));

            // The employee's reports: open (not settled) or settled, newest first.
            app.MapGet("/api/reports", (HttpContext context, string type) => store.WithUser(context, user =>
            {
                lock (store.Sync)
                {
                    List<Report> own = store.Reports.Where(r => r.EmployeeId == user.Id).ToList();
                    bool settled = type == "settled";
                    return Api.Json(new
                    {
                        Reports = own.Where(r => (r.ApprovalStatus == Report.Statuses.Settled) == settled)
                            .OrderByDescending(r => r.Created).ThenByDescending(r => r.Id)
                            .Select(r => View(store, user, r)).ToList(),
                        SettledCount = own.Count(r => r.ApprovalStatus == Report.Statuses.Settled),
                    });
                }
            }));

            // The reports waiting for the user's decision.
            app.MapGet("/api/reports/approvals", (HttpContext context) => store.WithUser(context, user =>
            {
                lock (store.Sync)
                {
                    return Api.Json(new
                    {
                        Reports = store.Reports.Where(r => r.ApproverId == user.Id && r.ApprovalStatus == Report.Statuses.Pending && r.EmployeeId != user.Id)
                            .OrderBy(r => r.History.LastOrDefault()?.Date ?? r.Created)
                            .Select(r => View(store, user, r)).ToList(),
                    });
                }
            }));

            app.MapGet("/api/reports/{id:int}", (HttpContext context, int id) => store.WithUser(context, user =>
                WithReport(store, user, id, true, report => Api.Json(View(store, user, report)))));

            app.MapGet("/api/reports/{id:int}/expenses", (HttpContext context, int id) => store.WithUser(context, user =>
                WithReport(store, user, id, true, report => Api.Json(store.ExpensesOfReport(report).OrderBy(e => e.ExpenseItems.Select(i => i.Date).Min()).Select(e => DataStore.ExpenseView(context, e)).ToList()))));

            app.MapGet("/api/reports/{id:int}/history", (HttpContext context, int id) => store.WithUser(context, user =>
                WithReport(store, user, id, true, report => Api.Json(report.History))));

            app.MapPost("/api/reports", async (HttpContext context) =>
            {
                var request = await Api.ReadAsync<ReportRequest>(context.Request);
                return store.WithUser(context, user =>
                {
                    lock (store.Sync)
                    {
                        var report = new Report
                        {
                            Id = store.NewId(),
                            EmployeeId = user.Id,
                            Created = DateTime.Now,
                        };
                        IResult refused = Apply(store, user, report, request);
                        if (refused != null) return refused;
                        store.Reports.Add(report);
                        report.History.Add(Entry(store, context, report.ApprovalStatus, null));
                        return Api.Json(View(store, user, report), StatusCodes.Status201Created);
                    }
                });
            });

            app.MapPut("/api/reports/{id:int}", async (HttpContext context, int id) =>
            {
                var request = await Api.ReadAsync<ReportRequest>(context.Request);
                return store.WithUser(context, user => WithOwnReport(store, user, id, report =>
                    Apply(store, user, report, request) ?? Api.Json(View(store, user, report))));
            });

            // Takes an expense off the report; it is the employee's own again.
            app.MapDelete("/api/reports/{id:int}/expenses/{expenseId:int}", (HttpContext context, int id, int expenseId) => store.WithUser(context, user => WithOwnReport(store, user, id, report =>
            {
                Expense expense = store.ExpensesOfReport(report).FirstOrDefault(e => e.Id == expenseId);
                if (expense == null) return Api.Error(StatusCodes.Status404NotFound, ExpenseNotAvailable, "This expense is not on the report.");
                expense.ReportId = 0;
                expense.IsEditable = true;
                return Api.Json(View(store, user, report));
            })));

            // Sends the report to the employee's approver.
            app.MapPost("/api/reports/{id:int}/submit", (HttpContext context, int id) => store.WithUser(context, user => WithOwnReport(store, user, id, report =>
            {
                List<Expense> expenses = store.ExpensesOfReport(report).ToList();
                if (expenses.Count == 0) return Api.Error(StatusCodes.Status400BadRequest, MissingValue, "A report needs at least one expense.");
                string missing = MissingField(store, report);
                if (missing != null) return Api.Error(StatusCodes.Status400BadRequest, MissingValue, missing);
                int approver = store.ApproverOf(user);
                if (approver == 0 || store.GetEmployee(approver) == null) return Api.Error(StatusCodes.Status409Conflict, NoApprover, "Nobody is set to approve your reports.");
                Session session = store.SessionOf(context);
                report.ApprovalStatus = Report.Statuses.Pending;
                report.ReceiptStatus = Report.Statuses.ReceiptsSubmitted;
                report.ApproverId = approver;
                report.ApprovalComment = null;
                report.IsPresubmitted = session != null && session.EmployeeId != session.ActingId;
                foreach (Expense expense in expenses)
                {
                    expense.IsEditable = false;
                    foreach (ExpenseItem item in expense.ExpenseItems)
                    {
                        item.MainStatus = "Submitted";
                        item.ReceiptStatus = "Submitted";
                        item.IsEditable = false;
                    }
                }
                report.History.Add(Entry(store, context, report.ApprovalStatus, null));
                return Api.Json(View(store, user, report));
            })));

            // The approver's decision: approved when every item is accepted, rejected otherwise.
            app.MapPost("/api/reports/{id:int}/approval", async (HttpContext context, int id) =>
            {
                var request = await Api.ReadAsync<ApprovalRequest>(context.Request) ?? new ApprovalRequest();
                return store.WithUser(context, user =>
                {
                    lock (store.Sync)
                    {
                        Report report = store.GetReport(id);
                        if (report == null) return Api.Error(StatusCodes.Status404NotFound, UnknownReport, "This report is not known.");
                        if (report.ApproverId != user.Id || report.ApprovalStatus != Report.Statuses.Pending || report.EmployeeId == user.Id)
                        {
                            return Api.Error(StatusCodes.Status403Forbidden, NotTheApprover, "This report is not waiting for your approval.");
                        }
                        List<Expense> expenses = store.ExpensesOfReport(report).ToList();
                        var rejected = new HashSet<int>((request.Items ?? new List<ItemDecision>()).Where(d => !d.IsAccepted).Select(d => d.ExpenseItemId));
                        bool approved = !expenses.SelectMany(e => e.ExpenseItems).Any(i => rejected.Contains(i.Id));
                        if (!approved && string.IsNullOrWhiteSpace(request.Comment) && (string)store.SettingOf(user, "REPApprovalRejectionComment") == "MANDATORY")
                        {
                            return Api.Error(StatusCodes.Status400BadRequest, CommentRequired, "Please say why the report is rejected.");
                        }
                        foreach (ExpenseItem item in expenses.SelectMany(e => e.ExpenseItems))
                        {
                            item.MainStatus = rejected.Contains(item.Id) ? "Rejected" : "Authorized";
                        }
                        report.ApprovalStatus = approved ? Report.Statuses.Approved : Report.Statuses.Rejected;
                        report.ApprovalComment = request.Comment;
                        report.IsPresubmitted = false;
                        if (approved)
                        {
                            // Checked in when every expense has its receipt (or the report carries receipts).
                            bool receiptsIn = report.Receipts.Count > 0 || expenses.All(e => e.Receipts.Count > 0);
                            report.ReceiptStatus = receiptsIn ? Report.Statuses.CheckedIn : Report.Statuses.NotForwarded;
                            foreach (Expense expense in expenses)
                            {
                                foreach (ExpenseItem item in expense.ExpenseItems)
                                {
                                    item.ReceiptStatus = receiptsIn || expense.Receipts.Count > 0 ? "Authorized" : "Rejected";
                                }
                            }
                        }
                        else
                        {
                            // Back to the employee to mend and send again.
                            foreach (Expense expense in expenses)
                            {
                                expense.IsEditable = true;
                                foreach (ExpenseItem item in expense.ExpenseItems)
                                {
                                    item.IsEditable = true;
                                }
                            }
                        }
                        report.History.Add(Entry(store, context, report.ApprovalStatus, request.Comment));
                        return Api.Json(View(store, user, report));
                    }
                });
            });

            app.MapGet("/api/reports/{id:int}/receipts", (HttpContext context, int id) => store.WithUser(context, user =>
                WithReport(store, user, id, true, report => Api.Json(report.Receipts.Select(r => ReceiptView(context, report, r)).ToList()))));

            app.MapPost("/api/reports/{id:int}/receipts", async (HttpContext context, int id) =>
            {
                var upload = await Api.ReadAsync<ExpensesArea.ReceiptUpload>(context.Request);
                return store.WithUser(context, user => WithOwnReport(store, user, id, report =>
                {
                    if (string.IsNullOrEmpty(upload?.base64)) return Api.Error(StatusCodes.Status400BadRequest, MissingValue, "No receipt file was sent.");
                    var receipt = new StoredReceipt
                    {
                        AttachmentId = store.NewId(),
                        EmployeeId = user.Id,
                        AttachmentOriginalName = upload.AttachmentOriginalName,
                        AttachmentType = string.IsNullOrEmpty(upload.AttachmentType) ? "image/jpeg" : upload.AttachmentType,
                        Base64 = upload.base64,
                        IsCaptured = upload.IsCaptured,
                    };
                    report.Receipts.Add(receipt);
                    return Api.Json(ReceiptView(context, report, receipt), StatusCodes.Status201Created);
                }));
            });

            app.MapDelete("/api/reports/{id:int}/receipts/{attachmentId:int}", (HttpContext context, int id, int attachmentId) => store.WithUser(context, user => WithOwnReport(store, user, id, report =>
            {
                StoredReceipt receipt = report.Receipts.FirstOrDefault(r => r.AttachmentId == attachmentId);
                if (receipt == null) return Api.Error(StatusCodes.Status404NotFound, ExpensesArea.UnknownReceipt, "This receipt is not on the report.");
                report.Receipts.Remove(receipt);
                return Results.NoContent();
            })));

            app.MapGet("/api/files/reports/{id:int}/receipts/{attachmentId:int}", (HttpContext context, int id, int attachmentId) => store.WithUser(context, user =>
                WithReport(store, user, id, true, report =>
                {
                    StoredReceipt receipt = report.Receipts.FirstOrDefault(r => r.AttachmentId == attachmentId);
                    return receipt == null
                        ? Api.Error(StatusCodes.Status404NotFound, ExpensesArea.UnknownReceipt, "This receipt is not known.")
                        : Results.File(Convert.FromBase64String(receipt.Base64 ?? string.Empty), receipt.AttachmentType, receipt.AttachmentOriginalName);
                })));
        }

        /// <summary>
        /// Takes the name, field values, template and expenses of a request into a report the employee
        /// may change; answers the refusal, or null when all was taken.
        /// </summary>
        static IResult Apply(DataStore store, Employee user, Report report, ReportRequest request)
        {
            if (request == null || string.IsNullOrWhiteSpace(request.Name))
            {
                return Api.Error(StatusCodes.Status400BadRequest, MissingValue, "The report needs a name.");
            }
            List<int> ids = (request.ExpenseIds ?? new List<int>()).Distinct().ToList();
            var expenses = new List<Expense>();
            foreach (int expenseId in ids)
            {
                Expense expense = store.Expenses.FirstOrDefault(e => e.Id == expenseId && e.EmployeeId == user.Id);
                Report current = expense == null || expense.ReportId == 0 ? null : store.GetReport(expense.ReportId);
                if (expense == null || expense.IsPrivate || (current != null && current != report && !current.IsOpenForChanges))
                {
                    return Api.Error(StatusCodes.Status409Conflict, ExpenseNotAvailable, "An expense cannot go on this report (it is private, unknown or on a submitted report).");
                }
                expenses.Add(expense);
            }
            int max = (int?)store.SettingOf(user, "REPMaxNbrExpenses") ?? 0;
            if (max > 0 && expenses.Sum(e => Math.Max(1, e.ExpenseItems.Count)) > max)
            {
                return Api.Error(StatusCodes.Status400BadRequest, TooManyExpenses, "A report holds at most " + max + " expenses.");
            }
            report.Name = request.Name.Trim();
            report.Values = request.Values ?? new JObject();
            report.ReportAllocationTemplateLinkID = request.ReportAllocationTemplateLinkID;
            foreach (Expense expense in store.ExpensesOfReport(report).Where(e => !ids.Contains(e.Id)).ToList())
            {
                expense.ReportId = 0;
                expense.IsEditable = true;
            }
            foreach (Expense expense in expenses)
            {
                expense.ReportId = report.Id;
                expense.IsEditable = true;
            }
            return null;
        }

        /// <summary>The title of the first mandatory form field the report leaves empty, as a message; null when none.</summary>
        static string MissingField(DataStore store, Report report)
        {
            foreach (JObject field in store.ReportForm.Fields.Where(f => (string)(f["permission"] ?? f["Permission"]) == "Mandatory"))
            {
                string name = (string)(field["name"] ?? field["Name"]);
                if (name == "Name") continue;
                JToken value = report.Values?[name];
                if (value == null || value.Type == JTokenType.Null || (value.Type == JTokenType.String && string.IsNullOrWhiteSpace((string)value)))
                {
                    return (string)(field["title"] ?? field["Title"] ?? name) + " is missing.";
                }
            }
            return null;
        }

        static ReportHistoryEntry Entry(DataStore store, HttpContext context, string status, string comment)
        {
            Session session = store.SessionOf(context);
            return new ReportHistoryEntry
            {
                Date = DateTime.Now,
                Status = status,
                EmployeeName = session == null ? null : store.GetEmployee(session.EmployeeId)?.Name,
                Comment = comment,
            };
        }

        /// <summary>The report as the client sees it: totals, dates and policy from its expenses.</summary>
        static object View(DataStore store, Employee viewer, Report report)
        {
            Employee owner = store.GetEmployee(report.EmployeeId);
            List<Expense> expenses = store.ExpensesOfReport(report).ToList();
            List<ExpenseItem> items = expenses.SelectMany(e => e.ExpenseItems).ToList();
            List<DateTime> dates = items.Where(i => i.Date.HasValue).Select(i => i.Date.Value).ToList();
            string policy = items.Any(i => i.PolicyRule == "VIOLATION") ? "BLOCK" : items.Any(i => i.PolicyRule == "WARNING") ? "WARNING" : "APPROVED";
            return new
            {
                report.Id,
                report.Name,
                EmployeeName = owner?.Name,
                DateFrom = dates.Count == 0 ? (DateTime?)null : dates.Min(),
                DateTo = dates.Count == 0 ? (DateTime?)null : dates.Max(),
                Amount = items.Sum(i => i.AmountCC),
                CurrencyIso = store.GetCurrency(owner?.CurrencyId ?? 0)?.Iso,
                report.ApprovalStatus,
                report.ReceiptStatus,
                report.IsPresubmitted,
                PolicyRule = policy,
                ExpenseCount = expenses.Count,
                NumberReceipts = report.Receipts.Count,
                report.ApprovalComment,
                report.Values,
                report.ReportAllocationTemplateLinkID,
                IsEditable = viewer.Id == report.EmployeeId && report.IsOpenForChanges,
            };
        }

        static object ReceiptView(HttpContext context, Report report, StoredReceipt receipt)
        {
            string path = WebArea.Absolute(context, "/api/files/reports/" + report.Id + "/receipts/" + receipt.AttachmentId);
            return new
            {
                receipt.AttachmentId,
                AttachmentPath = path,
                receipt.AttachmentOriginalName,
                receipt.AttachmentType,
                ThumbnailPath = receipt.AttachmentType.StartsWith("image/") ? path : null,
                receipt.IsCaptured,
            };
        }

        /// <summary>Runs <paramref name="action"/> on a report the user owns or (when <paramref name="orApprover"/>) approves.</summary>
        static IResult WithReport(DataStore store, Employee user, int id, bool orApprover, Func<Report, IResult> action)
        {
            lock (store.Sync)
            {
                Report report = store.GetReport(id);
                bool visible = report != null && (report.EmployeeId == user.Id || (orApprover && report.ApproverId == user.Id && report.ApprovalStatus != Report.Statuses.Draft));
                return visible ? action(report) : Api.Error(StatusCodes.Status404NotFound, UnknownReport, "This report is not known.");
            }
        }

        /// <summary>Runs a change on a report of the user that is still open for changes.</summary>
        static IResult WithOwnReport(DataStore store, Employee user, int id, Func<Report, IResult> action)
        {
            return WithReport(store, user, id, false, report => report.IsOpenForChanges
                ? action(report)
                : Api.Error(StatusCodes.Status409Conflict, NotEditable, "This report is submitted and cannot be changed."));
        }
    }
}
