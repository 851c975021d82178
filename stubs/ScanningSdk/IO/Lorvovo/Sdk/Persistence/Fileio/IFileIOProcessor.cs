// Stand-in for the scanning SDK's io.lorvovo.sdk.persistence.fileio.FileIOProcessor (no part holds it): reads and writes the SDK's files; declares no called members.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Persistence.Fileio
{
	[Register ("io/lorvovo/sdk/persistence/fileio/FileIOProcessor", DoNotGenerateAcw = true)]
	public partial interface IFileIOProcessor : IJavaObject, Java.Interop.IJavaPeerable
	{
	}
}
