using Android.App;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using static Galrolia.Core.Business.Labels;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Text field row (text, long text, telephone): a tap opens the string dialog on the field's
    /// value, and OK stores the typed text.
    /// </summary>
    public class StringFieldHolder : AbstractFieldHolder
    {
        public StringFieldHolder(BaseAdapter<WrappedObject> parentAdapter, Activity activity) : base(parentAdapter, activity) { }

        public override void OnListItemClick(object sender, View view, int position, long id)
        {
            if (!Field.IsEditable)
                return;

            // Long texts are typed in the multi-line dialog.
            int layoutId = Field.Type == FieldTypeEnum.FieldLongText ? Resource.Layout.Dialog_string_multilines : Resource.Layout.Dialog_string;

            new StringDialogFragment(Field.GetValue<string>(), layoutId, Resource.Id.EditText, (a, e) =>
            {
                if (e.ButtonType == BaseDialogFragment.ButtonType.Positive && e.Object != Field.GetValue<string>())
                {
                    Field.Value = e.Object;
                    ParentAdapter.NotifyDataSetChanged();
                }
                // OK on the report name goes on as the name screen's Next does.
                if (e.ButtonType == BaseDialogFragment.ButtonType.Positive && ParentAdapter is NameYourReportAdapter)
                    ((NameYourReportAdapter)ParentAdapter).HandleReportDialogClickedEvent();
            })
            {
                Sender = sender,
                Field = Field,
                mTitle = Field.Title,
                mNegativeTextButton = GetLoggedUserLabel(LabelEnum.CANCEL_BUTTON),
                mPositiveTextButton = GetLoggedUserLabel(LabelEnum.OK_BUTTON)
            }
            .ShowAllowingStateLoss(((IChildFragmentManager)ParentAdapter).GetChildFragmentManager(), null);
        }
    }
}
