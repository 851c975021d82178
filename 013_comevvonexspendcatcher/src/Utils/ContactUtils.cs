/*
 * Opens the system contact editor, filled in from a Contact, on the activity given to Create.
 * CreateNewContact checks that the activity is still usable. CreateIntent turns each non-empty
 * phone or email field into one ContentValues data row and attaches all the rows to an insert
 * intent. Errors raised while building or starting the intent are shown in an error dialog instead
 * of being thrown.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Galrolia.Core.Helpers;
using AndroidX.Fragment.App;

namespace com.evvonex.spendcatcher.Utils
{
    public class ContactUtils : BaseContactUtils
    {
        /// <summary>
        /// The activity that launches the contact editor and shows error dialogs. It is set only
        /// through Create.
        /// </summary>
        private FragmentActivity TargetActivity;

        private ContactUtils()
        {
        }

        private ContactUtils(FragmentActivity activity) : this() {

            this.TargetActivity = activity;
        }

        public static ContactUtils Create(FragmentActivity activity) {

            return new ContactUtils(activity);
        }

        /// <summary>
        /// Builds one phone data row. The mimetype key marks the row as a phone entry, and the enum
        /// is stored as its integer value under the phone Type column.
        /// </summary>
        private ContentValues GetPhoneContentValues(string number, PhoneDataKind type)
        {
            ContentValues values = new ContentValues();
            values.Put("mimetype", ContactsContract.CommonDataKinds.Phone.ContentItemType);
            values.Put(ContactsContract.CommonDataKinds.Phone.Number, number);
            values.Put(ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Type, (int)type);
            return values;
        }

        /// <summary>
        /// Builds one email data row. A type of -1 means no Type column is written, so the primary
        /// email is sent untyped and only the work email is tagged.
        /// </summary>
        private ContentValues GetEmailContentValues(string email, int type = -1)
        {
            var values = new ContentValues();
            values.Put("mimetype", ContactsContract.CommonDataKinds.Email.ContentItemType);
            values.Put(ContactsContract.CommonDataKinds.Email.Address, email);
            if (type != -1)
            {
                values.Put(ContactsContract.CommonDataKinds.Email.InterfaceConsts.Type, type);
            }
            return values;
        }

        private Intent CreateIntent(Contact contact, bool update = false)
        {
            var intent = new Intent(Intent.ActionInsert);
            intent.SetType("vnd.android.cursor.dir/contact");

            IList<IParcelable> operations = new List<IParcelable>();

            intent.PutExtra(ContactsContract.Intents.Insert.Name, contact.DisplayName);
            // Null and empty fields add no row. For example, a contact with only a mobile number
            // and a work email produces two rows: a Mobile phone row and a Work email row.
            if (!string.IsNullOrEmpty(contact.MobileNumber))
            {
                operations.Add(GetPhoneContentValues(contact.MobileNumber, PhoneDataKind.Mobile));
            }
            if (!string.IsNullOrEmpty(contact.HomeNumber))
            {
                operations.Add(GetPhoneContentValues(contact.HomeNumber, PhoneDataKind.Home));
            }
            if (!string.IsNullOrEmpty(contact.WorkNumber))
            {
                operations.Add(GetPhoneContentValues(contact.WorkNumber, PhoneDataKind.Work));
            }
            if (!string.IsNullOrEmpty(contact.OtherNumber))
            {
                operations.Add(GetPhoneContentValues(contact.OtherNumber, PhoneDataKind.Other));
            }
            if (!string.IsNullOrEmpty(contact.EmailId))
            {
                operations.Add(GetEmailContentValues(contact.EmailId));
            }
            if (!string.IsNullOrEmpty(contact.WorkEmailId))
            {
                operations.Add(GetEmailContentValues(contact.WorkEmailId, (int)EmailDataKind.Work));
            }
            // The Data extra is attached only when at least one row exists, so a contact with just
            // a name gets an intent that carries only the name.
            if (operations.Count > 0)
            {
                intent.PutParcelableArrayListExtra(ContactsContract.Intents.Insert.Data, operations);
            }

            intent.PutExtra("finishActivityOnSaveCompleted", true);
            return intent;
        }

        private void StartContactActivity(Contact contact, bool update = false)
        {
            // If the activity is missing, finishing or destroyed, the method returns silently.
            // This check runs before the null check, so a null contact throws only while the
            // activity is alive.
            if (TargetActivity == null || TargetActivity.IsFinishing || TargetActivity.IsDestroyed)
            {
                return;
            }
            if (contact == null)
            {
                throw new ArgumentNullException();
            }

            // Exceptions from building the intent or from StartActivity, such as having no app
            // that handles the insert intent, are caught and shown in a dialog.
            try
            {
                var newIntent = CreateIntent(contact, update);
                TargetActivity.StartActivity(newIntent);
            }
            catch (Exception e)
            {
                TargetActivity.ShowErrorDialog(e);
            }
        }

        public override void CreateNewContact(Contact contact)
        {
            StartContactActivity(contact);
        }
    }
}
