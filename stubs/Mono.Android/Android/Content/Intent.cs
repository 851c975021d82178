// Stand-in for Android.Content.Intent (Android platform): names the activity to start (by class) or an action
// for another app, with flags, data, type and typed extras kept in a Bundle.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object, IParcelable
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionSendto = "android.intent.action.SENDTO";
		public const string ActionSendMultiple = "android.intent.action.SEND_MULTIPLE";
		public const string ActionGetContent = "android.intent.action.GET_CONTENT";
		public const string ActionOpenDocument = "android.intent.action.OPEN_DOCUMENT";
		public const string ActionPick = "android.intent.action.PICK";
		public const string ActionInsert = "android.intent.action.INSERT";
		public const string ActionEdit = "android.intent.action.EDIT";
		public const string ActionDial = "android.intent.action.DIAL";
		public const string ActionCall = "android.intent.action.CALL";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";
		public const string ActionMyPackageReplaced = "android.intent.action.MY_PACKAGE_REPLACED";
		public const string ActionPackageReplaced = "android.intent.action.PACKAGE_REPLACED";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
		public const string CategoryOpenable = "android.intent.category.OPENABLE";
		public const string ExtraMimeTypes = "android.intent.extra.MIME_TYPES";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraEmail = "android.intent.extra.EMAIL";
		public const string ExtraStream = "android.intent.extra.STREAM";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraTitle = "android.intent.extra.TITLE";
		public const string ExtraAllowMultiple = "android.intent.extra.ALLOW_MULTIPLE";

		Bundle extras;
		readonly List<string> categories = new List<string> ();

		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		public Intent (Context packageContext, Type type) { ComponentType = type; }
		/// <summary>
		/// Package and ClipData are not copied, unlike Android's copy constructor.
		/// </summary>
		public Intent (Intent o)
		{
			Action = o.Action; Data = o.Data; Type = o.Type; Flags = o.Flags; ComponentType = o.ComponentType;
			categories.AddRange (o.categories);
			if (o.extras != null)
				extras = new Bundle (o.extras);
		}
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The activity class the intent names (null for an intent to another app).</summary>
		public Type ComponentType { get; private set; }
		public ComponentName Component => ComponentType == null ? null : new ComponentName (AndroidStandIn.Device.PackageName, ComponentType.FullName);
		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string DataString => Data?.ToString ();
		public string Type { get; set; }
		public ActivityFlags Flags { get; set; }
		public ICollection<string> Categories => categories;
		public ClipData ClipData { get; set; }
		public string Package { get; private set; }

		public Intent SetClass (Context packageContext, Type type) { ComponentType = type; return this; }
		/// <summary>
		/// The component is ignored, so ComponentType and Component stay as they were; Android
		/// would target the named component.
		/// </summary>
		public Intent SetComponent (ComponentName component) { return this; }
		public Intent SetAction (string action) { Action = action; return this; }
		public Intent SetData (Android.Net.Uri data) { Data = data; Type = null; return this; }
		public Intent SetType (string type) { Type = type; Data = null; return this; }
		public Intent SetDataAndType (Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
		public Intent SetPackage (string packageName) { Package = packageName; return this; }
		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		public Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		public Intent AddCategory (string category) { categories.Add (category); return this; }

		/// <summary>An intent for another app resolves to the host, which records it (AndroidStandIn.Device.ExternalIntents).</summary>
		public ComponentName ResolveActivity (Android.Content.PM.PackageManager pm)
			=> Component ?? (Action != null ? new ComponentName ("android", "AndroidStandIn.ExternalApp") : null);

		public static Intent CreateChooser (Intent target, string title)
		{
			var i = new Intent (ActionChooser);
			i.PutExtra (ExtraIntent, target);
			i.PutExtra (ExtraTitle, title);
			return i;
		}
		public static Intent CreateChooser (Intent target, Java.Lang.ICharSequence title) => CreateChooser (target, title?.ToString ());

		Bundle E => extras ??= new Bundle ();

		public Bundle Extras => extras == null ? null : new Bundle (extras);
		public bool HasExtra (string name) => extras != null && extras.ContainsKey (name);
		public void RemoveExtra (string name) => extras?.Remove (name);
		public Intent PutExtras (Bundle extras) { E.PutAll (extras); return this; }
		public Intent PutExtras (Intent src) { if (src.extras != null) E.PutAll (src.extras); return this; }
		public Intent ReplaceExtras (Bundle extras) { this.extras = extras == null ? null : new Bundle (extras); return this; }

		public Intent PutExtra (string name, string value) { E.PutString (name, value); return this; }
		public Intent PutExtra (string name, int value) { E.PutInt (name, value); return this; }
		public Intent PutExtra (string name, long value) { E.PutLong (name, value); return this; }
		public Intent PutExtra (string name, bool value) { E.PutBoolean (name, value); return this; }
		public Intent PutExtra (string name, double value) { E.PutDouble (name, value); return this; }
		public Intent PutExtra (string name, float value) { E.PutFloat (name, value); return this; }
		public Intent PutExtra (string name, short value) { E.PutShort (name, value); return this; }
		public Intent PutExtra (string name, char value) { E.PutChar (name, value); return this; }
		public Intent PutExtra (string name, byte [] value) { E.PutByteArray (name, value); return this; }
		public Intent PutExtra (string name, int [] value) { E.PutIntArray (name, value); return this; }
		public Intent PutExtra (string name, long [] value) { E.PutLongArray (name, value); return this; }
		public Intent PutExtra (string name, string [] value) { E.PutStringArray (name, value); return this; }
		public Intent PutExtra (string name, Bundle value) { E.PutBundle (name, value); return this; }
		public Intent PutExtra (string name, IParcelable value) { E.PutParcelable (name, value); return this; }
		public Intent PutExtra (string name, Java.IO.ISerializable value) { E.PutSerializable (name, value); return this; }
		public Intent PutExtra (string name, Java.Lang.ICharSequence value) { E.PutCharSequence (name, value); return this; }
		public Intent PutStringArrayListExtra (string name, IList<string> value) { E.PutStringArrayList (name, value); return this; }
		public Intent PutParcelableArrayListExtra (string name, IList<IParcelable> value) { E.PutParcelableArrayList (name, value); return this; }

		public string GetStringExtra (string name) => extras?.GetString (name);
		public int GetIntExtra (string name, int defaultValue) => extras == null ? defaultValue : extras.GetInt (name, defaultValue);
		public long GetLongExtra (string name, long defaultValue) => extras == null ? defaultValue : extras.GetLong (name, defaultValue);
		public bool GetBooleanExtra (string name, bool defaultValue) => extras == null ? defaultValue : extras.GetBoolean (name, defaultValue);
		public double GetDoubleExtra (string name, double defaultValue) => extras == null ? defaultValue : extras.GetDouble (name, defaultValue);
		public float GetFloatExtra (string name, float defaultValue) => extras == null ? defaultValue : extras.GetFloat (name, defaultValue);
		public byte [] GetByteArrayExtra (string name) => extras?.GetByteArray (name);
		public int [] GetIntArrayExtra (string name) => extras?.GetIntArray (name);
		public string [] GetStringArrayExtra (string name) => extras?.GetStringArray (name);
		public IList<string> GetStringArrayListExtra (string name) => extras?.GetStringArrayList (name);
		public Bundle GetBundleExtra (string name) => extras?.GetBundle (name);
		public Java.Lang.Object GetParcelableExtra (string name) => extras?.GetParcelable (name);
		public IList<IParcelable> GetParcelableArrayListExtra (string name) => extras?.GetParcelableArrayList (name);
		public Java.IO.ISerializable GetSerializableExtra (string name) => extras?.GetSerializable (name);
		public Java.Lang.ICharSequence GetCharSequenceExtra (string name) => extras?.GetCharSequence (name);

		public int DescribeContents () => 0;
		/// <summary>
		/// Nothing is written to the parcel, unlike Android, which writes the whole intent.
		/// </summary>
		public void WriteToParcel (Parcel dest, ParcelableWriteFlags flags) { }

		/// <summary>
		/// Type, flags, categories and extras are left out, and cmp has no package part, unlike
		/// Android's text.
		/// </summary>
		public override string ToString () => "Intent { " + (Action != null ? "act=" + Action + " " : "") + (Data != null ? "dat=" + Data + " " : "") + (ComponentType != null ? "cmp=" + ComponentType.FullName + " " : "") + "}";
	}
}
