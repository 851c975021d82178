using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Newtonsoft.Json;

namespace Galrolia.Core.Business
{
    /// <summary>The kind of an attendee (the form and the register searched depend on it).</summary>
    public enum AttendeeTypeEnum
    {
        Common = 0,
        BusinessAttendee = 1,
        /// <summary>A health-care professional (searched in the company's HCP register).</summary>
        HcpAttendee = 2,
        StudentAttendee = 3,
        Merchant = 4,
        Customer = 5,
        Supplier = 6,
        Other = 7,
    }

    /// <summary>The entries of the "add attendee" picker.</summary>
    public enum ChooseAttendeeTypeEnum
    {
        Recent,
        Search,
        Add,
        SelfAttendee,
        MealOnly,
        Client,
        Contact,
        Vendor,
        Employee,
        GroupOnly,
        Merchant,
        Customer,
        Supplier,
        Other,
    }

    /// <summary>
    /// A person who attended an expense (a meal, an event): an employee of the company, or an
    /// outside person entered on a form or found in a register.
    /// </summary>
    public partial class Attendee : Model
    {
        string firstname;
        string lastname;
        string companyName;
        string zipCode;
        Collection<Field> formFields;

        public Attendee()
        {
        }

        public Attendee(AttendeeTypeEnum type)
        {
            Type = type;
        }

        /// <summary>An employee of the company (from the employee look-up).</summary>
        public Attendee(int employeeId, string name, string companyName)
        {
            Type = AttendeeTypeEnum.Common;
            EmployeeId = employeeId;
            string[] parts = (name ?? string.Empty).Trim().Split(new[] { ' ' }, 2);
            Firstname = parts[0];
            Lastname = parts.Length > 1 ? parts[1] : null;
            CompanyName = companyName;
        }

        public AttendeeTypeEnum Type { get; set; }

        /// <summary>The employee the attendee is (0 for an outside person).</summary>
        public int EmployeeId { get; set; }

        public string Firstname
        {
            get { return firstname; }
            set { SetProperty(ref firstname, value); }
        }

        public string Lastname
        {
            get { return lastname; }
            set { SetProperty(ref lastname, value); }
        }

        public string CompanyName
        {
            get { return companyName; }
            set { SetProperty(ref companyName, value); }
        }

        public string ZipCode
        {
            get { return zipCode; }
            set { SetProperty(ref zipCode, value); }
        }

        /// <summary>The attendee's addresses (register entries may have several).</summary>
        public List<AttendeeAddress> Addresses { get; set; } = new List<AttendeeAddress>();

        /// <summary>The attendee is on the expense item already (set on search results).</summary>
        [JsonIgnore]
        public bool IsExisting { get; set; }

        [JsonIgnore]
        public string VName => string.Join(" ", new[] { Firstname, Lastname }.Where(s => !string.IsNullOrWhiteSpace(s)));

        /// <summary>The entries the attendee picker offers: the company's list, or recent, search and add.</summary>
        public static List<ChooseAttendeeTypeEnum> PrepareAttendeeTypeList()
        {
            var list = new List<ChooseAttendeeTypeEnum>();
            foreach (string name in Preferences.Instance.ATTAttendeeTypes ?? new List<string>())
            {
                if (System.Enum.TryParse(name, out ChooseAttendeeTypeEnum value) && !list.Contains(value))
                {
                    list.Add(value);
                }
            }
            return list.Count > 0 ? list : new List<ChooseAttendeeTypeEnum> { ChooseAttendeeTypeEnum.Recent, ChooseAttendeeTypeEnum.Search, ChooseAttendeeTypeEnum.Add };
        }

        /// <summary>The form of a new attendee of this kind.</summary>
        [JsonIgnore]
        public Collection<Field> FormFields => formFields ?? (formFields = CreateFormFields());

        Collection<Field> CreateFormFields()
        {
            var fields = new Collection<Field>
            {
                new Field(this, nameof(Firstname), Labels.Instance.GetLabel("Firstname"), FieldTypeEnum.FieldText, FieldPermissionEnum.Mandatory, () => Firstname, v => Firstname = v as string),
                new Field(this, nameof(Lastname), Labels.Instance.GetLabel("Lastname"), FieldTypeEnum.FieldText, FieldPermissionEnum.Mandatory, () => Lastname, v => Lastname = v as string),
            };
            switch (Type)
            {
                case AttendeeTypeEnum.HcpAttendee:
                case AttendeeTypeEnum.StudentAttendee:
                    fields.Add(new AttendeeFormZipCode(this));
                    break;
                case AttendeeTypeEnum.Merchant:
                case AttendeeTypeEnum.Customer:
                case AttendeeTypeEnum.Supplier:
                    fields.Add(new Field(this, nameof(CompanyName), Labels.GetLoggedUserLabel(Labels.LabelEnum.CustomerName), FieldTypeEnum.FieldText, FieldPermissionEnum.Mandatory, () => CompanyName, v => CompanyName = v as string));
                    break;
                default:
                    fields.Add(new Field(this, nameof(CompanyName), Labels.GetLoggedUserLabel(Labels.LabelEnum.CustomerName), FieldTypeEnum.FieldText, FieldPermissionEnum.Optional, () => CompanyName, v => CompanyName = v as string));
                    break;
            }
            return fields;
        }

        /// <summary>The attendee's details as fields: name, company and each address.</summary>
        [JsonIgnore]
        public Collection<Field> DetailFields
        {
            get
            {
                var fields = new Collection<Field>
                {
                    new Field(this, "Name", Labels.GetLoggedUserLabel(Labels.LabelEnum.AttendeeName), FieldTypeEnum.FieldText, FieldPermissionEnum.ReadOnly, () => VName, null),
                };
                if (!string.IsNullOrEmpty(ZipCode))
                {
                    fields.Add(new AttendeeZipCode(this));
                }
                for (int i = 0; i < Addresses.Count; i++)
                {
                    fields.Add(new AttendeeAddressDetails(this, i));
                }
                return fields;
            }
        }

        /// <summary>Throws a <see cref="ValidationException"/> for the first form field not filled as it must be.</summary>
        public void TryValidate()
        {
            foreach (Field field in FormFields)
            {
                field.TryValidate();
            }
        }

        /// <summary>The same person: the same employee, the same stored attendee, or the same name and company.</summary>
        public bool IsSamePerson(Attendee other)
        {
            if (other == null) return false;
            if (EmployeeId > 0 || other.EmployeeId > 0) return EmployeeId == other.EmployeeId;
            if (Id != 0 && other.Id != 0) return Id == other.Id;
            return string.Equals(VName, other.VName, System.StringComparison.OrdinalIgnoreCase)
                && string.Equals(CompanyName ?? string.Empty, other.CompanyName ?? string.Empty, System.StringComparison.OrdinalIgnoreCase);
        }

        public override string ToString() => VName;
    }

    /// <summary>One address of an attendee.</summary>
    public class AttendeeAddress
    {
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
    }
}
