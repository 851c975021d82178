// Stand-in for Android.Text.SpanTypes (Android platform).
using System;

namespace Android.Text
{
	[Flags]
	public enum SpanTypes
	{
		InclusiveExclusive = 17,
		InclusiveInclusive = 18,
		ExclusiveExclusive = 33,
		ExclusiveInclusive = 34,
		Paragraph = 51,
		Composing = 256,
		Intermediate = 512,
		PointMark = 18,
		MarkMark = 17,
	}
}
