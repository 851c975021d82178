using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Web;
using Newtonsoft.Json;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// A mileage expense: the stops driven between (its segments), the vehicle and rate category,
    /// commuting and private parts, and the distance and amount the server calculates from them.
    /// An odometer mileage (<see cref="Expense.IsOdometerMileage"/>) instead records a vehicle's
    /// odometer reading; its distance is the reading less the vehicle's previous one.
    /// </summary>
    public partial class Mileage : Expense
    {
        readonly MileageSegments mileageSegments;
        int vehicleId;
        int vehicleCategoryId;
        double totalDistance;
        double privateDistance;
        int passengers;
        double consumption;
        bool isSwitchOn;
        bool commutingOneWay;
        long enteredCommuting = -1;

        public Mileage()
        {
            mileageSegments = new MileageSegments(this);
        }

        /// <summary>A new mileage of the user, dated today, in the user's country and currency, with no stops yet.</summary>
        public static new Mileage NewInstance()
        {
            var mileage = new Mileage();
            mileage.ExpenseItems.Add(ExpenseItem.NewInstance());
            mileage.IsSwitchOn = Preferences.Instance.MILCommutingToggleEditable_V5 == Preferences.MILCommutingToggleEnum.CHECKED_AND_EDITABLE;
            mileage.CommutingOneWay = Preferences.Instance.MILCommutingDefaultValueOneWay_V5;
            mileage.AcceptChanges();
            return mileage;
        }

        /// <summary>Mileages can be entered: the company allows it and the user does not only approve.</summary>
        public static bool CanCreateMileage => Preferences.Instance.CanCreateMileage && !Preferences.Instance.ApprovalOnly;

        /// <summary>The server's id; null while the mileage is not stored.</summary>
        public new int? Id
        {
            get { return base.Id == 0 ? (int?)null : base.Id; }
            set { base.Id = value ?? 0; }
        }

        ExpenseItem Item => ExpenseItems.FirstOrDefault();

        /// <summary>The day driven (the date of the mileage's item).</summary>
        [JsonIgnore]
        public new DateTime? Date
        {
            get { return Item?.Date; }
            set
            {
                if (Item == null) return;
                Item.Date = value;
                NotifyPropertyChanged(nameof(Date));
            }
        }

        /// <summary>The stops, in driving order.</summary>
        [JsonProperty("Segments")]
        public MileageSegments MileageSegments => mileageSegments;

        #region Vehicle

        /// <summary>The user's vehicles.</summary>
        [JsonIgnore]
        public Vehicles Vehicles => LoggedUser.Instance.Vehicles;

        /// <summary>Loads the user's vehicles (once per session).</summary>
        public Task FetchVehiclesAsync() => Vehicles.FetchAsync();

        public int VehicleId
        {
            get { return vehicleId; }
            set { SetProperty(ref vehicleId, value); }
        }

        public int VehicleCategoryId
        {
            get { return vehicleCategoryId; }
            set { SetProperty(ref vehicleCategoryId, value); }
        }

        /// <summary>
        /// The vehicle driven. Choosing one also takes its first rate category unless the current
        /// category is one of its own; for an odometer the previous reading is the vehicle's last one.
        /// </summary>
        [JsonIgnore]
        public Vehicle Vehicle
        {
            get { return Vehicles.GetById(VehicleId); }
            set
            {
                VehicleId = value?.Id ?? 0;
                if (value != null && value.VehicleCategories.All(c => c.Id != VehicleCategoryId))
                {
                    VehicleCategoryId = value.VehicleCategories.Count > 0 ? value.VehicleCategories[0].Id : 0;
                }
                if (IsOdometerMileage && IsNew)
                {
                    OdometerDate = value?.DateLastValidMileage;
                }
                NotifyPropertyChanged(nameof(Vehicle));
                NotifyPropertyChanged("OdometerVehicle");
            }
        }

        /// <summary>The rate category the mileage is paid at (one of the vehicle's).</summary>
        [JsonIgnore]
        public VehicleCategory VehicleCategory
        {
            get { return Vehicle?.VehicleCategories.OfType<VehicleCategory>().FirstOrDefault(c => c.Id == VehicleCategoryId); }
            set
            {
                VehicleCategoryId = value?.Id ?? 0;
                NotifyPropertyChanged(nameof(VehicleCategory));
            }
        }

        #endregion

        #region Distances and amount

        /// <summary>Total distance driven (calculated from the stops, or entered by the user).</summary>
        public double TotalDistance
        {
            get { return totalDistance; }
            set { SetProperty(ref totalDistance, value); }
        }

        /// <summary>The user typed the total distance instead of taking the calculated one.</summary>
        public bool IsDistanceOverridden { get; set; }

        /// <summary>Distance from the stops alone, as last calculated.</summary>
        public double CalculatedDistance { get; set; }

        /// <summary>Part of the distance driven privately (not paid).</summary>
        public double PrivateDistance
        {
            get { return privateDistance; }
            set { SetProperty(ref privateDistance, value); }
        }

        [JsonIgnore]
        public double BusinessDistance => Math.Max(0, TotalDistance - PrivateDistance);

        public int Passengers
        {
            get { return passengers; }
            set { SetProperty(ref passengers, value); }
        }

        /// <summary>Fuel used per 100 distance units.</summary>
        public double Consumption
        {
            get { return consumption; }
            set { SetProperty(ref consumption, value); }
        }

        /// <summary>The commuting switch: the trip replaces a commute, so the commuting distance is taken off.</summary>
        public bool IsSwitchOn
        {
            get { return isSwitchOn; }
            set { SetProperty(ref isSwitchOn, value); }
        }

        /// <summary>The commute is taken off once (one way) instead of twice.</summary>
        public bool CommutingOneWay
        {
            get { return commutingOneWay; }
            set { SetProperty(ref commutingOneWay, value); }
        }

        /// <summary>The one-way commuting distance: the one entered, or the user's own from the settings.</summary>
        public double CommutingDistance => enteredCommuting >= 0 ? enteredCommuting : Preferences.Instance.MILCommutingDistance;

        /// <summary>The commuting distance the user typed for this mileage.</summary>
        public long EnteredCommuting
        {
            set
            {
                enteredCommuting = value;
                NotifyPropertyChanged(nameof(CommutingDistance));
            }
        }

        /// <summary>The server's last calculation (the screens create it before the first one).</summary>
        public MileageCalculated MileageCalculated { get; set; }

        /// <summary>The mileage was changed on the calculation screen since it was opened.</summary>
        [JsonIgnore]
        public bool IsEdited { get; set; }

        /// <summary>The mileage's amount, in its currency.</summary>
        [JsonIgnore]
        public double Amount => Item?.AmountLC ?? 0d;

        /// <summary>ISO code of the mileage's currency (the user's own when not set).</summary>
        [JsonIgnore]
        public string VIsoName => Item?.Currency?.Iso ?? LoggedUser.Instance.Currency?.Iso;

        /// <summary>
        /// Has the server calculate the distance of each leg, the total, the commuting deduction
        /// and the amount at the category's rate; the results go to the stops, the totals and the
        /// mileage's item.
        /// </summary>
        public async Task GetMileageCalculation()
        {
            MileageCalculated calculated = await ApiClient.Instance.PostAsync<MileageCalculated>("mileage/calculate", MileageData.From(this)).ConfigureAwait(false);
            ApplyCalculation(calculated);
        }

        void ApplyCalculation(MileageCalculated calculated)
        {
            if (calculated == null) return;
            MileageCalculated = calculated;
            for (int i = 0; i < MileageSegments.Count && i < calculated.Distances.Count; i++)
            {
                MileageSegments[i].Distance = calculated.Distances[i];
            }
            CalculatedDistance = calculated.CalculatedDistance;
            TotalDistance = calculated.Distance;
            if (Item != null)
            {
                Item.AmountLC = calculated.Amount;
                Item.MerchantName = VRoute;
            }
            NotifyPropertyChanged(nameof(MileageCalculated));
        }

        /// <summary>Takes the calculated distance again instead of the one the user typed.</summary>
        public void ResetMileageDistancefield()
        {
            IsDistanceOverridden = false;
            TotalDistance = CalculatedDistance;
        }

        /// <summary>The route as shown: the first and the last stop.</summary>
        [JsonIgnore]
        public string VRoute
        {
            get
            {
                List<MileageSegment> named = MileageSegments.Where(s => s.HasLocation).ToList();
                return named.Count == 0 ? null : named.Count == 1 ? named[0].VName : named.First().VName + " - " + named.Last().VName;
            }
        }

        #endregion

        #region Saved journeys

        /// <summary>Takes the stops of a saved journey in place of the current ones.</summary>
        public void SetJourney(Journey journey)
        {
            MileageSegments.Clear();
            foreach (MileageSegment stop in journey.Segments)
            {
                MileageSegments.AddItem(new MileageSegment
                {
                    LocationAliasName = stop.LocationAliasName,
                    Address = stop.Address,
                    CountryIso = stop.CountryIso,
                    Latitude = stop.Latitude,
                    Longitude = stop.Longitude,
                });
            }
            MileageSegments.IsSavedItinerarySelected = true;
            NotifyPropertyChanged(nameof(MileageSegments));
        }

        /// <summary>Takes the saved journey's distances (per leg and in total) without a new calculation.</summary>
        public void UpdateDistancesForSavedJourney(Journey journey)
        {
            for (int i = 0; i < MileageSegments.Count && i < journey.Segments.Count; i++)
            {
                MileageSegments[i].Distance = journey.Segments[i].Distance;
            }
            CalculatedDistance = journey.TotalQuantity;
            IsDistanceOverridden = false;
            TotalDistance = journey.TotalQuantity;
        }

        #endregion

        #region Creation

        /// <summary>
        /// Stores a new mileage on the server (at least two stops, a vehicle category, and a
        /// distance); the server calculates it again and the stored mileage replaces the local values.
        /// </summary>
        public override async Task CreateAsync(bool addToList = true)
        {
            if (IsOdometerMileage)
            {
                await RecordOdometerAsync(addToList).ConfigureAwait(false);
                return;
            }
            if (MileageSegments.Count(s => s.HasLocation) < 2)
            {
                throw new ValidationException(Labels.GetLoggedUserLabel(Labels.LabelEnum.Mileage), "A mileage needs a start point and a destination.");
            }
            List<Receipt> added = NewReceipts();
            Mileage stored = await ApiClient.Instance.PostAsync<Mileage>("mileage", MileageData.From(this)).ConfigureAwait(false);
            CopyFromStored(stored);
            await UploadNewReceiptsAsync(added).ConfigureAwait(false);
            if (addToList && !LoggedUser.Instance.BusinessExpenses.Contains(this))
            {
                LoggedUser.Instance.BusinessExpenses.Insert(0, this);
            }
        }

        /// <summary>Stores the changes of a stored mileage (the server calculates it again); an odometer records its reading.</summary>
        public override async Task SaveAsync()
        {
            if (IsOdometerMileage)
            {
                await RecordOdometerAsync(false).ConfigureAwait(false);
                return;
            }
            Mileage stored = await ApiClient.Instance.PutAsync<Mileage>("mileage/" + Id, MileageData.From(this)).ConfigureAwait(false);
            CopyFromStored(stored);
            IsEdited = false;
        }

        /// <summary>Takes the server's copy of the mileage (ids, distances, amount, statuses).</summary>
        void CopyFromStored(Mileage stored)
        {
            if (stored == null) return;
            Id = stored.Id;
            IsNew = false;
            IsEditable = stored.IsEditable;
            ReportId = stored.ReportId;
            NumberReceipts = stored.NumberReceipts;
            IsOdometerMileage = stored.IsOdometerMileage;
            VehicleId = stored.VehicleId;
            VehicleCategoryId = stored.VehicleCategoryId;
            CalculatedDistance = stored.CalculatedDistance;
            TotalDistance = stored.TotalDistance;
            PrivateDistance = stored.PrivateDistance;
            OdometerDistance = stored.OdometerDistance;
            OdometerDate = stored.OdometerDate;
            MileageSegments.ReplaceAll(stored.MileageSegments.ToList());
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
            foreach (MileageSegment segment in MileageSegments)
            {
                segment.AcceptChanges();
            }
            AcceptChanges();
            NotifyPropertyChanged(nameof(ExpenseItems));
        }

        #endregion

        /// <summary>What is sent to calculate or store a mileage.</summary>
        internal class MileageData
        {
            public int Id { get; set; }
            public bool IsOdometerMileage { get; set; }
            public DateTime? Date { get; set; }
            public int VehicleId { get; set; }
            public int VehicleCategoryId { get; set; }
            public List<MileageSegment> Segments { get; set; }
            public double? Distance { get; set; }
            public double PrivateDistance { get; set; }
            public int Passengers { get; set; }
            public double Consumption { get; set; }
            public bool IsCommuting { get; set; }
            public bool CommutingOneWay { get; set; }
            public double CommutingDistance { get; set; }
            public float OdometerDistance { get; set; }
            public ExpenseItem.ItemData Item { get; set; }

            public static MileageData From(Mileage mileage)
            {
                return new MileageData
                {
                    Id = mileage.Id ?? 0,
                    IsOdometerMileage = mileage.IsOdometerMileage,
                    Date = mileage.Date,
                    VehicleId = mileage.VehicleId,
                    VehicleCategoryId = mileage.VehicleCategoryId,
                    Segments = mileage.MileageSegments.Where(s => s.HasLocation).ToList(),
                    Distance = mileage.IsDistanceOverridden ? mileage.TotalDistance : (double?)null,
                    PrivateDistance = mileage.PrivateDistance,
                    Passengers = mileage.Passengers,
                    Consumption = mileage.Consumption,
                    IsCommuting = mileage.IsSwitchOn,
                    CommutingOneWay = mileage.CommutingOneWay,
                    CommutingDistance = mileage.CommutingDistance,
                    OdometerDistance = mileage.OdometerDistance,
                    Item = mileage.Item == null ? null : ExpenseItem.ItemData.From(mileage.Item),
                };
            }
        }
    }
}
