/*
 * Rejects an edit outright if its inserted text holds any surrogate or other-symbol character.
 * Optionally, it also blocks a lone space typed into a field that is empty or holds only
 * whitespace.
 */
using Android.Text;
using System;

namespace com.evvonex.spendcatcher
{
	public class EmojiFilter: Java.Lang.Object, IInputFilter
	{
		readonly bool ShouldPreventFirstSpace = false;

		public EmojiFilter (bool shouldPreventFirstSpace = false)
		{
			ShouldPreventFirstSpace = shouldPreventFirstSpace;
		}

		public Java.Lang.ICharSequence FilterFormatted (Java.Lang.ICharSequence source, int start, int end, Android.Text.ISpanned dest, int dstart, int dend)
		{
			if (ShouldPreventFirstSpace && dest.ToString ().Trim ().Length == 0 && source.ToString () == " ") {
				return new Java.Lang.String ("");
			}

			for (int index = start; index < end; index++) {
				int type = Java.Lang.Character.GetType (source.CharAt (index));

				// Surrogates are each half of a UTF-16 pair, so any supplementary-plane character
				// trips this on its first half.
				if (type == Java.Lang.Character.Surrogate || type == Java.Lang.Character.OtherSymbol) {
					return new Java.Lang.String ("");
				}
			}

			// Null tells Android to keep the inserted text as typed, while the empty strings above
			// discard all of it.
			return null;
		}
	}
}
