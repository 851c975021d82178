// Stand-in for AndroidX.ViewPager.Widget.PagerAdapter (AndroidX): pages for a ViewPager; NotifyDataSetChanged tells it.
using System;
using System.Collections.Generic;
using Android.Database;
using Android.Runtime;
using Android.Views;

namespace AndroidX.ViewPager.Widget
{
	[Register ("androidx/viewpager/widget/PagerAdapter", DoNotGenerateAcw = true)]
	public abstract partial class PagerAdapter : Java.Lang.Object
	{
		public const int PositionUnchanged = -1;
		public const int PositionNone = -2;

		readonly List<DataSetObserver> observers = new List<DataSetObserver> ();

		protected PagerAdapter () { }
		protected PagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract int Count { get; }
		public abstract bool IsViewFromObject (View view, Java.Lang.Object @object);
		public virtual Java.Lang.Object InstantiateItem (ViewGroup container, int position) => throw new Java.Lang.UnsupportedOperationException ("Required method instantiateItem was not overridden");
		public virtual void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object) => throw new Java.Lang.UnsupportedOperationException ("Required method destroyItem was not overridden");
		public virtual void SetPrimaryItem (ViewGroup container, int position, Java.Lang.Object @object) { }
		public virtual void StartUpdate (ViewGroup container) { }
		public virtual void FinishUpdate (ViewGroup container) { }
		public virtual int GetItemPosition (Java.Lang.Object @object) => PositionUnchanged;
		public virtual Java.Lang.ICharSequence GetPageTitleFormatted (int position) => null;
		public string GetPageTitle (int position) => GetPageTitleFormatted (position)?.ToString ();
		public virtual float GetPageWidth (int position) => 1f;

		public virtual void NotifyDataSetChanged ()
		{
			foreach (var o in observers.ToArray ())
				o.OnChanged ();
		}

		/// <summary>
		/// A duplicate is skipped silently in this stub; AndroidX throws IllegalStateException for
		/// an observer that is already registered.
		/// </summary>
		public virtual void RegisterDataSetObserver (DataSetObserver observer) { if (!observers.Contains (observer)) observers.Add (observer); }
		/// <summary>
		/// An observer that was never registered is ignored in this stub; AndroidX throws
		/// IllegalStateException.
		/// </summary>
		public virtual void UnregisterDataSetObserver (DataSetObserver observer) => observers.Remove (observer);
	}
}
