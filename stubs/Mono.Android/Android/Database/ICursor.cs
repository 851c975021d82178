// Stand-in for Android.Database.ICursor (Android platform): rows answered by a query.
using System;
using Android.Runtime;

namespace Android.Database
{
	[Register ("android/database/Cursor", "", "Android.Database.ICursorInvoker")]
	public partial interface ICursor : IJavaObject, IDisposable
	{
		/// <summary>
		/// Only part of Android's Cursor: no MoveToLast, GetBlob or column-type calls, among
		/// others.
		/// </summary>
		int Count { get; }
		int Position { get; }
		int ColumnCount { get; }
		bool IsAfterLast { get; }
		bool IsClosed { get; }
		string [] GetColumnNames ();
		bool MoveToFirst ();
		bool MoveToNext ();
		bool MoveToPosition (int position);
		int GetColumnIndex (string columnName);
		int GetColumnIndexOrThrow (string columnName);
		string GetString (int columnIndex);
		int GetInt (int columnIndex);
		long GetLong (int columnIndex);
		double GetDouble (int columnIndex);
		bool IsNull (int columnIndex);
		void Close ();
	}
}
