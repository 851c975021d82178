using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace GalroliaServer
{
    public class AttendeeAddress
    {
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
    }

    /// <summary>An attendee: an employee, a person entered on a form, or an entry of a register (HCP, students).</summary>
    public class Attendee
    {
        public int Id { get; set; }
        /// <summary>Common 0, BusinessAttendee 1, HcpAttendee 2, StudentAttendee 3, Merchant 4, Customer 5, Supplier 6, Other 7.</summary>
        public int Type { get; set; }
        public int EmployeeId { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string CompanyName { get; set; }
        public string ZipCode { get; set; }
        public List<AttendeeAddress> Addresses { get; set; } = new List<AttendeeAddress>();

        public Attendee Copy() => (Attendee)MemberwiseClone();

        public bool IsSamePerson(Attendee other)
        {
            if (EmployeeId > 0 || other.EmployeeId > 0) return EmployeeId == other.EmployeeId;
            return string.Equals((Firstname + " " + Lastname).Trim(), (other.Firstname + " " + other.Lastname).Trim(), StringComparison.OrdinalIgnoreCase)
                && string.Equals(CompanyName ?? string.Empty, other.CompanyName ?? string.Empty, StringComparison.OrdinalIgnoreCase);
        }
    }

    public partial class DataStore
    {
        /// <summary>The registers searched for related persons (HCP and student entries).</summary>
        public List<Attendee> AttendeeRegister { get; set; } = new List<Attendee>();
        /// <summary>Attendees each employee added lately, most recent first.</summary>
        public Dictionary<int, List<Attendee>> RecentAttendees { get; } = new Dictionary<int, List<Attendee>>();
    }

    /// <summary>
    /// Attendees: the employee's recently used ones, register entries related to a person entered
    /// on a form (same type, name and zip code), and the attendees of an expense item (the same
    /// person is refused twice unless forced).
    /// </summary>
    public class AttendeesArea : IArea
    {
        public const int MissingValue = -851;
        public const int AlreadyAttending = -852;
        public const int UnknownItem = -853;
        const int RecentLimit = 20;

        public string SeedKey => "attendees";

        public int Order => 127;

        public void Load(DataStore store, JToken seed)
        {
            if (seed == null) return;
            store.AddCompanyPreferences(seed["preferences"]);
            store.AddLabelTexts(seed["labels"]);
            store.AttendeeRegister = seed["register"]?.ToObject<List<Attendee>>() ?? new List<Attendee>();
            foreach (JObject entry in seed["recent"]?.Children<JObject>() ?? Enumerable.Empty<JObject>())
            {
                store.RecentAttendees[(int)entry["employeeId"]] = entry["attendees"]?.ToObject<List<Attendee>>() ?? new List<Attendee>();
            }
        }

        public class AddRequest
        {
            public Attendee Attendee { get; set; }
            public bool Force { get; set; }
        }

        public void Map(WebApplication app, DataStore store)
        {
            app.MapGet("/api/attendees/recent", (HttpContext context) => store.WithUser(context, user =>
            {
                lock (store.Sync)
                {
                    return Api.Json(store.RecentAttendees.TryGetValue(user.Id, out List<Attendee> recent) ? recent : new List<Attendee>());
                }
            }));

            app.MapPost("/api/attendees/related", async (HttpContext context) =>
            {
                var person = await Api.ReadAsync<Attendee>(context.Request);
                return store.WithUser(context, user =>
                {
                    if (person == null || (string.IsNullOrWhiteSpace(person.Lastname) && string.IsNullOrWhiteSpace(person.ZipCode)))
                    {
                        return Api.Error(StatusCodes.Status400BadRequest, MissingValue, "A name or a zip code is needed to search.");
                    }
                    List<Attendee> related = store.AttendeeRegister.Where(a => a.Type == person.Type
                            && Matches(a.Lastname, person.Lastname) && Matches(a.Firstname, person.Firstname)
                            && (string.IsNullOrWhiteSpace(person.ZipCode) || a.ZipCode == person.ZipCode.Trim()))
                        .OrderBy(a => a.Lastname).ThenBy(a => a.Firstname).ToList();
                    return Api.Json(related);
                });
            });

            app.MapGet("/api/expense-items/{id:int}/attendees", (HttpContext context, int id) => store.WithUser(context, user => WithItem(store, user, id, (expense, list) => Api.Json(list))));

            app.MapPost("/api/expense-items/{id:int}/attendees", async (HttpContext context, int id) =>
            {
                var request = await Api.ReadAsync<AddRequest>(context.Request);
                return store.WithUser(context, user => WithItem(store, user, id, (expense, list) =>
                {
                    Attendee attendee = request?.Attendee;
                    if (attendee == null || (string.IsNullOrWhiteSpace(attendee.Firstname) && string.IsNullOrWhiteSpace(attendee.Lastname) && attendee.EmployeeId == 0))
                    {
                        return Api.Error(StatusCodes.Status400BadRequest, MissingValue, "The attendee's name is missing.");
                    }
                    if (attendee.EmployeeId > 0 && store.GetEmployee(attendee.EmployeeId) == null)
                    {
                        return Api.Error(StatusCodes.Status404NotFound, MissingValue, "This employee is not known.");
                    }
                    if (!expense.IsEditable || expense.ReportId != 0)
                    {
                        return Api.Error(StatusCodes.Status409Conflict, ExpensesArea.NotEditable, "This expense is on a report and cannot be changed.");
                    }
                    if (!request.Force && list.Any(a => a.IsSamePerson(attendee)))
                    {
                        return Api.Error(StatusCodes.Status409Conflict, AlreadyAttending, "This person is an attendee already.");
                    }
                    Attendee stored = attendee.Copy();
                    stored.Id = store.NewId();
                    list.Add(stored);
                    if (!store.RecentAttendees.TryGetValue(user.Id, out List<Attendee> recent))
                    {
                        store.RecentAttendees[user.Id] = recent = new List<Attendee>();
                    }
                    recent.RemoveAll(a => a.IsSamePerson(stored));
                    recent.Insert(0, stored);
                    if (recent.Count > RecentLimit) recent.RemoveRange(RecentLimit, recent.Count - RecentLimit);
                    return Api.Json(stored, StatusCodes.Status201Created);
                }));
            });

            app.MapDelete("/api/expense-items/{id:int}/attendees/{attendeeId:int}", (HttpContext context, int id, int attendeeId) => store.WithUser(context, user => WithItem(store, user, id, (expense, list) =>
            {
                list.RemoveAll(a => a.Id == attendeeId);
                return Results.NoContent();
            })));
        }

        static bool Matches(string value, string wanted)
        {
            return string.IsNullOrWhiteSpace(wanted) || (value ?? string.Empty).StartsWith(wanted.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Runs a read or change of an item's attendees (kept on the item as the client sends them).</summary>
        static IResult WithItem(DataStore store, Employee user, int itemId, Func<Expense, List<Attendee>, IResult> action)
        {
            lock (store.Sync)
            {
                Expense expense = store.Expenses.FirstOrDefault(e => e.EmployeeId == user.Id && e.ExpenseItems.Any(i => i.Id == itemId));
                if (expense == null)
                {
                    return Api.Error(StatusCodes.Status404NotFound, UnknownItem, "This expense item is not known.");
                }
                ExpenseItem item = expense.ExpenseItems.First(i => i.Id == itemId);
                List<Attendee> list = item.Attendees?.ToObject<List<Attendee>>() ?? new List<Attendee>();
                IResult result = action(expense, list);
                item.Attendees = JArray.FromObject(list);
                return result;
            }
        }
    }
}
