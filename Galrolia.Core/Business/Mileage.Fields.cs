using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Galrolia.Core.Business
{
    /// <summary>The forms of a mileage and of an odometer reading.</summary>
    public partial class Mileage
    {
        /// <summary>Date and vehicle, the start point and every destination.</summary>
        public Collection<Field> GetMileageCalculationMainFields()
        {
            var fields = new List<Field> { new DateCAndVehicleC(this) };
            List<MileageSegment> stops = MileageSegments.Where(s => s.HasLocation).ToList();
            for (int i = 0; i < stops.Count; i++)
            {
                fields.Add(i == 0 ? (Field)new StartPointC(this, stops[i]) : new DestinationC(this, stops[i], i));
            }
            return new Collection<Field>(fields);
        }

        /// <summary>The distance, its business and private parts, passengers, and the amount.</summary>
        public Collection<Field> GetMileageCalculationFields()
        {
            var fields = new List<Field> { new TotalDistanceC(this), new BusinessAndPrivate(this) };
            if (Preferences.Instance.MILTemplate == "V5")
            {
                fields.Add(new PassengerAndConsumption(this));
            }
            else
            {
                fields.Add(new CommutingAndPassenger(this));
            }
            fields.Add(new TotalDistanceAmount(this));
            return new Collection<Field>(fields);
        }

        /// <summary>The commuting distance and the one-way switch (template V5; none while commuting is disabled).</summary>
        public Collection<Field> GetMileageCalculationCommutingField()
        {
            if (Preferences.Instance.MILCommutingEditable_V5 == Preferences.CommutingVisibilityEnum.Disabled)
            {
                return new Collection<Field>();
            }
            return new Collection<Field>(new List<Field> { new CommutingDistanceNew(this), new CommutingOneWaySwitch(this) });
        }

        /// <summary>The item's own fields shown with a mileage (country, the category's fields, comment).</summary>
        public Collection<Field> GetAllFields(ExpenseItem item)
        {
            var fields = new List<Field> { item.CountryField };
            fields.AddRange(item.ProductFields);
            fields.Add(item.CommentField);
            return new Collection<Field>(fields);
        }

        /// <summary>The vehicle, the date and the reading of an odometer; <paramref name="isError"/> is shown by the screen after them.</summary>
        public Collection<Field> GetOdometerMainFields(bool isError)
        {
            var date = new Field(this, "Date", Labels.GetLoggedUserLabel(Labels.LabelEnum.DateField), FieldTypeEnum.DateTime, FieldPermissionEnum.Mandatory,
                () => Date, value => Date = value as System.DateTime?);
            date.extraInfo["Type"] = "DATE";
            date.extraInfo["Max-Range"] = System.DateTime.Today;
            // Until a vehicle is chosen only the vehicle is asked; the screen shows its last valid
            // reading in the row after it.
            var fields = new List<Field> { new OdometerVehicle(this) };
            if (Vehicle != null)
            {
                fields.Add(date);
                fields.Add(new StartAndEndOdometer(this));
            }
            return new Collection<Field>(fields);
        }

        /// <summary>Once the reading is above the previous one: the distance since then and its amount.</summary>
        public Collection<Field> GetOdometerAdditionalFields()
        {
            if (Vehicle == null || OdometerDistance <= Vehicle.LastMileage)
            {
                return new Collection<Field>();
            }
            return new Collection<Field>(new List<Field> { new TotalDistanceC(this), new TotalDistanceAmount(this) });
        }

        /// <summary>The odometer's document fields (template V5): its receipts (a picture of the odometer) and the comment.</summary>
        public Collection<Field> GetAdditionaDocumentFields_V5()
        {
            var fields = new List<Field>();
            if (CanShowReceipts)
            {
                fields.Add(new Field(this, "Receipts", Labels.GetLoggedUserLabel(Labels.LabelEnum.LABEL_500094_ODOMETER_PICTURE), FieldTypeEnum.Attachment,
                    Preferences.Instance.ITEEnableItemAttachment == VisibilityEnum.Mandatory ? FieldPermissionEnum.Mandatory : FieldPermissionEnum.Optional, () => NumberReceipts, null));
            }
            if (Item != null)
            {
                fields.Add(Item.CommentField);
            }
            return new Collection<Field>(fields);
        }
    }
}
