// Stand-in for Java.IO.File (Java platform): the file type the binding parts pass and return.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object
	{
		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// a path on the host's file system
		readonly string path;

		public File (string pathname) { path = pathname; }
		public File (string parent, string child) { path = parent == null ? child : System.IO.Path.Combine (parent, child); }
		public File (File parent, string child) : this (parent?.path, child) { }

		public string Path => path;
		public string AbsolutePath => System.IO.Path.GetFullPath (path);
		public string CanonicalPath => AbsolutePath;
		public File AbsoluteFile => new File (AbsolutePath);
		public string Name => System.IO.Path.GetFileName (path);
		public string Parent => System.IO.Path.GetDirectoryName (AbsolutePath);
		public File ParentFile => Parent == null ? null : new File (Parent);
		public bool Exists () => System.IO.File.Exists (path) || System.IO.Directory.Exists (path);
		public bool IsFile => System.IO.File.Exists (path);
		public bool IsDirectory => System.IO.Directory.Exists (path);
		public long Length () => System.IO.File.Exists (path) ? new System.IO.FileInfo (path).Length : 0;
		public long LastModified () => Exists () ? new DateTimeOffset (System.IO.File.GetLastWriteTimeUtc (path)).ToUnixTimeMilliseconds () : 0;
		public bool Mkdirs () { if (IsDirectory) return false; System.IO.Directory.CreateDirectory (path); return true; }
		public bool Mkdir () => Mkdirs ();
		public bool CreateNewFile () { if (Exists ()) return false; System.IO.File.WriteAllBytes (path, new byte [0]); return true; }
		public bool Delete ()
		{
			if (System.IO.File.Exists (path)) { System.IO.File.Delete (path); return true; }
			if (System.IO.Directory.Exists (path) && System.IO.Directory.GetFileSystemEntries (path).Length == 0) { System.IO.Directory.Delete (path); return true; }
			return false;
		}
		public bool RenameTo (File dest) { if (!System.IO.File.Exists (path)) return false; System.IO.File.Move (path, dest.path, true); return true; }
		/// <summary>
		/// This stub changes no permissions, and these methods just report whether the path exists,
		/// whereas java.io.File sets or tests the permission bits.
		/// </summary>
		public bool SetReadable (bool readable) => Exists ();
		public bool SetReadable (bool readable, bool ownerOnly) => Exists ();
		public bool SetWritable (bool writable) => Exists ();
		public bool CanRead () => Exists ();
		public bool CanWrite () => Exists ();
		public string [] List () => IsDirectory ? Array.ConvertAll (System.IO.Directory.GetFileSystemEntries (path), System.IO.Path.GetFileName) : null;
		public File [] ListFiles () => IsDirectory ? Array.ConvertAll (System.IO.Directory.GetFileSystemEntries (path), p => new File (p)) : null;

		public static File CreateTempFile (string prefix, string suffix) => CreateTempFile (prefix, suffix, null);
		public static File CreateTempFile (string prefix, string suffix, File directory)
		{
			// java.io.File uses java.io.tmpdir and rejects prefixes shorter than three characters;
			// this stub uses a cache folder under the device data folder and accepts any prefix.
			var dir = directory?.path ?? System.IO.Path.Combine (AndroidStandIn.Device.DataFolderFull, "cache");
			System.IO.Directory.CreateDirectory (dir);
			var name = System.IO.Path.Combine (dir, prefix + Guid.NewGuid ().ToString ("N").Substring (0, 12) + (suffix ?? ".tmp"));
			System.IO.File.WriteAllBytes (name, new byte [0]);
			return new File (name);
		}

		public override string ToString () => path;
		public override bool Equals (object obj) => obj is File f && f.AbsolutePath == AbsolutePath;
		public override int GetHashCode () => AbsolutePath.GetHashCode ();
	}
}
