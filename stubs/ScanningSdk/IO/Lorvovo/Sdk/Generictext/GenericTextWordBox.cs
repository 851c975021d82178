// Stand-in for the scanning SDK's io.lorvovo.sdk.generictext.GenericTextWordBox (no part holds it): one recognised word with its box, listed in GenericTextRecognitionResult; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Generictext
{
	[Register ("io/lorvovo/sdk/generictext/GenericTextWordBox", DoNotGenerateAcw = true)]
	public partial class GenericTextWordBox : Java.Lang.Object
	{
		protected GenericTextWordBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
