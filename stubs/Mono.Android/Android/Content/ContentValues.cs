// Stand-in for Android.Content.ContentValues (Android platform): the row-values peer the bindings pass and return.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ContentValues", DoNotGenerateAcw = true)]
	public sealed partial class ContentValues : Java.Lang.Object, Android.OS.IParcelable
	{
		internal ContentValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// a column/value map
		readonly System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object> ();

		public ContentValues () { }

		public void Put (string key, string value) => values [key] = value;
		public void Put (string key, int value) => values [key] = value;
		public void Put (string key, long value) => values [key] = value;
		public void Put (string key, bool value) => values [key] = value;
		public void Put (string key, double value) => values [key] = value;
		public void Put (string key, byte [] value) => values [key] = value;
		public object Get (string key) => values.TryGetValue (key, out var v) ? v : null;
		public string GetAsString (string key) => Get (key)?.ToString ();
		public bool ContainsKey (string key) => values.ContainsKey (key);
		public int Size () => values.Count;

		// Parcelable: no parcel is ever written here.
		public int DescribeContents () => 0;
		/// <summary>
		/// Writes nothing in this stub; Android writes the values into the parcel.
		/// </summary>
		public void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }
	}
}
