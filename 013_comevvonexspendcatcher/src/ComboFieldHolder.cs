/*
 * Shows a combo field's choice titles in a string picker and writes the picked choice back. Only
 * an editable, loaded ComboField reacts to a tap. The picker opens on the current choice, and its
 * callback maps the picked title back to a choice and refreshes the parent list only when the
 * choice changed.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using IComboChoice = Galrolia.Core.Business.ComboField.IComboChoice;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Choice field row (drop-down, combo list): a tap opens the string picker on the field's
    /// choices, and the picked choice becomes the value.
    /// </summary>
    public class ComboFieldHolder : AbstractFieldHolder
    {
        public ComboFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Activity activity) : base(parentAdapter, activity) { }

        public override void OnListItemClick(object sender, View view, int position, long id)
        {
            ComboField comboField = Field as ComboField;
            // Rows whose field is not a ComboField, is read-only, or is still loading its choices
            // ignore the tap.
            if (comboField == null || !comboField.IsEditable || comboField.IsLoading)
                return;

            Collection<IComboChoice> comboChoices = comboField.Choices;
            string[] values = comboChoices.Select(choice => choice.VTitle).ToArray();

            // IndexOf gives -1 when there is no value or the value is not among the choices. The
            // parent adapter must implement IChildFragmentManager, or the cast throws.
            new StringPickerDialogFragment(comboChoices.IndexOf(comboField.GetValue<IComboChoice>()), values, comboField.Title, (resender, e) =>
            {
                // Titles are matched back to choices by string equality, so when two choices share
                // a title the first one is taken.
                IComboChoice selectedChoice = comboChoices.FirstOrDefault(choice => choice.VTitle == e.Object);
                IComboChoice currentValue = comboField.GetValue<IComboChoice>();
                if (selectedChoice != null && (currentValue == null || selectedChoice.ComboId != currentValue.ComboId))
                {
                    comboField.Value = selectedChoice;
                    ParentAdapter.NotifyDataSetChanged();
                }
            })
            .ShowAllowingStateLoss(((IChildFragmentManager)ParentAdapter).GetChildFragmentManager(), null);
        }
    }
}
