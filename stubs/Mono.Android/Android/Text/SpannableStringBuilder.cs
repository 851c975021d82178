// Stand-in for Android.Text.SpannableStringBuilder (Android platform): editable text with spans (spans after an edit
// point move with it).
using System;
using Android.Runtime;

namespace Android.Text
{
	[Register ("android/text/SpannableStringBuilder", DoNotGenerateAcw = true)]
	public partial class SpannableStringBuilder : SpannedText, IEditable
	{
		public SpannableStringBuilder () : base ("") { }
		public SpannableStringBuilder (string text) : base (text) { }
		public SpannableStringBuilder (Java.Lang.ICharSequence text) : base (text) { }

		public SpannableStringBuilder Append (string text) => (SpannableStringBuilder) Replace (Length (), Length (), new Java.Lang.String (text ?? "null"));
		public IEditable Append (Java.Lang.ICharSequence text) => Replace (Length (), Length (), text);
		public SpannableStringBuilder Append (char c) => Append (c.ToString ());
		public SpannableStringBuilder Append (Java.Lang.ICharSequence text, Java.Lang.Object what, SpanTypes flags)
		{
			int start = Length ();
			Append (text);
			SetSpan (what, start, Length (), flags);
			return this;
		}
		public IEditable Insert (int where, Java.Lang.ICharSequence text) => Replace (where, where, text);
		public SpannableStringBuilder Insert (int where, string text) => (SpannableStringBuilder) Replace (where, where, new Java.Lang.String (text));
		public IEditable Delete (int st, int en) => Replace (st, en, new Java.Lang.String (""));
		public void Clear () { text.Clear (); spans.Clear (); }
		public SpannableStringBuilder Replace (int st, int en, string text) => (SpannableStringBuilder) Replace (st, en, new Java.Lang.String (text));

		/// <summary>
		/// Unlike Android, flags are ignored: every span acts exclusive at its start and inclusive
		/// at its end, emptied spans stay, no filters or text watchers run, and bad ranges throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		public IEditable Replace (int st, int en, Java.Lang.ICharSequence tb)
		{
			var insert = tb?.ToString () ?? "";
			text.Remove (st, en - st);
			text.Insert (st, insert);
			int delta = insert.Length - (en - st);
			for (int i = 0; i < spans.Count; i++) {
				var s = spans [i];
				int a = s.start >= en ? s.start + delta : Math.Min (s.start, st + insert.Length);
				int b = s.end >= en ? s.end + delta : Math.Min (s.end, st + insert.Length);
				spans [i] = (s.what, a, Math.Max (a, b), s.flags);
			}
			if (tb is SpannedText other)
				foreach (var s in other.Spans)
					spans.Add ((s.what, s.start + st, s.end + st, s.flags));
			return this;
		}
	}
}
