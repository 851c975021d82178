using System;
using System.Linq;
using System.Threading.Tasks;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// A field whose value is picked from a searchable list (<see cref="Results"/>, filled by
    /// <see cref="FetchItems"/>); the look-up screen shows the results and sets the value.
    /// </summary>
    public partial class LookupField : Field
    {
        bool isLoading;

        public LookupField(Model model, string name, string title, FieldPermissionEnum permission, Func<object> getter, Action<object> setter)
            : base(model, name, title, FieldTypeEnum.LookupList, permission, getter, setter)
        {
        }

        /// <summary>The look-up kind of a field whose entries are not a server look-up (the screen then titles it with the field's title).</summary>
        public const int NotAServerLookup = -1;

        /// <summary>The look-up kind the screen is opened with (a LookupService.ApiEnum value for server look-ups).</summary>
        public int LookupKey { get; set; } = NotAServerLookup;

        /// <summary>The entries matching the last search.</summary>
        public SGCollection<Model> Results { get; protected set; } = new SGCollection<Model>();

        /// <summary>True while entries are being loaded.</summary>
        public bool IsLoading
        {
            get { return isLoading; }
            protected set
            {
                isLoading = value;
                NotifyPropertyChanged(nameof(IsLoading));
            }
        }

        /// <summary>Fills <see cref="Results"/> with the entries matching <paramref name="search"/> (all for an empty text).</summary>
        public virtual async Task FetchItems(string search)
        {
            IsLoading = true;
            try
            {
                SGCollection<Model> source = await GetSourceAsync().ConfigureAwait(false);
                Results = source.SearchWith(search ?? string.Empty);
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>All the entries the field may take.</summary>
        protected virtual Task<SGCollection<Model>> GetSourceAsync() => Task.FromResult(new SGCollection<Model>());

        /// <summary>Forgets the last search's entries.</summary>
        public void ResetResults()
        {
            Results = new SGCollection<Model>();
        }

        public override string VValue => Value == null ? null : Value.ToString();
    }

    /// <summary>The vehicle of a mileage, picked among the user's vehicles.</summary>
    public partial class VehicleLookupField : LookupField
    {
        public VehicleLookupField(Mileage mileage, string title)
            : base(mileage, "Vehicle", title, FieldPermissionEnum.Mandatory, () => mileage.Vehicle, value => mileage.Vehicle = value as Vehicle)
        {
            LookupKey = NotAServerLookup;
        }

        public new Mileage Model => (Mileage)base.Model;

        public new Vehicle Value
        {
            get { return (Vehicle)base.Value; }
            set { base.Value = value; }
        }

        protected override async Task<SGCollection<Model>> GetSourceAsync()
        {
            if (!Model.Vehicles.Loaded)
            {
                await Model.FetchVehiclesAsync().ConfigureAwait(false);
            }
            return Model.Vehicles;
        }
    }

    /// <summary>The vehicle of an odometer reading (changing it shows that vehicle's previous reading).</summary>
    public partial class OdometerVehicle : VehicleLookupField
    {
        public OdometerVehicle(Mileage mileage)
            : base(mileage, Labels.GetLoggedUserLabel(Labels.LabelEnum.Vehicle))
        {
        }
    }

    /// <summary>The rate category of a mileage, picked among its vehicle's categories.</summary>
    public partial class VehicleCategoryLookUpField : LookupField
    {
        public VehicleCategoryLookUpField(Mileage mileage, string title)
            : base(mileage, "VehicleCategory", title, FieldPermissionEnum.Mandatory, () => mileage.VehicleCategory, value => mileage.VehicleCategory = value as VehicleCategory)
        {
            LookupKey = NotAServerLookup;
        }

        public new VehicleCategory Value
        {
            get { return (VehicleCategory)base.Value; }
            set { base.Value = value; }
        }

        protected override Task<SGCollection<Model>> GetSourceAsync()
        {
            Vehicle vehicle = (Model as Mileage)?.Vehicle;
            return Task.FromResult<SGCollection<Model>>(vehicle?.VehicleCategories ?? new VehicleCategories());
        }
    }
}
