/*
 * Builds the fields a mileage form shows: each passes the Field base a getter lambda that reads
 * the Mileage (or one of its segments) and, where the user may edit, a setter lambda that writes
 * it. Composite fields (date and vehicle, business and private, commuting and passengers,
 * passengers and consumption, start and end odometer) have a parent that only reads. They hold
 * child Field objects built on the same mileage, with CanShow flags saying which children appear.
 * Map letters, distances and messages go into extraInfo when the field is built. Several getters
 * switch on IsOdometerMileage between the odometer-driven and the total distance.
 */
using System;
using System.Globalization;

namespace Galrolia.Core.Business
{
    /// <summary>Date and vehicle of a mileage, on one row.</summary>
    public partial class DateCAndVehicleC : Field
    {
        /// <summary>
        /// The parent's setter is null, so this field writes nothing itself; the date and vehicle
        /// children below do all the writing.
        /// </summary>
        public DateCAndVehicleC(Mileage mileage)
            : base(mileage, "DateAndVehicle", Labels.GetLoggedUserLabel(Labels.LabelEnum.DateField), FieldTypeEnum.DateAndVehicle, FieldPermissionEnum.Mandatory, () => mileage.Date, null)
        {
            // The setter casts with "as DateTime?", so a value that is not a DateTime writes null
            // to mileage.Date.
            Date = new Field(mileage, "Date", Labels.GetLoggedUserLabel(Labels.LabelEnum.DateField), FieldTypeEnum.DateTime, FieldPermissionEnum.Mandatory,
                () => mileage.Date, value => mileage.Date = value as DateTime?);
            Date.extraInfo["Type"] = "DATE";
            // DateTime.Today is taken when the field is built, so the upper limit stays at that
            // day for the life of the field.
            Date.extraInfo["Max-Range"] = DateTime.Today;
            // The setter accepts a Vehicle directly or an IComboChoice, whose ComboId is then
            // looked up in mileage.Vehicles; for example, a choice with ComboId 7 sets the vehicle
            // with id 7, and a null or any other value looks up id 0.
            Vehicle = new ComboField(mileage, "Vehicle", Labels.GetLoggedUserLabel(Labels.LabelEnum.Vehicle_VehicleLabel), FieldPermissionEnum.Mandatory,
                () => mileage.Vehicle, value => mileage.Vehicle = value as Vehicle ?? mileage.Vehicles.GetById((value as ComboField.IComboChoice)?.ComboId ?? 0));
            // The choices are a copy of the vehicles present at construction, which is what
            // CanShowVehicle counts.
            foreach (Vehicle vehicle in mileage.Vehicles)
            {
                Vehicle.Choices.Add(vehicle);
            }
            // The look-up version loads the vehicles itself when they are not loaded yet, so it
            // does not depend on the copy above.
            VehicleLookupField = new VehicleLookupField(mileage, Labels.GetLoggedUserLabel(Labels.LabelEnum.Vehicle_VehicleLabel));
        }

        public Field Date { get; }

        /// <summary>The vehicle as a list of choices (templates before V5).</summary>
        public ComboField Vehicle { get; }

        /// <summary>The vehicle as a look-up on its own screen (template V5).</summary>
        public VehicleLookupField VehicleLookupField { get; }

        public bool CanShowDate => true;

        /// <summary>
        /// With no vehicles copied in, the combo is hidden.
        /// </summary>
        public bool CanShowVehicle => Vehicle.Choices.Count > 0;

        public bool CanShowVehicleLookupField => true;
    }

    /// <summary>The first stop of a mileage (marked "A" on the map).</summary>
    public partial class StartPointC : Field
    {
        /// <summary>
        /// The getter shows the segment's name and there is no setter, so the stop is changed
        /// through its Segment, not through this field.
        /// </summary>
        public StartPointC(Mileage mileage, MileageSegment segment)
            : base(mileage, "StartPoint", Labels.Instance.GetLabel("StartingPoint"), FieldTypeEnum.StartingPoint, FieldPermissionEnum.Mandatory, () => segment.VName, null)
        {
            Segment = segment;
            extraInfo["CharASCII"] = 'A';
        }

        public MileageSegment Segment { get; }

        /// <summary>
        /// Editability follows the whole mileage rather than this field's Mandatory permission.
        /// </summary>
        public override bool IsEditable => Model.IsEditable;
    }

