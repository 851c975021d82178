/*
 * Handles a click on an editable integer field row by opening a number spinner dialog seeded with
 * the field's current value. On OK it writes the chosen number back and refreshes the parent list.
 * Zip code fields store the number as a string, while all other fields store it as an int. An
 * unchanged value returns early without a refresh.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using System;
using static Galrolia.Core.Business.Labels;

namespace com.evvonex.spendcatcher
{
	public class IntegerFieldHolder : AbstractFieldHolder
	{
		public IntegerFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Activity activity) : base(parentAdapter, activity) { }

		public override void OnListItemClick(Object sender, View view, int position, long id)
		{
			if (!Field.IsEditable)
				return;

			IntegerDialogFragment df = new IntegerDialogFragment(Field.GetValue<int>(), Resource.Layout.dialog_content_simple_number_spinner, Resource.Id.number_simple_spinner, delegate (Object a, DialogArgsObject<Int32> e)
			{
				if (e.ButtonType == BaseDialogFragment.ButtonType.Positive)
				{
					if (Field is AttendeeZipCode || Field is AttendeeFormZipCode)
					{
						// The comparison is done on the string form. A null Value makes the test
						// false, so the new value is stored.
						if (Field.Value?.Equals(e.Object.ToString()) == true)
							return;

						Field.Value = e.Object.ToString();
					}
					else
					{
						if (e.Object == Field.GetValue<int>())
							return;

						Field.Value = e.Object;
					}

					ParentAdapter.NotifyDataSetChanged();
					// Odometer lists also recompute their distance after the value changes.
					if (ParentAdapter is RecordOdometerAdapter)
						((RecordOdometerAdapter)ParentAdapter).HandleOdometerDistanceClickedEvent();
				}
			})
			{
				mTitle = Field.Title,
				mNegativeTextButton = GetLoggedUserLabel(LabelEnum.CANCEL_BUTTON),
				mPositiveTextButton = GetLoggedUserLabel(LabelEnum.OK_BUTTON),
				Field = Field
			};

			// The parent adapter must implement IChildFragmentManager, or this cast throws.
			df.ShowAllowingStateLoss(((IChildFragmentManager)ParentAdapter).GetChildFragmentManager());
		}
	}
}
