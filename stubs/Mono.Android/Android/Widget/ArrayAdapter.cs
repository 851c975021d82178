// Stand-in for Android.Widget.ArrayAdapter (Android platform): an adapter over a list, rows inflated from a layout
// resource whose text view shows each item's ToString.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public partial class ArrayAdapter : BaseAdapter, IFilterable
	{
		readonly Context context;
		readonly int resource;
		readonly int textViewResourceId;
		protected readonly List<Java.Lang.Object> items = new List<Java.Lang.Object> ();

		public ArrayAdapter (Context context, int resource) { this.context = context; this.resource = resource; }
		public ArrayAdapter (Context context, int resource, int textViewResourceId) : this (context, resource) { this.textViewResourceId = textViewResourceId; }
		public ArrayAdapter (Context context, int resource, IList objects) : this (context, resource)
		{
			foreach (var o in objects)
				items.Add (Java.Lang.Object.FromValue (o));
		}
		public ArrayAdapter (Context context, int resource, int textViewResourceId, IList objects) : this (context, resource, objects) { this.textViewResourceId = textViewResourceId; }
		protected ArrayAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context => context;
		public override int Count => items.Count;
		public override Java.Lang.Object GetItem (int position) => items [position];
		public override long GetItemId (int position) => position;
		public virtual int GetPosition (Java.Lang.Object item) => items.IndexOf (item);
		public virtual void Add (Java.Lang.Object @object) { items.Add (@object); NotifyDataSetChanged (); }
		public virtual void AddAll (ICollection collection) { foreach (var o in collection) items.Add (Java.Lang.Object.FromValue (o)); NotifyDataSetChanged (); }
		public virtual void Insert (Java.Lang.Object @object, int index) { items.Insert (index, @object); NotifyDataSetChanged (); }
		public virtual void Remove (Java.Lang.Object @object) { items.Remove (@object); NotifyDataSetChanged (); }
		public virtual void Clear () { items.Clear (); NotifyDataSetChanged (); }
		/// <summary>
		/// Ignored here, so drop-down rows use the main layout through GetView; Android inflates
		/// drop-down rows from this resource.
		/// </summary>
		public virtual void SetDropDownViewResource (int resource) { }
		/// <summary>
		/// Null here; Android's ArrayAdapter supplies a filter that matches the start of each
		/// item's text.
		/// </summary>
		public virtual Filter Filter => null;

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			var view = convertView ?? LayoutInflater.From (context).Inflate (resource, parent, false);
			// Android throws when the row is not a TextView or the id is not found; here the text
			// is left unset.
			var text = textViewResourceId != 0 ? view.FindViewById<TextView> (textViewResourceId) : view as TextView;
			if (text != null)
				text.Text = GetItem (position)?.ToString ();
			return view;
		}
	}

	public partial class ArrayAdapter<T> : ArrayAdapter
	{
		public ArrayAdapter (Context context, int resource) : base (context, resource) { }
		public ArrayAdapter (Context context, int resource, IList<T> objects) : base (context, resource, (IList) new List<T> (objects)) { }
		public ArrayAdapter (Context context, int resource, T [] objects) : base (context, resource, (IList) objects) { }
		public ArrayAdapter (Context context, int resource, int textViewResourceId, IList<T> objects) : base (context, resource, textViewResourceId, (IList) new List<T> (objects)) { }

		public virtual T this [int position] => Unwrap (GetItem (position));

		static T Unwrap (Java.Lang.Object o)
		{
			switch (o) {
			case T t: return t;
			case Java.Lang.JavaObjectWrapper w: return (T) w.Instance;
			case null: return default;
			default: return (T) Convert.ChangeType (o.ToString (), typeof (T));
			}
		}
	}
}
