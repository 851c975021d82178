// Stand-in for the scanning SDK's io.lorvovo.sdk.persistence.fileio.ImageFileIOProcessor (no part holds it): reads and writes image files for the storages; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Persistence.Fileio
{
	[Register ("io/lorvovo/sdk/persistence/fileio/ImageFileIOProcessor", DoNotGenerateAcw = true)]
	public partial interface IImageFileIOProcessor : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
