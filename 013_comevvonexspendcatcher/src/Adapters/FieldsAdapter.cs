using System.Collections.Generic;
using System.Collections.ObjectModel;
using Android.App;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>
    /// A plain list of field rows (no header): each row is drawn by the holder FieldHolderFactory
    /// makes for the field's type, and a tap goes to that row's holder. Field dialogs are shown
    /// through the fragment manager handed in.
    /// </summary>
    public class FieldsAdapter : BaseAdapter<WrappedObject>, IChildFragmentManager
    {
        private static readonly string TAG = typeof(FieldsAdapter).Name;

        private Activity mActivity;
        private List<WrappedObject> mFields;

        public FragmentManager FragmentManager { get; set; }

        public FieldsAdapter(FragmentManager fragmentManager, Activity activity, Collection<Field> fields)
        {
            FragmentManager = fragmentManager;
            mActivity = activity;
            mFields = fields != null ? fields.AsWrappedObject() : new List<WrappedObject>();
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override WrappedObject this[int index] => mFields[index];

        public override int Count => mFields.Count;

        public override bool IsEnabled(int position)
        {
            return this[position].GetInstance<Field>().IsEditable;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            AbstractFieldHolder holder = null;
            Field field = this[position].GetInstance<Field>();

            // A recycled row keeps its holder only when that holder was made for this field type.
            if (convertView == null || convertView.Tag == null || !(convertView.Tag is JavaObjectHolder<AbstractFieldHolder>) || ((JavaObjectHolder<AbstractFieldHolder>)convertView.Tag).Instance.FieldType != field.Type)
            {
                holder = FieldHolderFactory.GetFieldHolder(this, mActivity, field.Type);
            }
            else
            {
                holder = ((JavaObjectHolder<AbstractFieldHolder>)convertView.Tag).Instance;
            }

            convertView = holder.GetView(position, convertView, parent, field);

            if (parent is ListView)
            {
                (parent as ListView).Selector = new StateListDrawable();
            }

            return convertView;
        }

        /// <summary>
        /// Hands a tap on a row to the row's holder; sender is the activity or fragment showing
        /// the list.
        /// </summary>
        public void OnListItemClick(object sender, ListView listView, View view, int position, long id)
        {
            if (view != null && view.Tag is JavaObjectHolder<AbstractFieldHolder>)
            {
                ((JavaObjectHolder<AbstractFieldHolder>)view.Tag).Instance.OnListItemClick(sender, view, position, id);
            }
        }

        public FragmentManager GetChildFragmentManager()
        {
            return FragmentManager;
        }
    }
}
