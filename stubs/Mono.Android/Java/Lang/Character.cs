// Stand-in for Java.Lang.Character (Java platform): the character classes the app tests (from .NET's Unicode categories).
using System.Globalization;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Character", DoNotGenerateAcw = true)]
	public sealed partial class Character : Object
	{
		public const int Surrogate = 19;
		public const int OtherSymbol = 28;
		public const int MathSymbol = 25;
		public const int NonSpacingMark = 6;

		readonly char value;
		public Character (char value) { this.value = value; }
		public override string ToString () => value.ToString ();

		public static int GetType (char ch)
		{
			switch (char.GetUnicodeCategory (ch)) {
			case UnicodeCategory.UppercaseLetter: return 1;
			case UnicodeCategory.LowercaseLetter: return 2;
			case UnicodeCategory.TitlecaseLetter: return 3;
			case UnicodeCategory.ModifierLetter: return 4;
			case UnicodeCategory.OtherLetter: return 5;
			case UnicodeCategory.NonSpacingMark: return 6;
			case UnicodeCategory.EnclosingMark: return 7;
			case UnicodeCategory.SpacingCombiningMark: return 8;
			case UnicodeCategory.DecimalDigitNumber: return 9;
			case UnicodeCategory.LetterNumber: return 10;
			case UnicodeCategory.OtherNumber: return 11;
			case UnicodeCategory.SpaceSeparator: return 12;
			case UnicodeCategory.LineSeparator: return 13;
			case UnicodeCategory.ParagraphSeparator: return 14;
			case UnicodeCategory.Control: return 15;
			case UnicodeCategory.Format: return 16;
			case UnicodeCategory.PrivateUse: return 18;
			case UnicodeCategory.Surrogate: return 19;
			case UnicodeCategory.DashPunctuation: return 20;
			case UnicodeCategory.OpenPunctuation: return 21;
			case UnicodeCategory.ClosePunctuation: return 22;
			case UnicodeCategory.ConnectorPunctuation: return 23;
			case UnicodeCategory.OtherPunctuation: return 24;
			case UnicodeCategory.MathSymbol: return 25;
			case UnicodeCategory.CurrencySymbol: return 26;
			case UnicodeCategory.ModifierSymbol: return 27;
			case UnicodeCategory.OtherSymbol: return 28;
			case UnicodeCategory.InitialQuotePunctuation: return 29;
			case UnicodeCategory.FinalQuotePunctuation: return 30;
			default: return 0;
			}
		}
	}
}
