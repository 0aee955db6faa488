// Stand-in for Microsoft SQL Server: entry point of the TDS listener that runs the T-SQL it receives
// on PostgreSQL. Settings: --port N or SQLSERVER_STANDIN_PORT (default 1433); PostgreSQL through
// SQLSERVER_STANDIN_PG (an Npgsql connection string without Database).
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace SqlServerStandIn
{
  public static class Program
  {
    public static int Main( string[] args )
    {
      int port = 1433;
      string env = Environment.GetEnvironmentVariable( "SQLSERVER_STANDIN_PORT" );
      if ( !String.IsNullOrEmpty( env ) )
        port = int.Parse( env );
      for ( int i = 0; i < args.Length - 1; i++ )
        if ( args[ i ] == "--port" )
          port = int.Parse( args[ i + 1 ] );
      string pg = Environment.GetEnvironmentVariable( "SQLSERVER_STANDIN_PG" );
      if ( String.IsNullOrEmpty( pg ) )
        pg = "Host=127.0.0.1;Port=5432;Username=sqlstandin;Password=sqlstandin";
      Databases.Init( pg );

      var listener = new TcpListener( IPAddress.Loopback, port );
      listener.Start();
      Console.WriteLine( "SQL Server stand-in listening on 127.0.0.1:" + port );
      while ( true )
      {
        TcpClient client = listener.AcceptTcpClient();
        client.NoDelay = true;
        Task.Run( () =>
        {
          try
          {
            using ( client )
            using ( var session = new TdsSession( client.GetStream() ) )
              session.Run();
          }
          catch ( Exception ex )
          {
            Console.Error.WriteLine( "session ended: " + ex.Message );
          }
        } );
      }
    }
  }
}
