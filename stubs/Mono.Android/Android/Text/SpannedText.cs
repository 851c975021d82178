// Stand-in for the body of Android.Text.SpannableString/SpannableStringBuilder (android.text.SpannableStringInternal):
// plain text plus a list of spans with their ranges.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Text
{
	public abstract partial class SpannedText : Java.Lang.Object, ISpannable
	{
		protected System.Text.StringBuilder text;
		protected readonly List<(Java.Lang.Object what, int start, int end, SpanTypes flags)> spans = new List<(Java.Lang.Object, int, int, SpanTypes)> ();

		protected SpannedText (string source) { text = new System.Text.StringBuilder (source ?? ""); }
		/// <summary>
		/// Spans are copied only from SpannedText; Android copies any Spanned source's spans.
		/// </summary>
		protected SpannedText (Java.Lang.ICharSequence source)
		{
			text = new System.Text.StringBuilder (source?.ToString () ?? "");
			if (source is SpannedText s)
				spans.AddRange (s.spans);
		}

		public char CharAt (int index) => text [index];
		public int Length () => text.Length;
		/// <summary>
		/// Unlike Android, the copy keeps none of the range's spans.
		/// </summary>
		public Java.Lang.ICharSequence SubSequenceFormatted (int start, int end) => new SpannableString (text.ToString (start, end - start));
		public string SubSequence (int start, int end) => text.ToString (start, end - start);
		public IEnumerator<char> GetEnumerator () => text.ToString ().GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

		public virtual void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags)
		{
			if (start < 0 || end > text.Length || start > end)
				throw new Java.Lang.IndexOutOfBoundsException ("setSpan (" + start + " ... " + end + ") ends beyond length " + text.Length);
			spans.RemoveAll (s => ReferenceEquals (s.what, what));
			spans.Add ((what, start, end, flags));
		}

		public void RemoveSpan (Java.Lang.Object what) => spans.RemoveAll (s => ReferenceEquals (s.what, what));
		public int GetSpanStart (Java.Lang.Object tag) => spans.Where (s => ReferenceEquals (s.what, tag)).Select (s => s.start).DefaultIfEmpty (-1).First ();
		public int GetSpanEnd (Java.Lang.Object tag) => spans.Where (s => ReferenceEquals (s.what, tag)).Select (s => s.end).DefaultIfEmpty (-1).First ();
		public SpanTypes GetSpanFlags (Java.Lang.Object tag) => spans.Where (s => ReferenceEquals (s.what, tag)).Select (s => s.flags).FirstOrDefault ();
		/// <summary>
		/// Unlike Android, empty spans at the range's edges, and spans touching an empty query
		/// range, never match.
		/// </summary>
		public Java.Lang.Object [] GetSpans (int start, int end, Java.Lang.Class type)
			=> spans.Where (s => s.start < end && s.end > start && (type == null || type.IsInstance (s.what))).Select (s => s.what).ToArray ();

		/// <summary>The spans with their ranges (for a host that shows styling).</summary>
		public IReadOnlyList<(Java.Lang.Object what, int start, int end, SpanTypes flags)> Spans => spans;

		public override string ToString () => text.ToString ();
	}
}
