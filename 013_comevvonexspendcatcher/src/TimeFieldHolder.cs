/*
 * Opens a time picker for an editable field row, seeded with the field's current TimeSpan. The
 * picked time is written back and the parent list is refreshed.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using System;

namespace com.evvonex.spendcatcher
{
	public class TimeFieldHolder : AbstractFieldHolder
	{
		public TimeFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Activity activity) : base(parentAdapter, activity) { }

		public override void OnListItemClick(object sender, View view, int position, long id)
		{
			if (!Field.IsEditable)
				return;

			TimePickerDialogFragment tpdf = new TimePickerDialogFragment(Field.GetValue<TimeSpan>(), delegate (object resender, TimePickerDialog.TimeSetEventArgs e)
			{
				// Seconds are always set to zero, so picking 14:30 stores 14:30:00. The list
				// refreshes even when the time is unchanged.
				var time = new TimeSpan(e.HourOfDay, e.Minute, 0);
				Field.Value = time;
				ParentAdapter.NotifyDataSetChanged();
			});
			tpdf.ShowAllowingStateLoss(((IChildFragmentManager)ParentAdapter).GetChildFragmentManager());
		}
	}
}
