// Stand-in for the scanning SDK's io.lorvovo.dcscanner.model.DCPatientInfoFieldType (no part holds it): the kind of a disability-certificate patient info field; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Dcscanner.Model
{
	[Register ("io/lorvovo/dcscanner/model/DCPatientInfoFieldType", DoNotGenerateAcw = true)]
	public partial class DCPatientInfoFieldType : Java.Lang.Object
	{
		protected DCPatientInfoFieldType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
