using System.Collections.Generic;
using System.Threading.Tasks;
using Galrolia.Core.Sync;
using Galrolia.Core.Web;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// A collection loaded with one GET (<see cref="FetchPath"/>) and kept in the data folder
    /// (<see cref="CacheName"/>), so it is there after a restart before the next refresh.
    /// </summary>
    public abstract partial class CachedCollection<T> : SGCollection<T> where T : class
    {
        protected CachedCollection()
        {
        }

        /// <summary>Server path of the list, e.g. "countries".</summary>
        protected abstract string FetchPath { get; }

        /// <summary>File name in the data folder; null to keep nothing.</summary>
        protected virtual string CacheName => null;

        protected override async Task<IEnumerable<T>> OnFetchAsync()
        {
            List<T> fetched = await ApiClient.Instance.GetAsync<List<T>>(FetchPath).ConfigureAwait(false) ?? new List<T>();
            OnLoaded(fetched);
            if (CacheName != null)
            {
                LocalStore.Write(CacheName, fetched);
            }
            return fetched;
        }

        /// <summary>Fills what the items derive from each other, after a fetch or a restore.</summary>
        protected virtual void OnLoaded(List<T> loaded)
        {
        }

        /// <summary>Takes the kept copy from the data folder, or empties the collection when there is none.</summary>
        public void Restore()
        {
            List<T> stored = CacheName == null ? null : LocalStore.Read<List<T>>(CacheName);
            if (stored == null)
            {
                Reset();
                return;
            }
            OnLoaded(stored);
            ReplaceAll(stored);
            Loaded = true;
        }
    }
}