    /// <summary>A following stop of a mileage ("B", "C", ... on the map), with the distance from the stop before.</summary>
    public partial class DestinationC : Field
    {
        /// <summary>
        /// The index is added to the name so that each stop's field has its own name.
        /// </summary>
        public DestinationC(Mileage mileage, MileageSegment segment, int index)
            : base(mileage, "Destination" + index, Labels.Instance.GetLabel("Destination"), FieldTypeEnum.Destination, FieldPermissionEnum.Mandatory, () => segment.VName, null)
        {
            Segment = segment;
            // The letter follows from the index: index 1 gives 'B', index 2 gives 'C'.
            extraInfo["CharASCII"] = (char)('A' + index);
            // The leg distance is formatted with at most one decimal in the invariant culture,
            // e.g. 12.34 gives "12.3" and 5.0 gives "5", followed by a space and the unit from
            // Preferences.
            extraInfo["Distance"] = segment.Distance.ToString("0.#", CultureInfo.InvariantCulture) + " " + Preferences.Instance.MilUnit.GetString();
        }

        public MileageSegment Segment { get; }

        public override bool IsEditable => Model.IsEditable;
    }

    /// <summary>
    /// The total distance: calculated, or typed by the user (then <see cref="Error"/> says when it
    /// is below the distance of the stops).
    /// </summary>
    public partial class TotalDistanceC : Field
    {
        /// <summary>
        /// Odometer mileages read their odometer-driven distance, others TotalDistance; the setter
        /// always writes TotalDistance.
        /// </summary>
        public TotalDistanceC(Mileage mileage)
            : base(mileage, "TotalDistance", Labels.GetLoggedUserLabel(Labels.LabelEnum.LABEL_7975_DISTANCE), FieldTypeEnum.TotalDistance, FieldPermissionEnum.Mandatory,
                () => mileage.IsOdometerMileage ? mileage.OdometerDrivenDistance : mileage.TotalDistance,
                value =>
                {
                    // Parsing is culture-independent: "12.5" becomes 12.5 on any device. Text that
                    // is not a number throws here, before the override flag below is set.
                    mileage.TotalDistance = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    // Any value written through this field counts as a manual override, which is
                    // what enables Error.
                    mileage.IsDistanceOverridden = true;
                })
        {
        }

        /// <summary>
        /// Odometer mileages take their distance from the readings, so the distance cannot be typed
        /// for them.
        /// </summary>
        public override bool IsEditable => base.IsEditable && !GetModel<Mileage>().IsOdometerMileage;

        public override string VValue => GetValue<double>().ToString("0.#", CultureInfo.InvariantCulture);

        /// <summary>Set while a typed distance is below the distance the stops give.</summary>
        public string Error
        {
            get
            {
                Mileage mileage = GetModel<Mileage>();
                // Only a typed value below the calculated one gives a message: typed 8 with 10.4
                // calculated gives the label followed by " 10.4", while typed 12 gives null.
                return mileage.IsDistanceOverridden && mileage.TotalDistance < mileage.CalculatedDistance
                    ? Labels.GetLoggedUserLabel(Labels.LabelEnum.ReportTotalMileFromToLabel) + " " + mileage.CalculatedDistance.ToString("0.#", CultureInfo.InvariantCulture)
                    : null;
            }
        }
    }

    /// <summary>The amount of a mileage (distance paid at the category's rate).</summary>
    public partial class TotalDistanceAmount : Field
    {
        public TotalDistanceAmount(Mileage mileage)
            : base(mileage, "Amount", Labels.GetLoggedUserLabel(Labels.LabelEnum.AMOUNT), FieldTypeEnum.TotalDistanceAmount, FieldPermissionEnum.ReadOnly, () => mileage.Amount, null)
        {
            MileageCalculated calculated = mileage.MileageCalculated;
            // MileageCalculated may be null, and the message is only stored when it has text.
            if (!string.IsNullOrEmpty(calculated?.TaxableValueMsg))
            {
                extraInfo["TaxableValueMsg"] = calculated.TaxableValueMsg;
            }
            // Uses the same odometer-or-total choice as TotalDistanceC's getter, fixed at
            // construction.
            double distance = mileage.IsOdometerMileage ? mileage.OdometerDrivenDistance : mileage.TotalDistance;
            extraInfo["Distance"] = distance.ToString("0.#", CultureInfo.InvariantCulture) + " " + Preferences.Instance.MilUnit.GetString();
        }

        /// <summary>
        /// The amount always shows two decimals, e.g. 12.5 gives "12.50".
        /// </summary>
        public override string VValue => GetValue<double>().ToString("0.00", CultureInfo.InvariantCulture);
    }

