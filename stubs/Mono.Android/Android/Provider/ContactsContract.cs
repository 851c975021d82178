// Stand-in for Android.Provider.ContactsContract (Android platform): the names of the contacts "insert" intent.
using Android.Runtime;

namespace Android.Provider
{
	[Register ("android/provider/ContactsContract", DoNotGenerateAcw = true)]
	public sealed partial class ContactsContract : Java.Lang.Object
	{
		ContactsContract () { }

		public const string Authority = "com.android.contacts";

		public sealed partial class Intents
		{
			public sealed partial class Insert
			{
				public const string Name = "name";
				public const string Data = "data";
				public const string Phone = "phone";
				public const string Email = "email";
				public const string Company = "company";
			}
		}

		public sealed partial class Contacts
		{
			public static Android.Net.Uri ContentUri => Android.Net.Uri.Parse ("content://com.android.contacts/contacts");
		}

		public sealed partial class RawContacts
		{
			public const string ContentType = "vnd.android.cursor.dir/raw_contact";
			public static Android.Net.Uri ContentUri => Android.Net.Uri.Parse ("content://com.android.contacts/raw_contacts");
		}

		public sealed partial class CommonDataKinds
		{
			public sealed partial class Phone
			{
				public const string ContentItemType = "vnd.android.cursor.item/phone_v2";
				public const string Number = "data1";
				public sealed partial class InterfaceConsts
				{
					public const string Type = "data2";
					public const string Mimetype = "mimetype";
				}
			}

			public sealed partial class Email
			{
				public const string ContentItemType = "vnd.android.cursor.item/email_v2";
				public const string Address = "data1";
				public sealed partial class InterfaceConsts
				{
					public const string Type = "data2";
					public const string Mimetype = "mimetype";
				}
			}
		}
	}
}
