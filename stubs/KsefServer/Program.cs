// Stand-in for the KSeF service: starts the listener on 127.0.0.1 at the port of the setting "Port" (App.config).
using System;
using System.Configuration;

namespace KsefServer
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			var port = int.Parse(args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"]);
			using (var server = new KsefService(port))
			{
				Console.WriteLine("KSeF stand-in listening at " + server.BaseAddress);
				if (Console.IsInputRedirected)
					System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
				Console.ReadLine();
			}
		}
	}
}
