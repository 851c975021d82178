/*
 * Adapts a titled section of fields to a list view. Position 0 is a header row showing the title,
 * and positions 1 to n map to the fields at index position minus one. Each field row is drawn by a
 * holder chosen by field type. The holder is stored in the row's tag, reused when the type
 * matches, and receives click forwarding. The fragment manager passed in is exposed through
 * IChildFragmentManager.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Android.Views;
using Android.Widget;
using Android.App;
using Android.Graphics.Drawables;

using AndroidX.Fragment.App;

using Galrolia.Core.Business;

using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Utils;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.ViewHolders;

namespace com.evvonex.spendcatcher
{
	public class FieldsSectionAdapter<P> : AbstractSectionAdapter<WrappedObject, P>, IChildFragmentManager where P : BaseSectionAdapter<WrappedObject>
	{
		private static readonly String TAG = typeof(FieldsSectionAdapter<P>).Name;

		private string title = string.Empty;
		private List<WrappedObject> mFields;
		private FragmentManager mFragmentManager;
		/// <summary>
		/// Shared by every instance, and each constructor overwrites it, while mFragmentManager
		/// keeps this instance's own manager.
		/// </summary>
		public static FragmentManager FragmentManager;

		public FieldsSectionAdapter(P parentAdapter, Activity activity, Collection<Field> fields, string title, FragmentManager fragmentManager = null) : base(parentAdapter, activity, title)
		{
			mFields = fields.AsWrappedObject();
			this.title = title;
			FragmentManager = fragmentManager;
			mFragmentManager = fragmentManager;
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		/// <summary>
		/// Shifts by one for the header, so position 1 returns mFields[0]; position 0 must go
		/// through getHeaderView instead.
		/// </summary>
		public override WrappedObject this[int index] => mFields[index - 1];

		public override int Count => mFields.Count + 1;// add one for the ListView header

		public Collection<Field> Fields
		{
			set => mFields = value.AsWrappedObject();
		}

		public override bool IsEnabled(int position)
		{
			// The header row and non-editable fields are disabled; only the remaining rows defer
			// to the base rule.
			if (position == 0) //table's header should not be clickable
			{
				return false;
			}
			else if (!this[position].GetInstance<Field>().IsEditable)
			{
				return false;
			}

			return base.IsEnabled(position);
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			if (position == 0)//table's header
			{
				return getHeaderView(position, convertView, parent);
			}

			AbstractFieldHolder holder = null;
			Field myField = this[position].GetInstance<Field>();

			// A recycled view is reused only if its tag holds a field holder of this field's type.
			// Otherwise, for example when the view is a recycled header, the factory builds a
			// fresh holder for the type.
			if (convertView == null || convertView.Tag == null || !(convertView.Tag is JavaObjectHolder<AbstractFieldHolder>) || ((JavaObjectHolder<AbstractFieldHolder>)convertView.Tag).Instance.FieldType != myField.Type)
			{
				holder = FieldHolderFactory.GetFieldHolder(ParentAdapter, Activity, myField.Type);
		 	}
			else
			{
				holder = ((JavaObjectHolder<AbstractFieldHolder>)convertView.Tag).Instance;
			}

			convertView = holder.GetView(position, convertView, parent, myField);

			// Press highlighting is removed for every field except TotalDistanceAmount, by giving
			// the list an empty selector and clearing the row's selector.
			if (!(myField is TotalDistanceAmount))
			{
				if (parent is ListView)
				{
					(parent as ListView).Selector = new StateListDrawable();
				}
				if (convertView != null)
				{
					convertView.setSelector(null);
				}
			}

			return convertView;
		}

		public View getHeaderView(int position, View convertView, ViewGroup parent)
		{
			SectionHeaderViewHolder headerHolder;

			// Mirrors the field-row reuse: only a view already tagged with a header holder is
			// rebound, otherwise the header layout is inflated.
			if (convertView == null || convertView.Tag == null || !(convertView.Tag is SectionHeaderViewHolder))
			{
				convertView = Activity.LayoutInflater.Inflate(Resource.Layout.generic_section_header, parent, false);
				headerHolder = new SectionHeaderViewHolder(convertView, Activity.Resources.DisplayMetrics.Density);
				convertView.Tag = headerHolder;
			}
			else
			{
				headerHolder = convertView.Tag as SectionHeaderViewHolder;
			}
			headerHolder.BindView(title);
			return convertView;
		}

		public void ResetData(Collection<Field> fields)
		{
			// Null input yields an empty list, so Count becomes 1 and only the header shows.
			mFields = fields != null ? fields.AsWrappedObject() : new List<WrappedObject>();
		}


		public override void OnListItemClick(View view, int position, long id)
		{
			// Clicks go to the holder kept in the row's tag with a null sender; header views carry
			// no such tag and are ignored.
			if (view.Tag != null && view.Tag is JavaObjectHolder<AbstractFieldHolder>)
			{
				((JavaObjectHolder<AbstractFieldHolder>)view.Tag).Instance.OnListItemClick(null, view, position, id);
			}
		}


		/// <summary>
		/// Returns the manager given to this instance, which is null when the constructor default
		/// was used.
		/// </summary>
		public FragmentManager GetChildFragmentManager()
		{
			return mFragmentManager;
		}
	}
}
