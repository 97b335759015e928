// Stand-in for Xamarin.Essentials' Connectivity: Internet when this machine has a non-loopback network interface that is up, else None.
using System.Linq;
using System.Net.NetworkInformation;

namespace Xamarin.Essentials
{
	public enum NetworkAccess
	{
		None,
		Internet
	}

	public static class Connectivity
	{
		public static NetworkAccess NetworkAccess
		{
			get
			{
				try
				{
					return NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback) ? NetworkAccess.Internet : NetworkAccess.None;
				}
				catch (NetworkInformationException)
				{
					return NetworkAccess.None;
				}
			}
		}
	}
}
