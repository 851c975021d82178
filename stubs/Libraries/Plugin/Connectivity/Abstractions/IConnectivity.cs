// Stand-in for Plugin.Connectivity.Abstractions.IConnectivity (Xam.Plugin.Connectivity).
namespace Plugin.Connectivity.Abstractions
{
	public partial interface IConnectivity
	{
		bool IsConnected { get; }
	}
}
