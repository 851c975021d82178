// Stand-in for Android.App.ApplicationAttribute (Android platform): marks the app's Application class, which the host creates.
using System;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
	public sealed partial class ApplicationAttribute : Attribute
	{
		public string Label { get; set; }
		public string Icon { get; set; }
		public string RoundIcon { get; set; }
		public string Theme { get; set; }
		public string Name { get; set; }
		public bool AllowBackup { get; set; }
		public bool Debuggable { get; set; }
		public bool LargeHeap { get; set; }
		public bool HardwareAccelerated { get; set; }
		public bool UsesCleartextTraffic { get; set; }
		public bool SupportsRtl { get; set; }
		public string NetworkSecurityConfig { get; set; }
	}
}
