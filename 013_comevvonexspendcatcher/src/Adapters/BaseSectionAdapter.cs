using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Helpers;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>
    /// A list made of sections, each one an adapter of its own (built by InstantiateSection and
    /// kept while the number of sections stays the same; a section's changes redraw the list).
    /// Positions of the list run through the sections in order; GetIndexForSection maps a list
    /// position to a section and a position inside it.
    /// </summary>
    public abstract class BaseSectionAdapter<T> : BaseAdapter<T>, IChildFragmentManager
    {
        protected Activity mActivity;

        /// <summary>The sections built so far, by section index.</summary>
        readonly Dictionary<int, BaseAdapter<T>> mSections;

        /// <summary>The number of sections when they were built.</summary>
        int mBuiltSectionCount = -1;

        readonly SectionObserver mSectionObserver;

        protected BaseSectionAdapter(Activity activity) : this(activity, 1)
        {
        }

        /// <summary>The number tells how many sections to expect.</summary>
        protected BaseSectionAdapter(Activity activity, int sectionsCapacity)
        {
            mActivity = activity;
            mSections = new Dictionary<int, BaseAdapter<T>>(sectionsCapacity);
            mSectionObserver = new SectionObserver(this);
        }

        public abstract BaseAdapter<T> InstantiateSection(int position);

        public abstract int SectionCount { get; }

        /// <summary>The section at this index (built on first use), or null when there is none.</summary>
        public BaseAdapter<T> GetSection(int section)
        {
            int sectionCount = SectionCount;
            if (sectionCount != mBuiltSectionCount)
            {
                // Sections come and go with the data: they are built again.
                foreach (var built in mSections.Values)
                {
                    built.UnregisterDataSetObserver(mSectionObserver);
                }
                mSections.Clear();
                mBuiltSectionCount = sectionCount;
            }
            if (section < 0 || section >= sectionCount)
            {
                return null;
            }
            if (!mSections.TryGetValue(section, out BaseAdapter<T> adapter) || adapter == null)
            {
                adapter = InstantiateSection(section);
                if (adapter != null)
                {
                    mSections[section] = adapter;
                    adapter.RegisterDataSetObserver(mSectionObserver);
                }
            }
            return adapter;
        }

        /// <summary>
        /// The position inside its section of the list position; the section's index goes to
        /// <paramref name="section"/>. A position past the end gives -1 and section -1.
        /// </summary>
        public int GetIndexForSection(int position, out int section)
        {
            int start = 0;
            for (int i = 0; i < SectionCount; i++)
            {
                int count = GetSection(i)?.Count ?? 0;
                if (position < start + count)
                {
                    section = i;
                    return position - start;
                }
                start += count;
            }
            section = -1;
            return -1;
        }

        public override int Count
        {
            get
            {
                int count = 0;
                for (int i = 0; i < SectionCount; i++)
                {
                    count += GetSection(i)?.Count ?? 0;
                }
                return count;
            }
        }

        public override T this[int position]
        {
            get
            {
                int index = GetIndexForSection(position, out int section);
                return section < 0 ? default(T) : GetSection(section)[index];
            }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            int index = GetIndexForSection(position, out int section);
            return section < 0 ? null : GetSection(section).GetItem(index);
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override bool AreAllItemsEnabled()
        {
            return false;
        }

        public override bool IsEnabled(int position)
        {
            int index = GetIndexForSection(position, out int section);
            return section >= 0 && GetSection(section).IsEnabled(index);
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            int index = GetIndexForSection(position, out int section);
            return section < 0 ? null : GetSection(section).GetView(index, convertView, parent);
        }

        /// <summary>A tap on the list: handed to the section the row belongs to.</summary>
        public void OnListItemClick(ListView listView, View view, int position, long id)
        {
            int index = GetIndexForSection(position, out int section);
            if (section >= 0)
            {
                OnListItemClick(GetSection(section), section, listView, view, index, id);
            }
        }

        /// <summary>A tap on row <paramref name="position"/> of section <paramref name="sectionPosition"/>.</summary>
        public virtual void OnListItemClick(BaseAdapter<T> section, int sectionPosition, ListView listView, View view, int position, long id)
        {
        }

        public virtual FragmentManager GetChildFragmentManager()
        {
            return null;
        }

        /// <summary>Redraws the list when one of its sections reports a change.</summary>
        class SectionObserver : Android.Database.DataSetObserver
        {
            readonly BaseSectionAdapter<T> mParent;
            bool mNotifying;

            public SectionObserver(BaseSectionAdapter<T> parent)
            {
                mParent = parent;
            }

            public override void OnChanged()
            {
                if (mNotifying)
                {
                    return;
                }
                mNotifying = true;
                try
                {
                    mParent.NotifyDataSetChanged();
                }
                finally
                {
                    mNotifying = false;
                }
            }
        }
    }
}
