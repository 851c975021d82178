// Stand-in for Android's MatrixCursor: rows of values by column name.
using System;
using System.Collections.Generic;
using Android.Database;

namespace AndroidStandIn
{
	public partial class ListCursor : Java.Lang.Object, ICursor
	{
		readonly string [] columns;
		readonly List<object []> rows;
		int position = -1;

		public ListCursor (string [] columns, List<object []> rows) { this.columns = columns; this.rows = rows; }

		public int Count => rows.Count;
		public int Position => position;
		public string [] GetColumnNames () => columns;
		public int ColumnCount => columns.Length;
		public bool MoveToFirst () { position = 0; return rows.Count > 0; }
		public bool MoveToNext () { position++; return position < rows.Count; }
		/// <summary>
		/// Out-of-range positions are stored as given; Android's cursor clamps them to -1 or Count.
		/// </summary>
		public bool MoveToPosition (int p) { position = p; return p >= 0 && p < rows.Count; }
		public bool IsAfterLast => position >= rows.Count;
		public int GetColumnIndex (string columnName) => Array.IndexOf (columns, columnName);
		public int GetColumnIndexOrThrow (string columnName)
		{
			var i = GetColumnIndex (columnName);
			if (i < 0)
				throw new Java.Lang.IllegalArgumentException ("column '" + columnName + "' does not exist");
			return i;
		}
		object Value (int column) => rows [position] [column];
		public string GetString (int columnIndex) => Value (columnIndex)?.ToString ();
		public int GetInt (int columnIndex) => Convert.ToInt32 (Value (columnIndex));
		public long GetLong (int columnIndex) => Convert.ToInt64 (Value (columnIndex));
		public double GetDouble (int columnIndex) => Convert.ToDouble (Value (columnIndex));
		public bool IsNull (int columnIndex) => Value (columnIndex) == null;
		/// <summary>
		/// Close does nothing and IsClosed below stays false, while Android's cursor reports itself
		/// closed after Close.
		/// </summary>
		public void Close () { }
		public bool IsClosed => false;
	}
}
