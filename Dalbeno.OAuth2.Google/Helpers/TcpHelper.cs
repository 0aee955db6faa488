/*
 * Picks a free loopback port by binding port 0, reading the port the OS assigned, then releasing
 * it for the redirect listener.
 */
using System.Net;
using System.Net.Sockets;

namespace Dalbeno.OAuth2.Google.Helpers
{
    internal class TcpHelper
    {
        public static TcpHelper Default = new TcpHelper();

        public virtual int GetRandomUnusedPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
