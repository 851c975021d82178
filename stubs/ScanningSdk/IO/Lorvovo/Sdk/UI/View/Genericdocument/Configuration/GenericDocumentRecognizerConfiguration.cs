// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.view.genericdocument.configuration.GenericDocumentRecognizerConfiguration (no part holds it): the settings of the generic document screen; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument.Configuration
{
	[Register ("io/lorvovo/sdk/ui/view/genericdocument/configuration/GenericDocumentRecognizerConfiguration", DoNotGenerateAcw = true)]
	public partial class GenericDocumentRecognizerConfiguration : Java.Lang.Object
	{
		protected GenericDocumentRecognizerConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
