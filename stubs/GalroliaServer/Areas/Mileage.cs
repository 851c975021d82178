using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace GalroliaServer
{
    /// <summary>A vehicle of an employee: its rate categories and the odometer reading it started with.</summary>
    public class Vehicle
    {
        public int Id { get; set; }
        public int EmployeeId { get; set; }
        public string Name { get; set; }
        public string LicensePlateNumber { get; set; }
        public List<int> CategoryIds { get; set; } = new List<int>();
        public float InitialOdometer { get; set; }
        public DateTime InitialDate { get; set; }
    }

    /// <summary>A mileage rate category: the rate paid per distance unit, in the company's currency.</summary>
    public class VehicleCategory
    {
        public int Id { get; set; }
        public string MileageRateName { get; set; }
        public decimal Rate { get; set; }
    }

    /// <summary>A saved journey of an employee: a name and the gazetteer places it stops at.</summary>
    public class SavedJourney
    {
        public int Id { get; set; }
        public int EmployeeId { get; set; }
        public string Name { get; set; }
        public List<string> Stops { get; set; } = new List<string>();
    }

    /// <summary>One stop of a mileage and the distance from the stop before.</summary>
    public class MileageStop
    {
        public int Id { get; set; }
        public string LocationAliasName { get; set; }
        public string Address { get; set; }
        public string CountryIso { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Distance { get; set; }
    }

    /// <summary>A mileage or an odometer reading, kept with the employee's expenses (Kind "Mileage").</summary>
    public class MileageExpense : Expense
    {
        public string Kind => "Mileage";
        public bool IsOdometerMileage { get; set; }
        public int VehicleId { get; set; }
        public int VehicleCategoryId { get; set; }
        public List<MileageStop> Segments { get; set; } = new List<MileageStop>();
        public double TotalDistance { get; set; }
        public double CalculatedDistance { get; set; }
        public double PrivateDistance { get; set; }
        public int Passengers { get; set; }
        public double Consumption { get; set; }
        public bool IsSwitchOn { get; set; }
        public bool CommutingOneWay { get; set; }
        public float OdometerDistance { get; set; }
        /// <summary>When the vehicle's previous reading was recorded ("dd/MM/yyyy").</summary>
        public string OdometerDate { get; set; }
    }

    public partial class DataStore
    {
        public List<Vehicle> Vehicles { get; set; } = new List<Vehicle>();
        public List<VehicleCategory> VehicleCategories { get; set; } = new List<VehicleCategory>();
        public List<SavedJourney> Journeys { get; set; } = new List<SavedJourney>();
        /// <summary>The rate up to which mileage is tax free (company currency per unit; 0: none).</summary>
        public decimal MileageTaxFreeRate { get; set; }

        /// <summary>The odometer readings of a vehicle, oldest first.</summary>
        public List<MileageExpense> OdometerReadings(int vehicleId)
        {
            return Expenses.OfType<MileageExpense>().Where(m => m.IsOdometerMileage && m.VehicleId == vehicleId)
                .OrderBy(m => m.OdometerDistance).ThenBy(m => m.Id).ToList();
        }
    }

    /// <summary>
    /// Mileage: vehicles, saved journeys and favourite locations, the calculation (great-circle
    /// distance of each leg from the gazetteer coordinates, private part, commuting deduction,
    /// amount at the category's rate), mileages and odometer readings (each paid for the distance
    /// since the vehicle's previous reading).
    /// </summary>
    public class MileageArea : IArea
    {
        public const int MissingValue = -701;
        public const int OdometerTooLow = -702;
        public const int UnknownMileage = -703;
        public const int CannotDelete = -704;

        public string SeedKey => "mileage";

        /// <summary>After the expenses (its seeded mileages join them) and before the reports.</summary>
        public int Order => 125;

        public void Load(DataStore store, JToken seed)
        {
            if (seed == null) return;
            store.AddCompanyPreferences(seed["preferences"]);
            store.AddLabelTexts(seed["labels"]);
            store.Vehicles = seed["vehicles"]?.ToObject<List<Vehicle>>() ?? new List<Vehicle>();
            store.VehicleCategories = seed["categories"]?.ToObject<List<VehicleCategory>>() ?? new List<VehicleCategory>();
            store.Journeys = seed["journeys"]?.ToObject<List<SavedJourney>>() ?? new List<SavedJourney>();
            store.MileageTaxFreeRate = seed["taxFreeRate"]?.Value<decimal>() ?? 0m;
            foreach (JObject entry in seed["odometers"]?.Children<JObject>() ?? Enumerable.Empty<JObject>())
            {
                Employee employee = store.GetEmployee((int)entry["employeeId"]);
                var request = entry.ToObject<MileageRequest>();
                request.IsOdometerMileage = true;
                var reading = new MileageExpense { Id = (int)entry["id"], EmployeeId = employee.Id, Created = DateTime.Now };
                string error = ApplyOdometer(store, employee, reading, request);
                if (error != null) throw new InvalidOperationException("seed odometer " + reading.Id + ": " + error);
                store.Expenses.Add(reading);
            }
        }

        public class MileageRequest
        {
            public int Id { get; set; }
            public bool IsOdometerMileage { get; set; }
            public DateTime? Date { get; set; }
            public int VehicleId { get; set; }
            public int VehicleCategoryId { get; set; }
            public List<MileageStop> Segments { get; set; } = new List<MileageStop>();
            public double? Distance { get; set; }
            public double PrivateDistance { get; set; }
            public int Passengers { get; set; }
            public double Consumption { get; set; }
            public bool IsCommuting { get; set; }
            public bool CommutingOneWay { get; set; }
            public double CommutingDistance { get; set; }
            public float OdometerDistance { get; set; }
            public ExpenseItem Item { get; set; }
        }

        /// <summary>The result of a calculation, as the client reads it.</summary>
        public class Calculation
        {
            public List<double> Distances { get; set; } = new List<double>();
            public double CalculatedDistance { get; set; }
            public double Distance { get; set; }
            public double CommutingDeduction { get; set; }
            public double PaidDistance { get; set; }
            public decimal Rate { get; set; }
            public decimal Amount { get; set; }
            public string TaxableValueMsg { get; set; }
        }

        public void Map(WebApplication app, DataStore store)
        {
            app.MapGet("/api/mileage/vehicles", (HttpContext context) => store.WithUser(context, user =>
            {
                lock (store.Sync)
                {
                    return Api.Json(store.Vehicles.Where(v => v.EmployeeId == user.Id).Select(v => VehicleView(store, v)).ToList());
                }
            }));

            app.MapGet("/api/mileage/journeys", (HttpContext context) => store.WithUser(context, user =>
            {
                var journeys = new List<object>();
                foreach (SavedJourney journey in store.Journeys.Where(j => j.EmployeeId == user.Id))
                {
                    List<MileageStop> stops = journey.Stops.Select(store.GetPlace).Where(p => p != null).Select(StopOf).ToList();
                    Legs(store, stops);
                    journeys.Add(new
                    {
                        journey.Id,
                        journey.Name,
                        Itinerary = new { Departure = stops.FirstOrDefault()?.LocationAliasName, Arrival = stops.LastOrDefault()?.LocationAliasName },
                        TotalQuantity = Math.Round(stops.Sum(s => s.Distance), 1),
                        Segments = stops,
                    });
                }
                return Api.Json(journeys);
            }));

            app.MapGet("/api/mileage/locations", (HttpContext context, string search) => store.WithUser(context, user =>
            {
                string lower = (search ?? string.Empty).Trim().ToLowerInvariant();
                lock (store.Sync)
                {
                    IEnumerable<MileageStop> used = store.Expenses.OfType<MileageExpense>().Where(m => m.EmployeeId == user.Id).SelectMany(m => m.Segments);
                    IEnumerable<MileageStop> saved = store.Journeys.Where(j => j.EmployeeId == user.Id).SelectMany(j => j.Stops).Select(store.GetPlace).Where(p => p != null).Select(StopOf);
                    List<MileageStop> found = used.Concat(saved)
                        .Where(s => lower.Length == 0 || (s.LocationAliasName ?? string.Empty).ToLowerInvariant().Contains(lower) || (s.Address ?? string.Empty).ToLowerInvariant().Contains(lower))
                        .GroupBy(s => s.LocationAliasName + "|" + s.Address).Select(g => g.First())
                        .Select(s => new MileageStop { LocationAliasName = s.LocationAliasName, Address = s.Address, CountryIso = s.CountryIso, Latitude = s.Latitude, Longitude = s.Longitude })
                        .OrderBy(s => s.LocationAliasName).ToList();
                    return Api.Json(found);
                }
            }));

            app.MapPost("/api/mileage/calculate", async (HttpContext context) =>
            {
                var request = await Api.ReadAsync<MileageRequest>(context.Request);
                return store.WithUser(context, user =>
                {
                    lock (store.Sync)
                    {
                        Calculation calculation = Calculate(store, user, request, out string error);
                        return error != null ? Api.Error(StatusCodes.Status400BadRequest, MissingValue, error) : Api.Json(calculation);
                    }
                });
            });

            app.MapPost("/api/mileage", async (HttpContext context) =>
            {
                var request = await Api.ReadAsync<MileageRequest>(context.Request);
                return store.WithUser(context, user =>
                {
                    lock (store.Sync)
                    {
                        Calculation calculation = Calculate(store, user, request, out string error);
                        if (error != null)
                        {
                            return Api.Error(StatusCodes.Status400BadRequest, MissingValue, error);
                        }
                        var mileage = new MileageExpense { Id = store.NewId(), EmployeeId = user.Id, Created = DateTime.Now };
                        Store(store, user, mileage, request, calculation);
                        store.Expenses.Add(mileage);
                        return Api.Json(mileage, StatusCodes.Status201Created);
                    }
                });
            });

            app.MapPut("/api/mileage/{id:int}", async (HttpContext context, int id) =>
            {
                var request = await Api.ReadAsync<MileageRequest>(context.Request);
                return store.WithUser(context, user =>
                {
                    lock (store.Sync)
                    {
                        MileageExpense mileage = store.Expenses.OfType<MileageExpense>().FirstOrDefault(m => m.Id == id && m.EmployeeId == user.Id && !m.IsOdometerMileage);
                        if (mileage == null)
                        {
                            return Api.Error(StatusCodes.Status404NotFound, UnknownMileage, "This mileage is not known.");
                        }
                        if (!mileage.IsEditable || mileage.ReportId != 0)
                        {
                            return Api.Error(StatusCodes.Status409Conflict, ExpensesArea.NotEditable, "This mileage is on a report and cannot be changed.");
                        }
                        Calculation calculation = Calculate(store, user, request, out string error);
                        if (error != null)
                        {
                            return Api.Error(StatusCodes.Status400BadRequest, MissingValue, error);
                        }
                        Store(store, user, mileage, request, calculation);
                        return Api.Json(mileage);
                    }
                });
            });

            app.MapPost("/api/mileage/odometers", async (HttpContext context) =>
            {
                var request = await Api.ReadAsync<MileageRequest>(context.Request);
                return store.WithUser(context, user =>
                {
                    lock (store.Sync)
                    {
                        var reading = new MileageExpense { Id = store.NewId(), EmployeeId = user.Id, Created = DateTime.Now };
                        string error = ApplyOdometer(store, user, reading, request);
                        if (error != null)
                        {
                            return Api.Error(StatusCodes.Status400BadRequest, error.StartsWith("The reading") ? OdometerTooLow : MissingValue, error);
                        }
                        store.Expenses.Add(reading);
                        return Api.Json(reading, StatusCodes.Status201Created);
                    }
                });
            });

            app.MapPut("/api/mileage/odometers/{id:int}", async (HttpContext context, int id) =>
            {
                var request = await Api.ReadAsync<MileageRequest>(context.Request);
                return store.WithUser(context, user => WithOdometer(store, user, id, reading =>
                {
                    if (!reading.IsEditable || reading.ReportId != 0)
                    {
                        return Api.Error(StatusCodes.Status409Conflict, ExpensesArea.NotEditable, "This odometer reading is on a report and cannot be changed.");
                    }
                    string error = ApplyOdometer(store, user, reading, request);
                    return error != null ? Api.Error(StatusCodes.Status400BadRequest, OdometerTooLow, error) : Api.Json(reading);
                }));
            });

            app.MapGet("/api/mileage/odometers/{id:int}/previous", (HttpContext context, int id) => store.WithUser(context, user => WithOdometer(store, user, id, reading =>
            {
                Previous(store, reading, out float last, out DateTime date);
                return Api.Json(new { LastMileage = last, DateLastValidMileage = date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) });
            })));

            app.MapGet("/api/mileage/odometers/{id:int}/can-delete", (HttpContext context, int id) => store.WithUser(context, user => WithOdometer(store, user, id, reading =>
                Api.Json(new { CanDelete = CanDelete(store, reading) }))));

            app.MapDelete("/api/mileage/odometers/{id:int}", (HttpContext context, int id) => store.WithUser(context, user => WithOdometer(store, user, id, reading =>
            {
                if (!CanDelete(store, reading))
                {
                    return Api.Error(StatusCodes.Status409Conflict, CannotDelete, "Only the latest reading of a vehicle, on no report, can be deleted.");
                }
                store.Expenses.Remove(reading);
                return Results.NoContent();
            })));
        }

        /// <summary>Takes a calculated request's values into a mileage (stops with their distances, totals, the item).</summary>
        static void Store(DataStore store, Employee user, MileageExpense mileage, MileageRequest request, Calculation calculation)
        {
            mileage.VehicleId = request.VehicleId;
            mileage.VehicleCategoryId = request.VehicleCategoryId;
            mileage.Segments = request.Segments;
            mileage.CalculatedDistance = calculation.CalculatedDistance;
            mileage.TotalDistance = calculation.Distance;
            mileage.PrivateDistance = request.PrivateDistance;
            mileage.Passengers = request.Passengers;
            mileage.Consumption = request.Consumption;
            mileage.IsSwitchOn = request.IsCommuting;
            mileage.CommutingOneWay = request.CommutingOneWay;
            for (int i = 0; i < mileage.Segments.Count; i++)
            {
                if (mileage.Segments[i].Id == 0) mileage.Segments[i].Id = store.NewId();
                mileage.Segments[i].Distance = calculation.Distances[i];
            }
            ExpenseItem item = Item(store, user, request, calculation.Amount, mileage.Segments.First().LocationAliasName + " - " + mileage.Segments.Last().LocationAliasName);
            if (mileage.ExpenseItems.Count > 0)
            {
                item.Id = mileage.ExpenseItems[0].Id;
            }
            mileage.ExpenseItems = new List<ExpenseItem> { item };
        }

        static object VehicleView(DataStore store, Vehicle vehicle)
        {
            MileageExpense latest = store.OdometerReadings(vehicle.Id).LastOrDefault();
            return new
            {
                vehicle.Id,
                vehicle.Name,
                vehicle.LicensePlateNumber,
                LastMileage = latest?.OdometerDistance ?? vehicle.InitialOdometer,
                DateLastValidMileage = (latest?.ExpenseItems.FirstOrDefault()?.Date ?? vehicle.InitialDate).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                VehicleCategories = vehicle.CategoryIds.Select(id => store.VehicleCategories.FirstOrDefault(c => c.Id == id)).Where(c => c != null).ToList(),
            };
        }

        static MileageStop StopOf(Place place)
        {
            return new MileageStop { LocationAliasName = place.Name, Address = place.Address, CountryIso = place.CountryIso, Latitude = place.Lat, Longitude = place.Lng };
        }

        /// <summary>Fills the distance of each leg (0 for the first stop).</summary>
        static void Legs(DataStore store, List<MileageStop> stops)
        {
            for (int i = 0; i < stops.Count; i++)
            {
                stops[i].Distance = i == 0 ? 0d : store.Distance(stops[i - 1].Latitude, stops[i - 1].Longitude, stops[i].Latitude, stops[i].Longitude);
            }
        }

        /// <summary>The rate category of a request: one of the vehicle's, the user's vehicle.</summary>
        static VehicleCategory CategoryOf(DataStore store, Employee user, int vehicleId, int categoryId, out string error)
        {
            Vehicle vehicle = store.Vehicles.FirstOrDefault(v => v.Id == vehicleId && v.EmployeeId == user.Id);
            if (vehicle == null)
            {
                error = "The vehicle is missing.";
                return null;
            }
            int id = categoryId != 0 ? categoryId : vehicle.CategoryIds.FirstOrDefault();
            if (!vehicle.CategoryIds.Contains(id))
            {
                error = "This rate category is not one of the vehicle's.";
                return null;
            }
            error = null;
            return store.VehicleCategories.First(c => c.Id == id);
        }

        /// <summary>Distances, commuting deduction and amount of a mileage request.</summary>
        static Calculation Calculate(DataStore store, Employee user, MileageRequest request, out string error)
        {
            List<MileageStop> stops = request?.Segments ?? new List<MileageStop>();
            if (stops.Count < 2)
            {
                error = "A mileage needs a start point and a destination.";
                return null;
            }
            VehicleCategory category = CategoryOf(store, user, request.VehicleId, request.VehicleCategoryId, out error);
            if (category == null) return null;
            Legs(store, stops);
            var calculation = new Calculation
            {
                Distances = stops.Select(s => s.Distance).ToList(),
                CalculatedDistance = Math.Round(stops.Sum(s => s.Distance), 1),
            };
            calculation.Distance = request.Distance ?? calculation.CalculatedDistance;
            if (calculation.Distance <= 0)
            {
                error = "The distance must be above zero.";
                return null;
            }
            double business = Math.Max(0d, calculation.Distance - Math.Max(0d, request.PrivateDistance));
            calculation.CommutingDeduction = request.IsCommuting ? Math.Min(business, Math.Max(0d, request.CommutingDistance) * (request.CommutingOneWay ? 1 : 2)) : 0d;
            calculation.PaidDistance = Math.Round(business - calculation.CommutingDeduction, 1);
            calculation.Rate = ToUserCurrency(store, user, category.Rate);
            calculation.Amount = Math.Round((decimal)calculation.PaidDistance * calculation.Rate, 2, MidpointRounding.AwayFromZero);
            if (store.MileageTaxFreeRate > 0m && category.Rate > store.MileageTaxFreeRate)
            {
                decimal taxable = Math.Round((decimal)calculation.PaidDistance * ToUserCurrency(store, user, category.Rate - store.MileageTaxFreeRate), 2, MidpointRounding.AwayFromZero);
                calculation.TaxableValueMsg = "Taxable part: " + taxable.ToString("0.00", CultureInfo.InvariantCulture);
            }
            return calculation;
        }

        /// <summary>An amount of the company's currency (rate 1) in the employee's currency.</summary>
        static decimal ToUserCurrency(DataStore store, Employee user, decimal amount)
        {
            decimal userRate = store.GetCurrency(user.CurrencyId)?.Rate ?? 1m;
            return userRate == 0m ? amount : amount / userRate;
        }

        /// <summary>The mileage's item: the request's date, country and comment, the amount in the employee's currency.</summary>
        static ExpenseItem Item(DataStore store, Employee user, MileageRequest request, decimal amount, string title)
        {
            ExpenseItem sent = request.Item ?? new ExpenseItem();
            return new ExpenseItem
            {
                Id = store.NewId(),
                Date = request.Date ?? sent.Date ?? DateTime.Today,
                CountryId = sent.CountryId != 0 ? sent.CountryId : user.CountryId,
                CurrencyId = user.CurrencyId,
                AmountLC = amount,
                AmountCC = amount,
                Quantity = 1,
                MerchantName = title,
                Comment = sent.Comment,
            };
        }

        /// <summary>The reading before <paramref name="reading"/> of its vehicle (or the vehicle's initial one).</summary>
        static void Previous(DataStore store, MileageExpense reading, out float last, out DateTime date)
        {
            Vehicle vehicle = store.Vehicles.First(v => v.Id == reading.VehicleId);
            MileageExpense before = store.OdometerReadings(vehicle.Id).Where(r => r != reading && r.OdometerDistance < reading.OdometerDistance).LastOrDefault();
            last = before?.OdometerDistance ?? vehicle.InitialOdometer;
            date = before?.ExpenseItems.FirstOrDefault()?.Date ?? vehicle.InitialDate;
        }

        /// <summary>
        /// Sets an odometer reading from a request: above the vehicle's previous reading (and below
        /// the next one, when an older reading is changed); paid for the distance since the previous one.
        /// </summary>
        static string ApplyOdometer(DataStore store, Employee user, MileageExpense reading, MileageRequest request)
        {
            VehicleCategory category = CategoryOf(store, user, request?.VehicleId ?? 0, request?.VehicleCategoryId ?? 0, out string error);
            if (category == null) return error;
            Vehicle vehicle = store.Vehicles.First(v => v.Id == request.VehicleId);
            List<MileageExpense> others = store.OdometerReadings(vehicle.Id).Where(r => r != reading).ToList();
            bool isNew = !store.Expenses.Contains(reading);
            MileageExpense before = isNew ? others.LastOrDefault() : others.Where(r => r.OdometerDistance < reading.OdometerDistance).LastOrDefault();
            MileageExpense after = isNew ? null : others.FirstOrDefault(r => r.OdometerDistance > reading.OdometerDistance);
            float last = before?.OdometerDistance ?? vehicle.InitialOdometer;
            if (request.OdometerDistance <= last)
            {
                return "The reading must be above the previous one (" + last.ToString(CultureInfo.InvariantCulture) + ").";
            }
            if (after != null && request.OdometerDistance >= after.OdometerDistance)
            {
                return "The reading must be below the next one (" + after.OdometerDistance.ToString(CultureInfo.InvariantCulture) + ").";
            }
            double distance = Math.Round(request.OdometerDistance - last, 1);
            decimal amount = Math.Round((decimal)distance * ToUserCurrency(store, user, category.Rate), 2, MidpointRounding.AwayFromZero);
            reading.IsOdometerMileage = true;
            reading.VehicleId = vehicle.Id;
            reading.VehicleCategoryId = category.Id;
            reading.OdometerDistance = request.OdometerDistance;
            reading.OdometerDate = (before?.ExpenseItems.FirstOrDefault()?.Date ?? vehicle.InitialDate).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            reading.TotalDistance = reading.CalculatedDistance = distance;
            ExpenseItem item = Item(store, user, request, amount, vehicle.Name + " (" + vehicle.LicensePlateNumber + ")");
            if (reading.ExpenseItems.Count > 0)
            {
                item.Id = reading.ExpenseItems[0].Id;
            }
            reading.ExpenseItems = new List<ExpenseItem> { item };
            return null;
        }

        static bool CanDelete(DataStore store, MileageExpense reading)
        {
            return reading.IsEditable && reading.ReportId == 0 && store.OdometerReadings(reading.VehicleId).LastOrDefault() == reading;
        }

        static IResult WithOdometer(DataStore store, Employee user, int id, Func<MileageExpense, IResult> action)
        {
            lock (store.Sync)
            {
                MileageExpense reading = store.Expenses.OfType<MileageExpense>().FirstOrDefault(m => m.Id == id && m.EmployeeId == user.Id && m.IsOdometerMileage);
                return reading == null ? Api.Error(StatusCodes.Status404NotFound, UnknownMileage, "This odometer reading is not known.") : action(reading);
            }
        }
    }
}
