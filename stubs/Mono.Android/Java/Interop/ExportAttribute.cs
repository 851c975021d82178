// Stand-in for Java.Interop.ExportAttribute (Mono.Android.Export): marks a method Java may call by name.
using System;

namespace Java.Interop
{
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
	public partial class ExportAttribute : Attribute
	{
		public ExportAttribute () { }
		public ExportAttribute (string name) { Name = name; }
		public string Name { get; set; }
		public string SuperArgumentsString { get; set; }
		public Type [] Throws { get; set; }
	}
}
