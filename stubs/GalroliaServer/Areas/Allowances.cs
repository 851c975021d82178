using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace GalroliaServer
{
    /// <summary>The per diem of a country (company currency): full day, partial day (over 8 hours), overnight flat rate.</summary>
    public class AllowanceRate
    {
        public int CountryId { get; set; }
        public decimal FullDay { get; set; }
        public decimal PartialDay { get; set; }
        public decimal Lodging { get; set; }
    }

    /// <summary>One part of an allowance: a span within one day in one country, its flags and its amount.</summary>
    public class AllowanceSegment
    {
        public int Id { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public int CountryId { get; set; }
        public string Location { get; set; }
        public bool Breakfast { get; set; }
        public bool Lunch { get; set; }
        public bool Dinner { get; set; }
        public bool Lodging { get; set; }
        public bool WorkNight { get; set; }
        public bool Info { get; set; }
        public bool Indicator7 { get; set; }
        public bool Indicator8 { get; set; }
        public bool Indicator9 { get; set; }
        public bool Indicator10 { get; set; }
        public decimal Amount { get; set; }
        public int CurrencyId { get; set; }

        public AllowanceSegment CopyFlagsTo(AllowanceSegment other)
        {
            other.Location = Location;
            other.Breakfast = Breakfast; other.Lunch = Lunch; other.Dinner = Dinner; other.Lodging = Lodging;
            other.WorkNight = WorkNight; other.Info = Info;
            other.Indicator7 = Indicator7; other.Indicator8 = Indicator8; other.Indicator9 = Indicator9; other.Indicator10 = Indicator10;
            return other;
        }
    }

    /// <summary>An allowance (per diem) of an employee, kept with the expenses (Kind "Allowance").</summary>
    public class AllowanceExpense : Expense
    {
        public string Kind => "Allowance";
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public int CountryId { get; set; }
        public string Location { get; set; }
        public List<AllowanceSegment> Segments { get; set; } = new List<AllowanceSegment>();
    }

    public partial class DataStore
    {
        public List<AllowanceRate> AllowanceRates { get; set; } = new List<AllowanceRate>();
        /// <summary>Share of the full-day rate taken off for each meal provided.</summary>
        public decimal BreakfastDeduction { get; set; } = 0.2m;
        public decimal MealDeduction { get; set; } = 0.4m;
    }

    /// <summary>
    /// Allowances: created from a span and a country (split per calendar day), segments added in
    /// other countries, segments changed or deleted; every change recomputes each segment's per
    /// diem (full or partial day by hours, less meals provided, plus the overnight rate) and the total.
    /// </summary>
    public class AllowancesArea : IArea
    {
        public const int MissingValue = -751;
        public const int UnknownAllowance = -752;

        public string SeedKey => "allowances";

        public int Order => 126;

        public void Load(DataStore store, JToken seed)
        {
            if (seed == null) return;
            store.AddCompanyPreferences(seed["preferences"]);
            store.AddLabelTexts(seed["labels"]);
            store.AllowanceRates = seed["rates"]?.ToObject<List<AllowanceRate>>() ?? new List<AllowanceRate>();
            store.BreakfastDeduction = seed["breakfastDeduction"]?.Value<decimal>() ?? store.BreakfastDeduction;
            store.MealDeduction = seed["mealDeduction"]?.Value<decimal>() ?? store.MealDeduction;
        }

        public class AllowanceRequest
        {
            public DateTime? DateFrom { get; set; }
            public DateTime? DateTo { get; set; }
            public int CountryId { get; set; }
            public string Location { get; set; }
            public List<AllowanceSegment> Segments { get; set; } = new List<AllowanceSegment>();
            public ExpenseItem Item { get; set; }
        }

        public void Map(WebApplication app, DataStore store)
        {
            app.MapPost("/api/allowances", async (HttpContext context) =>
            {
                var request = await Api.ReadAsync<AllowanceRequest>(context.Request);
                return store.WithUser(context, user =>
                {
                    lock (store.Sync)
                    {
                        string error = Check(store, request?.DateFrom, request?.DateTo, request?.CountryId ?? 0);
                        if (error != null) return Api.Error(StatusCodes.Status400BadRequest, MissingValue, error);
                        var allowance = new AllowanceExpense
                        {
                            Id = store.NewId(),
                            EmployeeId = user.Id,
                            Created = DateTime.Now,
                            DateFrom = request.DateFrom,
                            DateTo = request.DateTo,
                            CountryId = request.CountryId,
                            Location = request.Location,
                        };
                        allowance.Segments = SplitPerDay(store, new AllowanceSegment { DateFrom = request.DateFrom, DateTo = request.DateTo, CountryId = request.CountryId, Location = request.Location });
                        ExpenseItem sent = request.Item ?? new ExpenseItem();
                        allowance.ExpenseItems.Add(new ExpenseItem { Id = store.NewId(), Date = request.DateFrom.Value.Date, CountryId = request.CountryId, CurrencyId = user.CurrencyId, Comment = sent.Comment, Values = sent.Values ?? new JObject() });
                        Recompute(store, user, allowance);
                        store.Expenses.Add(allowance);
                        return Api.Json(allowance, StatusCodes.Status201Created);
                    }
                });
            });

            app.MapGet("/api/allowances/{id:int}", (HttpContext context, int id) => store.WithUser(context, user =>
                WithAllowance(store, user, id, false, allowance => Api.Json(allowance))));

            app.MapPost("/api/allowances/{id:int}/segments", async (HttpContext context, int id) =>
            {
                var leg = await Api.ReadAsync<AllowanceSegment>(context.Request);
                return store.WithUser(context, user => WithAllowance(store, user, id, true, allowance =>
                {
                    string error = Check(store, leg?.DateFrom, leg?.DateTo, leg?.CountryId ?? 0);
                    if (error != null) return Api.Error(StatusCodes.Status400BadRequest, MissingValue, error);
                    if (leg.DateFrom < allowance.DateFrom)
                    {
                        return Api.Error(StatusCodes.Status400BadRequest, MissingValue, "A segment cannot start before the allowance.");
                    }
                    var kept = new List<AllowanceSegment>();
                    foreach (AllowanceSegment segment in allowance.Segments)
                    {
                        if (segment.DateTo <= leg.DateFrom || segment.DateFrom >= leg.DateTo)
                        {
                            kept.Add(segment);
                        }
                        else if (segment.DateFrom < leg.DateFrom)
                        {
                            segment.DateTo = leg.DateFrom;
                            kept.Add(segment);
                        }
                        else if (segment.DateTo > leg.DateTo)
                        {
                            segment.DateFrom = leg.DateTo;
                            kept.Add(segment);
                        }
                    }
                    kept.AddRange(SplitPerDay(store, leg));
                    allowance.Segments = kept.OrderBy(s => s.DateFrom).ToList();
                    allowance.DateTo = allowance.Segments.Max(s => s.DateTo);
                    Recompute(store, user, allowance);
                    return Api.Json(allowance, StatusCodes.Status201Created);
                }));
            });

            app.MapPut("/api/allowances/{id:int}", async (HttpContext context, int id) =>
            {
                var request = await Api.ReadAsync<AllowanceRequest>(context.Request);
                return store.WithUser(context, user => WithAllowance(store, user, id, true, allowance =>
                {
                    List<AllowanceSegment> sent = request?.Segments ?? new List<AllowanceSegment>();
                    if (sent.Count == 0)
                    {
                        return Api.Error(StatusCodes.Status400BadRequest, MissingValue, "An allowance needs at least one segment.");
                    }
                    foreach (AllowanceSegment segment in sent)
                    {
                        string error = Check(store, segment.DateFrom, segment.DateTo, segment.CountryId);
                        if (error != null) return Api.Error(StatusCodes.Status400BadRequest, MissingValue, error);
                        if (segment.Id == 0) segment.Id = store.NewId();
                    }
                    allowance.Segments = sent.OrderBy(s => s.DateFrom).ToList();
                    allowance.DateFrom = allowance.Segments.Min(s => s.DateFrom);
                    allowance.DateTo = allowance.Segments.Max(s => s.DateTo);
                    Recompute(store, user, allowance);
                    return Api.Json(allowance);
                }));
            });
        }

        static string Check(DataStore store, DateTime? from, DateTime? to, int countryId)
        {
            if (from == null || to == null) return "The start and the end are missing.";
            if (to <= from) return "The end must be after the start.";
            if (store.GetCountry(countryId) == null) return "The country is missing.";
            return null;
        }

        /// <summary>A span cut at every midnight into segments of one day (the flags of the span on each).</summary>
        static List<AllowanceSegment> SplitPerDay(DataStore store, AllowanceSegment span)
        {
            var segments = new List<AllowanceSegment>();
            DateTime start = span.DateFrom.Value;
            while (start < span.DateTo.Value)
            {
                DateTime end = start.Date.AddDays(1) < span.DateTo.Value ? start.Date.AddDays(1) : span.DateTo.Value;
                segments.Add(span.CopyFlagsTo(new AllowanceSegment { Id = store.NewId(), DateFrom = start, DateTo = end, CountryId = span.CountryId }));
                start = end;
            }
            return segments;
        }

        /// <summary>The country's rate, else its parent country's, else none.</summary>
        static AllowanceRate RateOf(DataStore store, int countryId)
        {
            AllowanceRate rate = store.AllowanceRates.FirstOrDefault(r => r.CountryId == countryId);
            Country country = store.GetCountry(countryId);
            return rate ?? (country != null && country.ParentId != 0 ? RateOf(store, country.ParentId) : new AllowanceRate { CountryId = countryId });
        }

        /// <summary>Each segment's per diem (in the employee's currency) and the total on the item.</summary>
        internal static void Recompute(DataStore store, Employee user, AllowanceExpense allowance)
        {
            decimal userRate = store.GetCurrency(user.CurrencyId)?.Rate ?? 1m;
            foreach (AllowanceSegment segment in allowance.Segments)
            {
                AllowanceRate rate = RateOf(store, segment.CountryId);
                double hours = (segment.DateTo.Value - segment.DateFrom.Value).TotalHours;
                decimal day = hours >= 24d ? rate.FullDay : hours > 8d ? rate.PartialDay : 0m;
                decimal deductions = (segment.Breakfast ? store.BreakfastDeduction : 0m) + (segment.Lunch ? store.MealDeduction : 0m) + (segment.Dinner ? store.MealDeduction : 0m);
                decimal amount = Math.Max(0m, day - deductions * rate.FullDay) + (segment.Lodging ? rate.Lodging : 0m);
                segment.Amount = Math.Round(userRate == 0m ? amount : amount / userRate, 2, MidpointRounding.AwayFromZero);
                segment.CurrencyId = user.CurrencyId;
            }
            ExpenseItem item = allowance.ExpenseItems.First();
            item.AmountLC = item.AmountCC = allowance.Segments.Sum(s => s.Amount);
            item.CurrencyId = user.CurrencyId;
            item.Date = allowance.DateFrom?.Date;
            Country country = store.GetCountry(allowance.CountryId);
            item.MerchantName = string.IsNullOrEmpty(allowance.Location) ? country?.Name : allowance.Location;
        }

        static IResult WithAllowance(DataStore store, Employee user, int id, bool change, Func<AllowanceExpense, IResult> action)
        {
            lock (store.Sync)
            {
                AllowanceExpense allowance = store.Expenses.OfType<AllowanceExpense>().FirstOrDefault(a => a.Id == id && a.EmployeeId == user.Id);
                if (allowance == null)
                {
                    return Api.Error(StatusCodes.Status404NotFound, UnknownAllowance, "This allowance is not known.");
                }
                if (change && (!allowance.IsEditable || allowance.ReportId != 0))
                {
                    return Api.Error(StatusCodes.Status409Conflict, ExpensesArea.NotEditable, "This allowance is on a report and cannot be changed.");
                }
                return action(allowance);
            }
        }
    }
}
