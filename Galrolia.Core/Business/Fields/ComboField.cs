using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Galrolia.Core.Business
{
    /// <summary>A field whose value is one of a list of choices (VAT rates, vehicles, ...).</summary>
    public partial class ComboField : Field
    {
        /// <summary>One choice of a combo field.</summary>
        public interface IComboChoice
        {
            int ComboId { get; }

            string VTitle { get; }
        }

        bool isLoading;

        public ComboField(Model model, string name, string title, FieldPermissionEnum permission, Func<object> getter, Action<object> setter)
            : base(model, name, title, FieldTypeEnum.ComboList, permission, getter, setter)
        {
        }

        public Collection<IComboChoice> Choices { get; } = new Collection<IComboChoice>();

        /// <summary>True while the choices are being loaded.</summary>
        public bool IsLoading
        {
            get { return isLoading; }
            protected set
            {
                isLoading = value;
                NotifyPropertyChanged(nameof(IsLoading));
            }
        }

        /// <summary>The value is a choice, or the id of one, of any number type (found in <see cref="Choices"/>).</summary>
        public override object Value
        {
            get
            {
                object value = base.Value;
                return value is int or long or short or byte or double or float or decimal
                    ? Choices.FirstOrDefault(c => c.ComboId == Convert.ToDouble(value)) : value;
            }
            set { base.Value = value; }
        }

        public override string VValue => (Value as IComboChoice)?.VTitle;
    }

    /// <summary>A plain choice: an id and its text.</summary>
    public class ComboChoice : ComboField.IComboChoice
    {
        public ComboChoice(int comboId, string vTitle)
        {
            ComboId = comboId;
            VTitle = vTitle;
        }

        public int ComboId { get; }

        public string VTitle { get; }

        public override bool Equals(object obj) => obj is ComboField.IComboChoice other && other.ComboId == ComboId;

        public override int GetHashCode() => ComboId;

        public override string ToString() => VTitle;
    }
}
