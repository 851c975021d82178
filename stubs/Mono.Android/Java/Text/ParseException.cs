// Stand-in for Java.Text.ParseException (Java platform).
using System;
using Android.Runtime;

namespace Java.Text
{
	[Register ("java/text/ParseException", DoNotGenerateAcw = true)]
	public partial class ParseException : Java.Lang.Exception
	{
		public ParseException (string detailMessage, int errorOffset) : base (detailMessage) { ErrorOffset = errorOffset; }
		public int ErrorOffset { get; }
	}
}
