using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Web;
using Newtonsoft.Json;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// A vehicle of the user: its plate, the mileage rate categories it may be driven under, and its
    /// last recorded odometer reading (for odometer mileages).
    /// </summary>
    public partial class Vehicle : Model, ComboField.IComboChoice
    {
        public string Name { get; set; }

        public string LicensePlateNumber { get; set; }

        /// <summary>The last odometer reading recorded for the vehicle (0: none).</summary>
        public float LastMileage { get; set; }

        /// <summary>When the last reading was recorded, as shown ("dd/MM/yyyy").</summary>
        public string DateLastValidMileage { get; set; }

        /// <summary>The rate categories the vehicle may be driven under.</summary>
        [JsonIgnore]
        public VehicleCategories VehicleCategories { get; set; } = new VehicleCategories();

        /// <summary>The categories as the server sends them.</summary>
        [JsonProperty("VehicleCategories", ObjectCreationHandling = ObjectCreationHandling.Replace)]
        List<VehicleCategory> CategoryList
        {
            get { return VehicleCategories.OfType<VehicleCategory>().ToList(); }
            set { VehicleCategories = new VehicleCategories(value ?? new List<VehicleCategory>()); }
        }

        [JsonIgnore]
        public int ComboId => Id;

        [JsonIgnore]
        public string VTitle => string.IsNullOrEmpty(LicensePlateNumber) ? Name : Name + " (" + LicensePlateNumber + ")";

        public override string ToString() => VTitle;
    }

    /// <summary>A mileage rate category (e.g. private car, company car) with its rate per distance unit.</summary>
    public partial class VehicleCategory : Model, ComboField.IComboChoice
    {
        public string MileageRateName { get; set; }

        /// <summary>Amount per distance unit, in the user's currency.</summary>
        public double Rate { get; set; }

        [JsonIgnore]
        public int ComboId => Id;

        [JsonIgnore]
        public string VTitle => MileageRateName + " (" + Rate.ToString("0.00##", CultureInfo.InvariantCulture) + ")";

        public override string ToString() => MileageRateName;
    }

    /// <summary>The user's vehicles (loaded once per session from the server).</summary>
    public partial class Vehicles : SGCollection<Model>
    {
        public new Vehicle this[int index] => (Vehicle)base[index];

        public Vehicle GetById(int id) => this.OfType<Vehicle>().FirstOrDefault(v => v.Id == id);

        protected override async Task<IEnumerable<Model>> OnFetchAsync()
        {
            List<Vehicle> fetched = await ApiClient.Instance.GetAsync<List<Vehicle>>("mileage/vehicles").ConfigureAwait(false);
            return (fetched ?? new List<Vehicle>()).Cast<Model>().ToList();
        }

        protected override bool Matches(Model item, string lowerText)
        {
            var vehicle = item as Vehicle;
            return vehicle != null && (Contains(vehicle.Name, lowerText) || Contains(vehicle.LicensePlateNumber, lowerText));
        }
    }

    /// <summary>The rate categories of a vehicle.</summary>
    public partial class VehicleCategories : SGCollection<Model>
    {
        public VehicleCategories()
        {
        }

        public VehicleCategories(IEnumerable<VehicleCategory> categories) : base(categories)
        {
        }

        public new VehicleCategory this[int index] => (VehicleCategory)base[index];

        protected override bool Matches(Model item, string lowerText)
        {
            var category = item as VehicleCategory;
            return category != null && Contains(category.MileageRateName, lowerText);
        }
    }
}
