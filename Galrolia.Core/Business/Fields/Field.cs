using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace Galrolia.Core.Business
{
    /// <summary>How a field is edited (the app picks the field holder by it).</summary>
    public enum FieldTypeEnum
    {
        String,
        FieldText,
        FieldLongText,
        Telephone,
        Integer,
        Decimal,
        Amount,
        Boolean,
        DateTime,
        FieldDateTime,
        TIME,
        Dropdown,
        ComboList,
        LookupComboList,
        LookupList,
        FieldPickerList,
        FolderList,
        MultiLevelFolder,
        SingleSearchableDropdown,
        Signature,
        Category,
        Country,
        Currency,
        PaymentMethod,
        Attachment,
        Status,
        Attendees,
        // Mileage, odometer, allowance and attendee forms (composite fields of those areas).
        DateAndVehicle,
        StartingPoint,
        Destination,
        TotalDistance,
        TotalDistanceAmount,
        DistanceAmount,
        BusinessAndPrivate,
        CommutingAndPassenger,
        PassengerAndConsumption,
        CommutingDistance,
        CommutingOneWay,
        StartAndEndOdometer,
        DateTimeWithAmount,
        AddressDetails,
        BooleanWithIcon,
    }

    /// <summary>Whether a field is shown, and whether it must be filled.</summary>
    public enum FieldPermissionEnum
    {
        Hidden,
        Optional,
        Mandatory,
        ReadOnly,
    }

    /// <summary>
    /// One entry of a form: a titled value of a model. The value lives in the model (the field
    /// reads and writes it through the accessors it is built with), so every field on the same
    /// property shows the same value. Setting <see cref="Value"/> raises PropertyChanged on the
    /// field; <see cref="TryValidate"/> throws a <see cref="ValidationException"/> while a
    /// mandatory field is empty or a value breaks the field's own rule.
    /// Forms from the server are lists of <see cref="FieldDefinition"/>s made into
    /// <see cref="DynamicField"/>s by <see cref="Create"/>.
    /// </summary>
    public partial class Field : INotifyPropertyChanged
    {
        readonly Func<object> getter;
        readonly Action<object> setter;

        public Field(Model model, string name, string title, FieldTypeEnum type, FieldPermissionEnum permission, Func<object> getter, Action<object> setter)
        {
            Model = model;
            Name = name;
            Title = title;
            Type = type;
            Permission = permission;
            this.getter = getter;
            this.setter = setter;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The model the value belongs to.</summary>
        public Model Model { get; }

        /// <summary>The field's key (a model property, or the server's field name).</summary>
        public string Name { get; }

        public string Title { get; set; }

        /// <summary>The title as shown: a mandatory field is marked with a star.</summary>
        public virtual string VTitle => IsMandatory ? Title + " *" : Title;

        public FieldTypeEnum Type { get; set; }

        public FieldPermissionEnum Permission { get; set; }

        public bool IsMandatory => Permission == FieldPermissionEnum.Mandatory;

        /// <summary>True while the field is part of the expense-creation steps.</summary>
        public bool IsCreateFlow { get; set; }

        /// <summary>Hints for the screens (e.g. "IsAutoFocus", "Min-Range", "Max-Range", "Type").</summary>
        public Dictionary<string, object> extraInfo { get; } = new Dictionary<string, object>();

        /// <summary>The field can be changed: not read-only, and its model is editable.</summary>
        public virtual bool IsEditable => Permission != FieldPermissionEnum.ReadOnly && setter != null && (Model == null || Model.IsEditable);

        /// <summary>Attendee forms: the company checks HCP attendees against the TUCANIA register.</summary>
        public virtual bool IsHCPAttendeeAndTUCANIAEnabled => false;

        public virtual object Value
        {
            get { return getter?.Invoke(); }
            set
            {
                if (Equals(getter?.Invoke(), value)) return;
                setter?.Invoke(value);
                NotifyPropertyChanged(nameof(Value));
            }
        }

        /// <summary>The value as text; null while the field is empty.</summary>
        public virtual string VValue => IsEmpty(Value) ? null : Format(Value);

        /// <summary>The value converted to <typeparamref name="T"/> (the default of T when empty).</summary>
        public T GetValue<T>()
        {
            object value = Value;
            if (value == null) return default(T);
            if (value is T typed) return typed;
            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            try
            {
                return (T)Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
            {
                return default(T);
            }
        }

        /// <summary>The model as <typeparamref name="T"/>, or null when it is another kind.</summary>
        public T GetModel<T>() where T : class => Model as T;

        /// <summary>Throws a <see cref="ValidationException"/> when the value is not acceptable.</summary>
        public virtual void TryValidate()
        {
            if (IsMandatory && IsEmpty(Value))
            {
                throw new ValidationException(Title, (Title ?? Name) + " is required.");
            }
        }

        /// <summary>True when the value passes <see cref="TryValidate"/>.</summary>
        public bool IsValid
        {
            get
            {
                try
                {
                    TryValidate();
                    return true;
                }
                catch (ValidationException)
                {
                    return false;
                }
            }
        }

        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Whether a value counts as not given.</summary>
        protected virtual bool IsEmpty(object value)
        {
            switch (value)
            {
                case null:
                    return true;
                case string text:
                    return string.IsNullOrWhiteSpace(text);
                case int number:
                    return number == 0 && Type != FieldTypeEnum.Integer && Type != FieldTypeEnum.Boolean;
                case double amount:
                    return amount == 0d && Type == FieldTypeEnum.Amount;
                case DateTime date:
                    return date == default(DateTime);
                default:
                    return false;
            }
        }

        protected virtual string Format(object value)
        {
            switch (value)
            {
                case DateTime date:
                    return Type == FieldTypeEnum.TIME ? date.ToString("HH:mm", CultureInfo.InvariantCulture)
                        : Type == FieldTypeEnum.FieldDateTime ? date.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture)
                        : date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                case double amount:
                    return amount.ToString("0.00", CultureInfo.InvariantCulture);
                case decimal amount:
                    return amount.ToString("0.00", CultureInfo.InvariantCulture);
                case IFormattable formattable:
                    return formattable.ToString(null, CultureInfo.InvariantCulture);
                default:
                    return value.ToString();
            }
        }

        public override string ToString() => Title;
    }
}
