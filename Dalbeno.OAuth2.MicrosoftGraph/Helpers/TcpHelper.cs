/*
 * Finds a free loopback port by binding a listener to port 0, reading the port the system
 * assigned, then releasing it.
 */
using System.Net;
using System.Net.Sockets;

namespace Dalbeno.OAuth2.MicrosoftGraph.Helpers
{
	internal class TcpHelper
	{
		public static TcpHelper Default = new TcpHelper();

		public virtual int GetRandomUnusedPort()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}
	}
}