    /// <summary>The distance and amount row of a mileage's details: it opens the calculation while the mileage may be edited.</summary>
    public partial class DistanceAmount : TotalDistanceAmount
    {
        public DistanceAmount(Mileage mileage)
            : base(mileage)
        {
            // Type is replaced after the base constructor has run, so the row keeps the amount,
            // distance and message extraInfo while it is shown as a DistanceAmount.
            Type = FieldTypeEnum.DistanceAmount;
        }

        /// <summary>
        /// This overrides the ReadOnly permission the base gives: the row is tappable whenever the
        /// mileage is editable.
        /// </summary>
        public override bool IsEditable => Model.IsEditable;
    }

    /// <summary>Business and private parts of the distance.</summary>
    public partial class BusinessAndPrivate : Field
    {
        public BusinessAndPrivate(Mileage mileage)
            : base(mileage, "BusinessAndPrivate", Labels.GetLoggedUserLabel(Labels.LabelEnum.LABEL_7975_DISTANCE), FieldTypeEnum.BusinessAndPrivate, FieldPermissionEnum.Optional, () => mileage.BusinessDistance, null)
        {
            // The business distance is only shown and is never written here; the mileage derives
            // it.
            BusinessDistance = new Field(mileage, "BusinessDistance", Labels.Instance.GetLabel("BusinessDistance"), FieldTypeEnum.Decimal, FieldPermissionEnum.ReadOnly, () => mileage.BusinessDistance, null);
            // Typed values are capped at the total distance: with 40 in total, 55 stores 40 and 15
            // stores 15.
            PrivateDistance = new Field(mileage, "PrivateDistance", Labels.Instance.GetLabel("PrivateDistance"), FieldTypeEnum.Decimal, FieldPermissionEnum.Optional,
                () => mileage.PrivateDistance, value => mileage.PrivateDistance = Math.Min(mileage.TotalDistance, Convert.ToDouble(value, CultureInfo.InvariantCulture)));
        }

        public Field BusinessDistance { get; }

        public Field PrivateDistance { get; }

        public bool CanShowBusinessDistance => true;

        /// <summary>
        /// Odometer mileages hide the private part.
        /// </summary>
        public bool CanShowPrivateDistance => !GetModel<Mileage>().IsOdometerMileage;
    }

    /// <summary>Commuting distance and passengers (templates before V5).</summary>
    public partial class CommutingAndPassenger : Field
    {
        public CommutingAndPassenger(Mileage mileage)
            : base(mileage, "CommutingAndPassenger", Labels.GetLoggedUserLabel(Labels.LabelEnum.command_commuting), FieldTypeEnum.CommutingAndPassenger, FieldPermissionEnum.Optional, () => mileage.CommutingDistance, null)
        {
            // The getter truncates to an int (12.9 shows as 12). The setter writes
            // EnteredCommuting as a long, not CommutingDistance itself.
            CommutingDistance = new Field(mileage, "CommutingDistance", Labels.GetLoggedUserLabel(Labels.LabelEnum.command_commuting), FieldTypeEnum.Integer, FieldPermissionEnum.Optional,
                () => (int)mileage.CommutingDistance, value => mileage.EnteredCommuting = Convert.ToInt64(value, CultureInfo.InvariantCulture));
            Passengers = PassengersField(mileage);
        }

        public Field CommutingDistance { get; }

        public Field Passengers { get; }

        /// <summary>
        /// The commuting distance is shown for every preference value except DONT_SHOW.
        /// </summary>
        public bool CanShowCommutingDistance => Preferences.Instance.MILCommutingEditableDistance != Preferences.CommutingVisibilityEnum.DONT_SHOW;

        public bool CanShowPassengers => true;

        /// <summary>
        /// Both passenger rows get the same definition from here, but each call makes a separate
        /// Field instance.
        /// </summary>
        internal static Field PassengersField(Mileage mileage)
        {
            return new Field(mileage, "Passengers", Labels.Instance.GetLabel("Passengers"), FieldTypeEnum.Integer, FieldPermissionEnum.Optional,
                () => mileage.Passengers, value => mileage.Passengers = Convert.ToInt32(value, CultureInfo.InvariantCulture));
        }
    }

    /// <summary>Passengers and fuel consumption (template V5).</summary>
    public partial class PassengerAndConsumption : Field
    {
        public PassengerAndConsumption(Mileage mileage)
            : base(mileage, "PassengerAndConsumption", Labels.Instance.GetLabel("Passengers"), FieldTypeEnum.PassengerAndConsumption, FieldPermissionEnum.Optional, () => mileage.Passengers, null)
        {
            Passengers = CommutingAndPassenger.PassengersField(mileage);
            Consumption = new Field(mileage, "Consumption", Labels.Instance.GetLabel("Consumption"), FieldTypeEnum.Decimal, FieldPermissionEnum.Optional,
                () => mileage.Consumption, value => mileage.Consumption = Convert.ToDouble(value, CultureInfo.InvariantCulture));
        }

