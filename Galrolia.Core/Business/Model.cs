using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// Base of every business object: identity, change tracking and lazy loading.
    /// A subclass keeps its server data in plain get/set properties (they are what the JSON
    /// maps to) and raises changes through <see cref="SetProperty{T}"/>; it loads its details by
    /// overriding <see cref="OnFetchAsync"/>.
    /// </summary>
    public partial class Model : INotifyPropertyChanged
    {
        bool? isNew;
        bool isChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Server id; 0 until the server has stored the object.</summary>
        public int Id { get; set; }

        /// <summary>True until the object is stored on the server (by default: while Id is 0).</summary>
        [JsonIgnore]
        public bool IsNew
        {
            get { return isNew ?? Id == 0; }
            set { isNew = value; }
        }

        /// <summary>True once a tracked property changed since the object was loaded or saved.</summary>
        [JsonIgnore]
        public bool IsChanged
        {
            get { return isChanged; }
            set
            {
                if (isChanged == value) return;
                isChanged = value;
                NotifyPropertyChanged(nameof(IsChanged));
            }
        }

        /// <summary>Whether the user may change the object; the server says so per object.</summary>
        public virtual bool IsEditable { get; set; } = true;

        /// <summary>The tracked changes, oldest first; cleared by <see cref="AcceptChanges"/>.</summary>
        [JsonIgnore]
        public List<ModelChange> modifiedFields { get; } = new List<ModelChange>();

        /// <summary>True once the details are loaded (<see cref="FetchAsync"/>).</summary>
        [JsonIgnore]
        public bool Loaded { get; protected set; }

        /// <summary>The collection (or model) that holds this object, if any.</summary>
        [JsonIgnore]
        public object Parent { get; set; }

        /// <summary>
        /// The nearest model of type <typeparamref name="TParent"/> above this one, found through
        /// the holding collections' owners; null when there is none.
        /// </summary>
        public TParent GetModelParent<TChild, TParent>() where TChild : Model where TParent : Model
        {
            object current = Parent;
            while (current != null)
            {
                if (current is TParent parent)
                {
                    return parent;
                }
                current = current is Model model ? model.Parent : (current as IModelCollection)?.Owner;
            }
            return null;
        }

        /// <summary>Loads the details from the server once and marks the object loaded.</summary>
        public virtual async Task FetchAsync()
        {
            await OnFetchAsync().ConfigureAwait(false);
            Loaded = true;
        }

        /// <summary>What <see cref="FetchAsync"/> loads; nothing by default.</summary>
        protected virtual Task OnFetchAsync() => Task.CompletedTask;

        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Forgets the tracked changes (after a load or a save).</summary>
        public virtual void AcceptChanges()
        {
            modifiedFields.Clear();
            IsChanged = false;
        }

        /// <summary>
        /// Sets a tracked property: stores the value, records the change (with optional extra
        /// information for the screens), marks the object changed and raises PropertyChanged.
        /// Returns false when the value is the same.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null, Dictionary<string, object> extraInfo = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }
            object oldValue = field;
            field = value;
            modifiedFields.Add(new ModelChange(propertyName, oldValue, value, extraInfo));
            NotifyPropertyChanged(propertyName);
            IsChanged = true;
            return true;
        }
    }

    /// <summary>One tracked change of a model property.</summary>
    public class ModelChange
    {
        public ModelChange(string propertyName, object oldValue, object newValue, Dictionary<string, object> extraInfo = null)
        {
            PropertyName = propertyName;
            OldValue = oldValue;
            NewValue = newValue;
            this.extraInfo = extraInfo ?? new Dictionary<string, object>();
        }

        public string PropertyName { get; }
        public object OldValue { get; }
        public object NewValue { get; }

        /// <summary>Hints for the screens about this change (e.g. "ShowCancelOnEdit").</summary>
        public Dictionary<string, object> extraInfo { get; }
    }
}
