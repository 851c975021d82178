// Stand-in for Android.Content.ClipData (Android platform): a labelled text.
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ClipData", DoNotGenerateAcw = true)]
	public partial class ClipData : Java.Lang.Object
	{
		ClipData (string label, string text) { Label = label; Text = text; }
		public string Label { get; }
		public string Text { get; }
		/// <summary>
		/// Fixed at 1 here; Android counts the items, including any added with AddItem.
		/// </summary>
		public int ItemCount => 1;
		public static ClipData NewPlainText (string label, string text) => new ClipData (label, text);
		public static ClipData NewPlainText (Java.Lang.ICharSequence label, Java.Lang.ICharSequence text) => new ClipData (label?.ToString (), text?.ToString ());
	}
}
