using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Galrolia.Core.Business
{
    /// <summary>A collection that may belong to a model (its <see cref="Owner"/>).</summary>
    public interface IModelCollection
    {
        Model Owner { get; }
    }

    /// <summary>
    /// Base of every business collection: a list that raises change events, knows its owner
    /// model, loads itself from the server and filters by a search text.
    /// A subclass loads by overriding <see cref="OnFetchAsync"/> (return the items; they
    /// replace the current ones), and filters by overriding <see cref="Matches"/> and adding
    /// <c>public new Xs SearchWith(string text) => Search&lt;Xs&gt;(text);</c>.
    /// </summary>
    [JsonArray]
    public partial class SGCollection<T> : IList<T>, IReadOnlyList<T>, IModelCollection, INotifyCollectionChanged, INotifyPropertyChanged where T : class
    {
        readonly List<T> items = new List<T>();

        public SGCollection()
        {
        }

        public SGCollection(Model owner)
        {
            Owner = owner;
        }

        public SGCollection(IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                Attach(item);
                this.items.Add(item);
            }
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The model this collection belongs to, or null for a top-level list.</summary>
        [JsonIgnore]
        public Model Owner { get; set; }

        /// <summary>True once the collection has been loaded from the server.</summary>
        public bool Loaded { get; protected set; }

        public int Count => items.Count;

        public bool IsReadOnly => false;

        public T this[int index]
        {
            get { return items[index]; }
            set
            {
                T old = items[index];
                Attach(value);
                items[index] = value;
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, value, old, index));
            }
        }

        /// <summary>Loads the items from the server (replacing the current ones) and marks the collection loaded.</summary>
        public virtual async Task FetchAsync()
        {
            IEnumerable<T> fetched = await OnFetchAsync().ConfigureAwait(false);
            if (fetched != null)
            {
                ReplaceAll(fetched);
            }
            Loaded = true;
            OnPropertyChanged(nameof(Loaded));
        }

        /// <summary>What <see cref="FetchAsync"/> loads; null (nothing) by default.</summary>
        protected virtual Task<IEnumerable<T>> OnFetchAsync() => Task.FromResult<IEnumerable<T>>(null);

        /// <summary>Empties the collection and marks it not loaded, so the next use fetches again.</summary>
        public virtual void Reset()
        {
            Clear();
            Loaded = false;
        }

        public void Add(T item) => Insert(items.Count, item);

        /// <summary>Adds an item; when <paramref name="markOwnerChanged"/> is true the owner model counts as changed.</summary>
        public virtual void AddItem(T item, bool markOwnerChanged = true)
        {
            Add(item);
            if (markOwnerChanged && Owner != null)
            {
                Owner.IsChanged = true;
            }
        }

        /// <summary>Adds a new blank item (see <see cref="CreateNewItem"/>) and returns it.</summary>
        public virtual T AddNewItem(bool markOwnerChanged = true)
        {
            T item = CreateNewItem();
            AddItem(item, markOwnerChanged);
            return item;
        }

        /// <summary>The blank item <see cref="AddNewItem"/> adds.</summary>
        protected virtual T CreateNewItem() => Activator.CreateInstance<T>();

        public virtual void InsertItem(int index, T item) => Insert(index, item);

        public void Insert(int index, T item)
        {
            Attach(item);
            items.Insert(index, item);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
        }

        public bool Remove(T item)
        {
            int index = items.IndexOf(item);
            if (index < 0) return false;
            RemoveAt(index);
            return true;
        }

        public void RemoveAt(int index)
        {
            T item = items[index];
            items.RemoveAt(index);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, index));
        }

        public void Clear()
        {
            items.Clear();
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>Replaces every item at once (one Reset notification).</summary>
        public void ReplaceAll(IEnumerable<T> newItems)
        {
            items.Clear();
            foreach (T item in newItems)
            {
                Attach(item);
                items.Add(item);
            }
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public bool Contains(T item) => items.Contains(item);

        public int IndexOf(T item) => items.IndexOf(item);

        public void CopyTo(T[] array, int arrayIndex) => items.CopyTo(array, arrayIndex);

        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();

        /// <summary>The items that match a search text (case-insensitive); an empty text matches all.</summary>
        public virtual SGCollection<T> SearchWith(string text) => Search<SGCollection<T>>(text);

        /// <summary>A new collection of type <typeparamref name="TCollection"/> holding the items that match <paramref name="text"/>.</summary>
        protected TCollection Search<TCollection>(string text) where TCollection : SGCollection<T>, new()
        {
            var result = new TCollection { Owner = Owner };
            string lower = (text ?? string.Empty).Trim().ToLowerInvariant();
            foreach (T item in items.Where(i => i != null && (lower.Length == 0 || Matches(i, lower))))
            {
                result.items.Add(item);
            }
            result.Loaded = Loaded;
            return result;
        }

        /// <summary>Whether an item matches a lower-case search text; by default its text form contains it.</summary>
        protected virtual bool Matches(T item, string lowerText)
        {
            return Contains(item.ToString(), lowerText);
        }

        /// <summary>Case-insensitive "contains" that treats null as no match.</summary>
        protected static bool Contains(string value, string lowerText)
        {
            return value != null && value.ToLowerInvariant().Contains(lowerText);
        }

        void Attach(T item)
        {
            if (item is Model model && model.Parent == null)
            {
                model.Parent = this;
            }
        }

        protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged?.Invoke(this, e);
            OnPropertyChanged(nameof(Count));
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