        public Field Passengers { get; }

        public Field Consumption { get; }

        public bool CanShowPassengers => true;

        /// <summary>
        /// Consumption is only offered once a vehicle is chosen.
        /// </summary>
        public bool CanShowConsumption => GetModel<Mileage>().Vehicle != null;
    }

    /// <summary>The commuting distance taken off the mileage while the commuting switch is on (template V5).</summary>
    public partial class CommutingDistanceNew : Field
    {
        /// <summary>
        /// The permission is fixed at construction from the preference: the distance can be typed
        /// only when it is EDITABLE and is read-only otherwise.
        /// </summary>
        public CommutingDistanceNew(Mileage mileage)
            : base(mileage, "CommutingDistance", Labels.GetLoggedUserLabel(Labels.LabelEnum.command_commuting), FieldTypeEnum.CommutingDistance,
                Preferences.Instance.MILCommutingEditableDistance == Preferences.CommutingVisibilityEnum.EDITABLE ? FieldPermissionEnum.Optional : FieldPermissionEnum.ReadOnly,
                () => (int)mileage.CommutingDistance, value => mileage.EnteredCommuting = Convert.ToInt64(value, CultureInfo.InvariantCulture))
        {
            extraInfo["CustomerMsg"] = Labels.GetLoggedUserLabel(Labels.LabelEnum.command_commuting);
        }

        /// <summary>
        /// Shown as a whole number and the unit, e.g. 12 becomes "12 " followed by the unit from
        /// Preferences.
        /// </summary>
        public override string VValue => GetValue<int>().ToString(CultureInfo.InvariantCulture) + " " + Preferences.Instance.MilUnit.GetString();
    }

    /// <summary>Whether the commute is taken off once (one way) or twice.</summary>
    public partial class CommutingOneWaySwitch : Field
    {
        /// <summary>
        /// The setter unboxes with (bool), so a value that is not a bool throws
        /// InvalidCastException.
        /// </summary>
        public CommutingOneWaySwitch(Mileage mileage)
            : base(mileage, "CommutingOneWay", Labels.Instance.GetLabel("OneWay"), FieldTypeEnum.CommutingOneWay, FieldPermissionEnum.Optional,
                () => mileage.CommutingOneWay, value => mileage.CommutingOneWay = (bool)value)
        {
        }

        /// <summary>
        /// Hides the base's object Value with a typed bool; reading it unboxes the same way.
        /// </summary>
        public new bool Value
        {
            get { return (bool)base.Value; }
            set { base.Value = value; }
        }
    }

    /// <summary>Odometer readings at the start and at the end of the trip.</summary>
    public partial class StartAndEndOdometer : Field
    {
        public StartAndEndOdometer(Mileage mileage)
            : base(mileage, "StartAndEndOdometer", Labels.GetLoggedUserLabel(Labels.LabelEnum.Odometer), FieldTypeEnum.StartAndEndOdometer, FieldPermissionEnum.Optional, () => mileage.OdometerDistance, null)
        {
            // The vehicle's last recorded odometer value, truncated to an int, or 0 without a
            // vehicle; it is read-only.
            OdometerFrom = new Field(mileage, "OdometerFrom", Labels.GetLoggedUserLabel(Labels.LabelEnum.LABEL_500033_LAST_VALID_ODOMETER_ON_VEHICLE), FieldTypeEnum.Integer, FieldPermissionEnum.ReadOnly,
                () => (int)(mileage.Vehicle?.LastMileage ?? 0f), null);
            // The reading is stored as a float by Convert.ToSingle and shown truncated to an int.
            OdometerTo = new Field(mileage, "OdometerTo", Labels.GetLoggedUserLabel(Labels.LabelEnum.Odometer), FieldTypeEnum.Integer, FieldPermissionEnum.Mandatory,
                () => (int)mileage.OdometerDistance, value => mileage.OdometerDistance = Convert.ToSingle(value, CultureInfo.InvariantCulture));
        }

        public Field OdometerFrom { get; }

        public Field OdometerTo { get; }

        /// <summary>
        /// The last reading is hidden without a vehicle, where it would only show 0.
        /// </summary>
        public bool CanShowOdometerFrom => GetModel<Mileage>().Vehicle != null;

        public bool CanShowOdometerTo => true;
    }
}
