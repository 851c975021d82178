// Stand-in for Android.OS.Bundle (Android platform): a typed map of values (intent extras, fragment arguments).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : Java.Lang.Object, IParcelable
	{
		/// <summary>
		/// A Dictionary rejects null keys, so any put or get with a null key throws
		/// ArgumentNullException here, while Android's Bundle accepts a null key.
		/// </summary>
		readonly Dictionary<string, object> map = new Dictionary<string, object> ();

		public Bundle () { }
		public Bundle (Bundle b) { if (b != null) foreach (var kv in b.map) map [kv.Key] = kv.Value; }

		public int Size () => map.Count;
		public bool IsEmpty => map.Count == 0;
		public ICollection<string> KeySet () => map.Keys;
		public bool ContainsKey (string key) => map.ContainsKey (key);
		public void Remove (string key) => map.Remove (key);
		public void Clear () => map.Clear ();
		public void PutAll (Bundle b) { if (b != null) foreach (var kv in b.map) map [kv.Key] = kv.Value; }
		public Java.Lang.Object Get (string key) => map.TryGetValue (key, out var v) ? v as Java.Lang.Object ?? Java.Lang.Object.FromValue (v) : null;
		internal object Raw (string key) => map.TryGetValue (key, out var v) ? v : null;
		internal void PutRaw (string key, object value) => map [key] = value;

		T Value<T> (string key, T defaultValue) => map.TryGetValue (key, out var v) && v is T t ? t : defaultValue;

		public void PutString (string key, string value) => map [key] = value;
		public void PutInt (string key, int value) => map [key] = value;
		public void PutLong (string key, long value) => map [key] = value;
		public void PutBoolean (string key, bool value) => map [key] = value;
		public void PutDouble (string key, double value) => map [key] = value;
		public void PutFloat (string key, float value) => map [key] = value;
		public void PutShort (string key, short value) => map [key] = value;
		public void PutChar (string key, char value) => map [key] = value;
		public void PutByte (string key, sbyte value) => map [key] = value;
		public void PutByteArray (string key, byte [] value) => map [key] = value;
		public void PutIntArray (string key, int [] value) => map [key] = value;
		public void PutLongArray (string key, long [] value) => map [key] = value;
		public void PutStringArray (string key, string [] value) => map [key] = value;
		public void PutStringArrayList (string key, IList<string> value) => map [key] = value;
		public void PutIntegerArrayList (string key, IList<Java.Lang.Integer> value) => map [key] = value;
		public void PutCharSequence (string key, Java.Lang.ICharSequence value) => map [key] = value?.ToString ();
		public void PutBundle (string key, Bundle value) => map [key] = value;
		public void PutParcelable (string key, IParcelable value) => map [key] = value;
		public void PutParcelableArrayList (string key, IList<IParcelable> value) => map [key] = value;
		public void PutSerializable (string key, Java.IO.ISerializable value) => map [key] = value;

		public string GetString (string key) => Value<string> (key, null);
		public string GetString (string key, string defaultValue) => Value (key, defaultValue);
		public int GetInt (string key) => Value (key, 0);
		public int GetInt (string key, int defaultValue) => Value (key, defaultValue);
		public long GetLong (string key) => Value (key, 0L);
		public long GetLong (string key, long defaultValue) => Value (key, defaultValue);
		public bool GetBoolean (string key) => Value (key, false);
		public bool GetBoolean (string key, bool defaultValue) => Value (key, defaultValue);
		public double GetDouble (string key) => Value (key, 0d);
		public double GetDouble (string key, double defaultValue) => Value (key, defaultValue);
		public float GetFloat (string key) => Value (key, 0f);
		public float GetFloat (string key, float defaultValue) => Value (key, defaultValue);
		public short GetShort (string key) => Value<short> (key, 0);
		public char GetChar (string key) => Value (key, '\0');
		public byte [] GetByteArray (string key) => Value<byte []> (key, null);
		public int [] GetIntArray (string key) => Value<int []> (key, null);
		public long [] GetLongArray (string key) => Value<long []> (key, null);
		public string [] GetStringArray (string key) => Value<string []> (key, null);
		public IList<string> GetStringArrayList (string key) => Value<IList<string>> (key, null);
		public Java.Lang.ICharSequence GetCharSequence (string key) => map.TryGetValue (key, out var v) && v is string s ? new Java.Lang.String (s) : null;
		public Bundle GetBundle (string key) => Value<Bundle> (key, null);
		public Java.Lang.Object GetParcelable (string key) => Value<IParcelable> (key, null) as Java.Lang.Object;
		public IList<IParcelable> GetParcelableArrayList (string key) => Value<IList<IParcelable>> (key, null);
		public Java.IO.ISerializable GetSerializable (string key) => Value<Java.IO.ISerializable> (key, null);

		public int DescribeContents () => 0;
		/// <summary>
		/// Writes nothing here, unlike Android, which writes every entry into the parcel.
		/// </summary>
		public void WriteToParcel (Parcel dest, ParcelableWriteFlags flags) { }

		/// <summary>
		/// Entries print as [key, value] pairs, so two entries read Bundle[[a, 1], [b, 2]] here,
		/// whereas Android prints Bundle[{a=1, b=2}].
		/// </summary>
		public override string ToString () => "Bundle[" + string.Join (", ", map) + "]";
	}
}
