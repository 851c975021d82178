/*
 * Fields that show an attendee's zip code and addresses. The form's zip code field stores whatever
 * value it gets as text. The stored attendee's zip code field has no setter, so it is never
 * editable. Each address field takes one entry of the attendee's address list by index and exposes
 * its parts as title and value pairs.
 */
namespace Galrolia.Core.Business
{
    /// <summary>The zip code on a new attendee's form (kept as text).</summary>
    public partial class AttendeeFormZipCode : Field
    {
        /// <summary>
        /// value?.ToString() keeps the typed number as text, so a null value clears the zip code.
        /// </summary>
        public AttendeeFormZipCode(Attendee attendee)
            : base(attendee, "ZipCode", Labels.Instance.GetLabel("ZipCode"), FieldTypeEnum.Integer, FieldPermissionEnum.Mandatory,
                () => attendee.ZipCode, value => attendee.ZipCode = value?.ToString())
        {
        }
    }

    /// <summary>The zip code of a stored attendee (read only).</summary>
    public partial class AttendeeZipCode : Field
    {
        public AttendeeZipCode(Attendee attendee)
            : base(attendee, "ZipCode", Labels.Instance.GetLabel("ZipCode"), FieldTypeEnum.Integer, FieldPermissionEnum.ReadOnly, () => attendee.ZipCode, null)
        {
        }
    }

    /// <summary>One address of an attendee, shown as street, city, state and zip code.</summary>
    public partial class AttendeeAddressDetails : Field
    {
        readonly AttendeeAddress address;

        /// <summary>
        /// The label gets a number counted from 1 only when there are several addresses; for
        /// example, index 0 of two gives the address label followed by " 1". The field name stays
        /// counted from 0, as "Address0".
        /// </summary>
        public AttendeeAddressDetails(Attendee attendee, int index)
            : base(attendee, "Address" + index, Labels.Instance.GetLabel("Address") + (attendee.Addresses.Count > 1 ? " " + (index + 1) : string.Empty),
                  FieldTypeEnum.AddressDetails, FieldPermissionEnum.ReadOnly, () => attendee.Addresses[index], null)
        {
            // The address and the count are taken once, here, so later changes to the attendee's
            // list do not reach this field.
            address = attendee.Addresses[index];
            CurrentIndex = index;
            TotalAddressCount = attendee.Addresses.Count;
        }

        public int CurrentIndex { get; }

        public int TotalAddressCount { get; }

        public string StreetTitle => Labels.Instance.GetLabel("Street");
        public string StreetValue => address.Street;
        public string CityTitle => Labels.Instance.GetLabel("City");
        public string CityValue => address.City;
        public string StateTitle => Labels.Instance.GetLabel("State");
        public string StateValue => address.State;
        public string ZipCodeTitle => Labels.Instance.GetLabel("ZipCode");
        public string ZipCodeValue => address.ZipCode;
    }
}
