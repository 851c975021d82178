using Android.App;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// One row of a field list (expense, report, mileage, attendee forms). FieldHolderFactory makes
    /// one per field type; the row view carries the holder in its Tag (wrapped in a
    /// JavaObjectHolder) and the holder keeps its view holder in its own Tag. The base row shows
    /// the field's title and value in LayoutResourceId; subclasses change the layout, draw their
    /// own row, and open their editor when the row is tapped.
    /// </summary>
    public abstract class AbstractFieldHolder
    {
        protected AbstractFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Activity activity)
        {
            ParentAdapter = parentAdapter;
            mActivity = activity;
        }

        /// <summary>The adapter whose list shows this row; it is refreshed after an edit.</summary>
        public BaseAdapter<WrappedObject> ParentAdapter { get; private set; }

        /// <summary>The activity showing the list; editors are started from it.</summary>
        public Activity mActivity { get; private set; }

        /// <summary>The field bound last.</summary>
        public Field Field { get; set; }

        /// <summary>The field type this holder was made for, FieldPickerList for category and country (rows are reused only for the same type).</summary>
        public FieldTypeEnum FieldType { get; internal set; }

        /// <summary>The row's view holder.</summary>
        public object Tag { get; set; }

        /// <summary>The layout of the base row: a title and a value.</summary>
        protected virtual int LayoutResourceId => Resource.Layout.List_fields_default_item;

        public virtual View GetView(int position, View convertView, ViewGroup parent, Field field)
        {
            Field = field;

            FieldViewHolder<TextView> viewHolder = null;

            if (convertView == null || Tag == null)
            {
                convertView = mActivity.LayoutInflater.Inflate(LayoutResourceId, parent, false);
                viewHolder = new FieldViewHolder<TextView>(convertView);

                convertView.Tag = new JavaObjectHolder<AbstractFieldHolder>(this);
                Tag = viewHolder;
            }
            else
            {
                viewHolder = Tag as FieldViewHolder<TextView>;
            }

            viewHolder.BindView(Field);

            return convertView;
        }

        public abstract void OnListItemClick(object sender, View view, int position, long id);

        /// <summary>
        /// Receives the value an editor opened by this row sent back (through the activity's
        /// result); the holders that open one override it and store the value.
        /// </summary>
        public virtual void SetValue(object re)
        {
        }
    }
}
