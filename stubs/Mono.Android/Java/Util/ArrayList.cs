// Stand-in for Java.Util.ArrayList (Java platform): a list of Java objects.
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class ArrayList : Java.Lang.Object, IEnumerable, Java.Lang.IIterable
	{
		readonly List<Java.Lang.Object> items = new List<Java.Lang.Object> ();

		public ArrayList () { }
		public ArrayList (int capacity) { }

		public bool Add (Java.Lang.Object @object) { items.Add (@object); return true; }
		/// <summary>
		/// Bad indexes throw ArgumentOutOfRangeException, not Java's IndexOutOfBoundsException.
		/// </summary>
		public Java.Lang.Object Get (int index) => items [index];
		public int Size () => items.Count;
		public bool IsEmpty => items.Count == 0;
		public void Clear () => items.Clear ();
		public bool Contains (Java.Lang.Object o) => items.Contains (o);
		public IEnumerator GetEnumerator () => items.GetEnumerator ();
	}
}
