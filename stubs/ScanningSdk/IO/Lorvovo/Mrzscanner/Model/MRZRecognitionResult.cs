// Stand-in for IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult (scanning SDK, missing): the result of an MRZ scan.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Mrzscanner.Model
{
	[Register ("io/lorvovo/mrzscanner/model/MRZRecognitionResult", DoNotGenerateAcw = true)]
	public partial class MRZRecognitionResult : Java.Lang.Object
	{
		protected MRZRecognitionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
