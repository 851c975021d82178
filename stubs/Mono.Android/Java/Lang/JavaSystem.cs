// Stand-in for Java.Lang.JavaSystem (java.lang.System, Java platform): the clock.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/System", DoNotGenerateAcw = true)]
	public sealed partial class JavaSystem : Object
	{
		JavaSystem () { }
		public static long CurrentTimeMillis () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
		public static long NanoTime () => System.Diagnostics.Stopwatch.GetTimestamp () * (1000000000L / System.Diagnostics.Stopwatch.Frequency);
		/// <summary>
		/// Only line.separator is answered; Java also answers standard keys such as java.version.
		/// </summary>
		public static string GetProperty (string name) => name == "line.separator" ? "\n" : null;
	}
}
