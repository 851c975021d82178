// Stand-in for the scanning SDK's io.lorvovo.sdk.generictext.TextFilterStrategy (no part holds it): the text filter a generic text recogniser or scanner step uses; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Generictext
{
	[Register ("io/lorvovo/sdk/generictext/TextFilterStrategy", DoNotGenerateAcw = true)]
	public partial class TextFilterStrategy : Java.Lang.Object
	{
		protected TextFilterStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
