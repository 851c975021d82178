// Stand-in for Android.Content.ComponentName (Android platform): a package and class name.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed partial class ComponentName : Java.Lang.Object
	{
		public ComponentName (string pkg, string cls) { PackageName = pkg; ClassName = cls; }
		public ComponentName (Context pkg, Type cls) { PackageName = pkg?.PackageName; ClassName = cls.FullName; }
		public ComponentName (Context pkg, string cls) { PackageName = pkg?.PackageName; ClassName = cls; }

		public string PackageName { get; }
		public string ClassName { get; }
		/// <summary>
		/// Unlike Android, which strips a leading package prefix, this returns ClassName whole.
		/// </summary>
		public string ShortClassName => ClassName;
		public string FlattenToString () => PackageName + "/" + ClassName;
		public override string ToString () => "ComponentInfo{" + FlattenToString () + "}";
	}
}
