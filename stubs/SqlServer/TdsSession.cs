// Stand-in for Microsoft SQL Server: one client connection: pre-login, login, SQL batches, RPC
// calls (sp_executesql, sp_prepexec, sp_prepare, sp_execute, sp_unprepare), transaction manager
// requests and attention.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
  public sealed class TdsSession : IDisposable
  {
    private readonly Stream stream;
    private readonly TdsReader reader;
    private readonly TdsWriter w = new TdsWriter();
    private readonly Executor exec;
    private string loginDatabase;
    private readonly Dictionary<int, (string decl, string stmt)> prepared = new Dictionary<int, (string, string)>();
    private int nextHandle = 1;
    private static readonly bool Trace = Environment.GetEnvironmentVariable( "SQLSERVER_STANDIN_TRACE" ) == "1";

    public TdsSession( Stream s )
    {
      stream = s;
      reader = new TdsReader( s );
      exec = new Executor( w );
    }

    public void Dispose() { exec.Dispose(); }

    public void Run()
    {
      while ( true )
      {
        byte[] msg = reader.ReadMessage( out byte type );
        if ( msg == null )
          return;
        if ( Trace ) Console.Error.WriteLine( "tds: message " + type + ", " + msg.Length + " bytes" );
        if ( reader.ResetConnection && exec.Conn != null )
        {
          if ( exec.Tx != null ) { exec.Tx.Rollback(); exec.Tx = null; exec.TxDescriptor = 0; }
          if ( !String.Equals( exec.Database, loginDatabase, StringComparison.OrdinalIgnoreCase ) )
            exec.UseDatabase( loginDatabase );
        }
        switch ( type )
        {
          case Tds.PreLogin: PreLogin(); break;
          case Tds.Login7: if ( !Login( new TdsBuffer( msg ) ) ) return; break;
          case Tds.SqlBatch: Batch( new TdsBuffer( msg ) ); break;
          case Tds.Rpc: Rpc( new TdsBuffer( msg ) ); break;
          case Tds.TransactionManager: TransactionManager( new TdsBuffer( msg ) ); break;
          case Tds.Attention: w.Done( Tds.TokDone, Tds.DoneAttn, 0, 0 ); break;
          default:
            w.Message( true, 4002, 1, 16, "The incoming tabular data stream (TDS) protocol stream is incorrect." );
            w.Done( Tds.TokDone, Tds.DoneError, 0, 0 );
            break;
        }
        w.Flush( stream, Tds.Reply );
      }
    }

    /// <summary>Answers pre-login: version, no encryption, no MARS.</summary>
    private void PreLogin()
    {
      byte[][] data =
      {
        new byte[] { 16, 0, 0x07, 0xD0, 0, 0 },
        new byte[] { 2 },
        new byte[] { 0 },
        new byte[ 0 ],
        new byte[] { 0 }
      };
      int offset = data.Length * 5 + 1;
      for ( int i = 0; i < data.Length; i++ )
      {
        w.Byte( i );
        w.Byte( offset >> 8 ); w.Byte( offset & 0xFF );
        w.Byte( data[ i ].Length >> 8 ); w.Byte( data[ i ].Length & 0xFF );
        offset += data[ i ].Length;
      }
      w.Byte( 0xFF );
      foreach ( var d in data ) w.Bytes( d );
    }

    private static string LoginString( TdsBuffer b, int at )
    {
      int off = BitConverter.ToUInt16( b.Data, at );
      int len = BitConverter.ToUInt16( b.Data, at + 2 );
      return Encoding.Unicode.GetString( b.Data, off, len * 2 );
    }

    /// <summary>LOGIN7: any user and password are accepted; the database must exist.</summary>
    private bool Login( TdsBuffer b )
    {
      int packetSize = BitConverter.ToInt32( b.Data, 8 );
      string database = LoginString( b, 68 );
      if ( String.IsNullOrEmpty( database ) ) database = "master";
      try
      {
        exec.UseDatabase( database );
      }
      catch ( Exception e )
      {
        w.Message( true, 4060, 1, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed. " + e.Message );
        w.Done( Tds.TokDone, Tds.DoneError, 0, 0 );
        w.Flush( stream, Tds.Reply );
        return false;
      }
      loginDatabase = database;
      w.EnvChange( 7, Tds.Collation, new byte[ 0 ] );
      w.EnvChange( 2, "polski", "" );
      w.Sized( Tds.TokLoginAck, () =>
      {
        w.Byte( 1 );
        w.Bytes( new byte[] { 0x74, 0x00, 0x00, 0x04 } );
        w.BVarChar( "Microsoft SQL Server" );
        w.Bytes( new byte[] { 16, 0, 0x07, 0xD0 } );
      } );
      if ( packetSize < 512 || packetSize > 32767 ) packetSize = 4096;
      w.EnvChange( 4, packetSize.ToString(), "4096" );
      w.Done( Tds.TokDone, Tds.DoneFinal, 0, 0 );
      w.Flush( stream, Tds.Reply );
      w.PacketSize = packetSize;
      return true;
    }

    private void Batch( TdsBuffer b )
    {
      b.SkipAllHeaders();
      string sql = Encoding.Unicode.GetString( b.Data, b.Pos, b.Data.Length - b.Pos );
      Guard( () => exec.Run( sql, null, false ), Tds.TokDone );
      w.Done( Tds.TokDone, Tds.DoneFinal, 0, 0 );
    }

    /// <summary>Runs an action, turning an unexpected failure into an error token.</summary>
    private bool Guard( Func<bool> action, byte doneToken )
    {
      try
      {
        return action();
      }
      catch ( SqlError e )
      {
        w.Message( true, e.Number, 1, e.Class, e.Message );
      }
      catch ( Exception e )
      {
        w.Message( true, 50000, 1, 16, e.Message );
      }
      w.Done( doneToken, Tds.DoneError | Tds.DoneMore, 0, 0 );
      return false;
    }

    private void Rpc( TdsBuffer b )
    {
      b.SkipAllHeaders();
      while ( !b.AtEnd )
      {
        ushort nameLen = b.UShort();
        string proc;
        if ( nameLen == 0xFFFF )
        {
          ushort id = b.UShort();
          proc = id == 10 ? "sp_executesql" : id == 11 ? "sp_prepare" : id == 12 ? "sp_execute" : id == 13 ? "sp_prepexec" : id == 15 ? "sp_unprepare" : "proc" + id;
        }
        else
          proc = b.Unicode( nameLen );
        b.UShort();
        var pars = new List<RpcParam>();
        while ( !b.AtEnd && b.Data[ b.Pos ] != 0x80 && b.Data[ b.Pos ] != 0xFF && b.Data[ b.Pos ] != 0xFE )
          pars.Add( TdsTypes.ReadParam( b ) );
        bool more = !b.AtEnd;
        if ( more ) b.Pos++;
        bool ok = Guard( () => Call( proc.ToLowerInvariant(), pars ), Tds.TokDoneInProc );
        w.Byte( Tds.TokReturnStatus );
        w.Int( ok ? 0 : 1 );
        int returned = -1;
        if ( ( proc == "sp_prepexec" || proc == "sp_prepare" ) && pars.Count > 0 && pars[ 0 ].Value is int h )
          returned = h;
        if ( returned >= 0 )
        {
          w.Byte( Tds.TokReturnValue );
          w.UShort( 0 );
          w.BVarChar( pars[ 0 ].Name );
          w.Byte( 1 );
          w.UInt( 0 );
          w.UShort( 0 );
          var col = new ResultColumn { Kind = ColKind.Int };
          TdsTypes.WriteTypeInfo( w, col );
          TdsTypes.WriteValue( w, col, returned );
        }
        w.Done( Tds.TokDoneProc, (ushort)( ( ok ? 0 : Tds.DoneError ) | ( more ? Tds.DoneMore : 0 ) ), 0, 0 );
      }
    }

    private bool Call( string proc, List<RpcParam> pars )
    {
      switch ( proc )
      {
        case "sp_executesql":
          return exec.Run( Text( pars, 0 ), Values( pars.Skip( 2 ), pars.Count > 1 ? Text( pars, 1 ) : "" ), true );
        case "sp_prepexec":
        case "sp_prepare":
          {
            int h = nextHandle++;
            prepared[ h ] = ( Text( pars, 1 ), Text( pars, 2 ) );
            pars[ 0 ].Value = h;
            return proc == "sp_prepare" || exec.Run( Text( pars, 2 ), Values( pars.Skip( 3 ), Text( pars, 1 ) ), true );
          }
        case "sp_execute":
          {
            if ( !prepared.TryGetValue( Convert.ToInt32( pars[ 0 ].Value ), out var p ) )
              throw new SqlError( 8179, "Could not find prepared statement with handle " + pars[ 0 ].Value + "." );
            return exec.Run( p.stmt, Values( pars.Skip( 1 ), p.decl ), true );
          }
        case "sp_unprepare":
          prepared.Remove( Convert.ToInt32( pars[ 0 ].Value ) );
          return true;
        default:
          throw new SqlError( 2812, "Could not find stored procedure '" + proc + "'." );
      }
    }

    private static string Text( List<RpcParam> pars, int i )
    {
      return i < pars.Count && !( pars[ i ].Value is DBNull ) ? pars[ i ].Value.ToString() : "";
    }

    /// <summary>Names the values after the parameter declarations where SqlClient sent no names.</summary>
    private static List<RpcParam> Values( IEnumerable<RpcParam> values, string decl )
    {
      var names = TSqlParser.SplitTop( TSqlLexer.Tokenize( decl ), "," ).Where( x => x.Count > 0 ).Select( x => x[ 0 ].T ).ToList();
      var list = values.ToList();
      for ( int i = 0; i < list.Count; i++ )
        if ( String.IsNullOrEmpty( list[ i ].Name ) && i < names.Count )
          list[ i ].Name = names[ i ];
      return list;
    }

    private string transactionName;

    // SqlClient sends a transaction's name with its length in bytes, not characters.
    private static string TransactionName( TdsBuffer b ) { return b.Unicode( b.Byte() / 2 ); }

    private void TransactionManager( TdsBuffer b )
    {
      b.SkipAllHeaders();
      ushort request = b.UShort();
      try
      {
        switch ( request )
        {
          case 5:
            {
              byte iso = b.Byte();
              transactionName = TransactionName( b );
              exec.Begin( Isolation( iso ) );
              break;
            }
          case 7:
          case 8:
            {
              string name = TransactionName( b );
              byte flags = b.AtEnd ? (byte)0 : b.Byte();
              // A rollback naming the transaction itself (not a savepoint) rolls all of it back.
              if ( request == 7 ) exec.Commit(); else exec.Rollback( name == transactionName ? null : name );
              if ( ( flags & 1 ) != 0 )
              {
                byte iso = b.Byte();
                TransactionName( b );
                exec.Begin( Isolation( iso ) );
              }
              break;
            }
          case 9:
            exec.Save( TransactionName( b ) );
            break;
          default:
            throw new SqlError( 8501, "Distributed transactions are not available." );
        }
        w.Done( Tds.TokDone, Tds.DoneFinal, 0, 0 );
      }
      catch ( SqlError e )
      {
        w.Message( true, e.Number, 1, e.Class, e.Message );
        w.Done( Tds.TokDone, Tds.DoneError, 0, 0 );
      }
    }

    private static IsolationLevel Isolation( byte iso )
    {
      switch ( iso )
      {
        case 1: return IsolationLevel.ReadUncommitted;
        case 3: return IsolationLevel.RepeatableRead;
        case 4: case 5: return IsolationLevel.Serializable;
        default: return IsolationLevel.ReadCommitted;
      }
    }
  }
}
