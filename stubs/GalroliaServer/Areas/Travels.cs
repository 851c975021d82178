using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace GalroliaServer
{
    /// <summary>A travel request of an employee, decided by the employee's approver.</summary>
    public class TravelRequest
    {
        public int Id { get; set; }
        public int EmployeeId { get; set; }
        public string Name { get; set; }
        public string Destination { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        /// <summary>PENDING, APPROVED or REJECTED.</summary>
        public string Status { get; set; } = "PENDING";
        public string Comment { get; set; }
        public List<TravelBooking> Flights { get; set; } = new List<TravelBooking>();
        public List<TravelBooking> Stays { get; set; } = new List<TravelBooking>();
        public List<TravelBooking> CarRentals { get; set; } = new List<TravelBooking>();
    }

    public class TravelBooking
    {
        public string Description { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        /// <summary>In the company's currency.</summary>
        public decimal Amount { get; set; }
    }

    public partial class DataStore
    {
        public List<TravelRequest> TravelRequests { get; set; } = new List<TravelRequest>();
    }

    /// <summary>Travel requests: the approver's list and decision (approve, or reject with a comment).</summary>
    public class TravelsArea : IArea
    {
        public const int UnknownTravel = -801;
        public const int NotTheApprover = -802;
        public const int CommentRequired = -803;

        public string SeedKey => "travels";

        public void Load(DataStore store, JToken seed)
        {
            store.TravelRequests = seed?["requests"]?.ToObject<List<TravelRequest>>() ?? new List<TravelRequest>();
        }

        public class DecisionRequest
        {
            public bool Accepted { get; set; }
            public string Comment { get; set; }
        }

        /// <summary>May the user decide on the request: the employee's approver, allowed to approve travel.</summary>
        static bool IsApproverOf(DataStore store, Employee user, TravelRequest request)
        {
            Employee employee = store.GetEmployee(request.EmployeeId);
            return employee != null && employee.Id != user.Id && store.ApproverOf(employee) == user.Id
                && (bool?)store.SettingOf(user, "CanApproveTravel") == true;
        }

        public void Map(WebApplication app, DataStore store)
        {
            app.MapGet("/api/travels/approvals", (HttpContext context) => store.WithUser(context, user =>
            {
                lock (store.Sync)
                {
                    string currency = store.Currencies.FirstOrDefault(c => c.Rate == 1m)?.Iso;
                    return Api.Json(store.TravelRequests.Where(t => t.Status == "PENDING" && IsApproverOf(store, user, t))
                        .OrderBy(t => t.DateFrom)
                        .Select(t => new
                        {
                            EmployeeName = store.GetEmployee(t.EmployeeId)?.Name,
                            Travel = new
                            {
                                t.Id,
                                t.Name,
                                t.Destination,
                                t.DateFrom,
                                t.DateTo,
                                EstimatedAmount = t.Flights.Concat(t.Stays).Concat(t.CarRentals).Sum(b => b.Amount),
                                CurrencyIso = currency,
                                t.Flights,
                                t.Stays,
                                t.CarRentals,
                                IsEditable = false,
                            },
                        }).ToList());
                }
            }));

            app.MapPost("/api/travels/{id:int}/approval", async (HttpContext context, int id) =>
            {
                var request = await Api.ReadAsync<DecisionRequest>(context.Request) ?? new DecisionRequest();
                return store.WithUser(context, user =>
                {
                    lock (store.Sync)
                    {
                        TravelRequest travel = store.TravelRequests.FirstOrDefault(t => t.Id == id);
                        if (travel == null) return Api.Error(StatusCodes.Status404NotFound, UnknownTravel, "This travel request is not known.");
                        if (travel.Status != "PENDING" || !IsApproverOf(store, user, travel))
                        {
                            return Api.Error(StatusCodes.Status403Forbidden, NotTheApprover, "This travel request is not waiting for your approval.");
                        }
                        if (!request.Accepted && string.IsNullOrWhiteSpace(request.Comment) && (string)store.SettingOf(user, "REPApprovalRejectionComment") == "MANDATORY")
                        {
                            return Api.Error(StatusCodes.Status400BadRequest, CommentRequired, "Please say why the travel request is rejected.");
                        }
                        travel.Status = request.Accepted ? "APPROVED" : "REJECTED";
                        travel.Comment = request.Comment;
                        return Results.NoContent();
                    }
                });
            });
        }
    }
}
