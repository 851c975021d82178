// Stand-in for Android.Util.Log (Android platform): logcat is standard error.
using System;
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/Log", DoNotGenerateAcw = true)]
	public sealed partial class Log : Java.Lang.Object
	{
		Log () { }

		/// <summary>When false (the default) nothing is written.</summary>
		public static bool Echo { get; set; }

		static int Write (string level, string tag, string msg, Exception tr = null)
		{
			if (Echo)
				Console.Error.WriteLine (level + "/" + tag + ": " + msg + (tr != null ? "\n" + tr : ""));
			// Returns the message length whether or not Echo is set, where Android returns the
			// number of bytes written to the log.
			return (msg?.Length ?? 0);
		}

		public static int Verbose (string tag, string msg) => Write ("V", tag, msg);
		public static int Debug (string tag, string msg) => Write ("D", tag, msg);
		public static int Debug (string tag, string format, params object [] args) => Write ("D", tag, string.Format (format, args));
		public static int Info (string tag, string msg) => Write ("I", tag, msg);
		public static int Info (string tag, string format, params object [] args) => Write ("I", tag, string.Format (format, args));
		public static int Warn (string tag, string msg) => Write ("W", tag, msg);
		public static int Warn (string tag, Java.Lang.Throwable tr) => Write ("W", tag, tr?.Message, tr);
		public static int Warn (string tag, string msg, Java.Lang.Throwable tr) => Write ("W", tag, msg, tr);
		public static int Error (string tag, string msg) => Write ("E", tag, msg);
		public static int Error (string tag, string msg, Java.Lang.Throwable tr) => Write ("E", tag, msg, tr);
		public static int Error (string tag, Java.Lang.Throwable tr, string msg) => Write ("E", tag, msg, tr);
		public static int Error (string tag, string format, params object [] args) => Write ("E", tag, string.Format (format, args));
		public static int Wtf (string tag, string msg) => Write ("A", tag, msg);
	}
}
