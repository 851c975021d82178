/*
 * Opens a dialog for editing a decimal field when its list row is clicked, as long as the field is
 * editable. The dialog starts from the field's current double value. Only a positive button press
 * that returns a different value is written back. The adapter is then notified so the list
 * redraws. The dialog is shown through the child fragment manager of the parent adapter, allowing
 * state loss.
 */
using System;

using Android.Widget;
using Android.Views;
using Android.App;

using Galrolia.Core.Business;

using com.evvonex.spendcatcher.Fragments.Dialogs.GenericDialogs;
using com.evvonex.spendcatcher.Helpers;

namespace com.evvonex.spendcatcher
{
	public class DecimalFieldHolder : AbstractFieldHolder
	{
		public DecimalFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Activity activity) : base(parentAdapter, activity) { }

		public override void OnListItemClick(Object sender, View view, int position, long id)
		{
			if (!Field.IsEditable)
				return;
			
			new DecimalDialogFragment(Field.GetValue<double>(), Resource.Layout.decimal_dialog, Resource.Id.decimal_edit_text, (a, e) =>
				{
					// Only the positive button commits; the button type is compared as int because
					// it is checked against Android's DialogButtonType enum.
					if ((int)e.ButtonType == (int)Android.Content.DialogButtonType.Positive)
					{
						// Skips the write and the adapter refresh when the dialog returns the
						// unchanged value.
						if(e.Object != Field.GetValue<double>())
						{
							Field.Value = e.Object;

							ParentAdapter.NotifyDataSetChanged();
						}
					}
				})
				{
					mTitle = Field.Title,
					mNegativeTextButton = Labels.GetLoggedUserLabel(Labels.LabelEnum.cancelLabel),
					mPositiveTextButton = mActivity.GetString(Resource.String.okay),
					Field = Field
				}
				.ShowAllowingStateLoss((ParentAdapter as IChildFragmentManager).GetChildFragmentManager(), null);
		}
	}
}
