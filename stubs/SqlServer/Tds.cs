// Stand-in for Microsoft SQL Server: TDS packet framing and the tokens of a tabular result (MS-TDS).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
  /// <summary>TDS packet types and token bytes used here.</summary>
  public static class Tds
  {
    public const byte SqlBatch = 1, Rpc = 3, Reply = 4, Attention = 6, TransactionManager = 14, Login7 = 16, PreLogin = 18;
    public const byte TokColMetadata = 0x81, TokRow = 0xD1, TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF,
      TokEnvChange = 0xE3, TokLoginAck = 0xAD, TokError = 0xAA, TokInfo = 0xAB, TokReturnValue = 0xAC, TokReturnStatus = 0x79;
    public const ushort DoneFinal = 0, DoneMore = 1, DoneError = 2, DoneCount = 0x10, DoneAttn = 0x20;
    /// <summary>Polish_CI_AS: LCID 0x0415, ignore case, kana and width, code page 1250.</summary>
    public static readonly byte[] Collation = { 0x15, 0x04, 0xD0, 0x00, 0x00 };
  }

  /// <summary>Reads whole TDS messages (all packets up to end of message) from the stream.</summary>
  public sealed class TdsReader
  {
    private readonly Stream stream;
    public TdsReader( Stream s ) { stream = s; }

    public bool ResetConnection { get; private set; }

    /// <summary>Returns the message type and its payload, or null at the end of the stream.</summary>
    public byte[] ReadMessage( out byte type )
    {
      var ms = new MemoryStream();
      type = 0;
      ResetConnection = false;
      byte[] header = new byte[ 8 ];
      while ( true )
      {
        if ( !ReadExactly( header, 8 ) )
          return null;
        type = header[ 0 ];
        if ( ( header[ 1 ] & 0x08 ) != 0 || ( header[ 1 ] & 0x10 ) != 0 )
          ResetConnection = true;
        int len = ( header[ 2 ] << 8 ) | header[ 3 ];
        byte[] body = new byte[ len - 8 ];
        if ( !ReadExactly( body, body.Length ) )
          return null;
        ms.Write( body, 0, body.Length );
        if ( ( header[ 1 ] & 0x01 ) != 0 )
          return ms.ToArray();
      }
    }

    private bool ReadExactly( byte[] buf, int count )
    {
      int off = 0;
      while ( off < count )
      {
        int n = stream.Read( buf, off, count - off );
        if ( n <= 0 )
          return false;
        off += n;
      }
      return true;
    }
  }

  /// <summary>Builds a response message of tokens and sends it in packets of the negotiated size.</summary>
  public sealed class TdsWriter
  {
    private readonly MemoryStream buf = new MemoryStream();
    public int PacketSize = 4096;

    public void Byte( int b ) { buf.WriteByte( (byte)b ); }
    public void Bytes( byte[] b ) { buf.Write( b, 0, b.Length ); }
    public void UShort( int v ) { Byte( v & 0xFF ); Byte( ( v >> 8 ) & 0xFF ); }
    public void Int( int v ) { Bytes( BitConverter.GetBytes( v ) ); }
    public void UInt( uint v ) { Bytes( BitConverter.GetBytes( v ) ); }
    public void Long( long v ) { Bytes( BitConverter.GetBytes( v ) ); }
    public void BVarChar( string s ) { s = s ?? ""; Byte( s.Length ); Bytes( Encoding.Unicode.GetBytes( s ) ); }
    public void USVarChar( string s ) { s = s ?? ""; UShort( s.Length ); Bytes( Encoding.Unicode.GetBytes( s ) ); }
    public long Position { get { return buf.Length; } }

    /// <summary>Writes a token whose 2-byte length is filled in after its body.</summary>
    public void Sized( byte token, Action body )
    {
      Byte( token );
      long at = buf.Length;
      UShort( 0 );
      body();
      long len = buf.Length - at - 2;
      byte[] raw = buf.GetBuffer();
      raw[ at ] = (byte)( len & 0xFF );
      raw[ at + 1 ] = (byte)( ( len >> 8 ) & 0xFF );
    }

    public void Done( byte token, ushort status, ushort curCmd, long rows )
    {
      Byte( token );
      UShort( status );
      UShort( curCmd );
      Long( rows );
    }

    public void EnvChange( byte type, byte[] newValue, byte[] oldValue )
    {
      Sized( Tds.TokEnvChange, () =>
      {
        Byte( type );
        Byte( newValue.Length ); Bytes( newValue );
        Byte( oldValue.Length ); Bytes( oldValue );
      } );
    }

    public void EnvChange( byte type, string newValue, string oldValue )
    {
      Sized( Tds.TokEnvChange, () => { Byte( type ); BVarChar( newValue ); BVarChar( oldValue ); } );
    }

    public void Message( bool error, int number, byte state, byte cls, string text, int line = 1 )
    {
      Sized( error ? Tds.TokError : Tds.TokInfo, () =>
      {
        Int( number ); Byte( state ); Byte( cls );
        USVarChar( text ); BVarChar( "SQLSTANDIN" ); BVarChar( "" ); Int( line );
      } );
    }

    /// <summary>Sends everything written so far as one message of the given type and clears it.</summary>
    public void Flush( Stream stream, byte type )
    {
      byte[] data = buf.ToArray();
      buf.SetLength( 0 );
      if ( data.Length == 0 )
        return;
      int max = Math.Max( 512, PacketSize ) - 8;
      int off = 0;
      byte packetId = 1;
      do
      {
        int n = Math.Min( max, data.Length - off );
        bool last = off + n >= data.Length;
        byte[] packet = new byte[ n + 8 ];
        packet[ 0 ] = type;
        packet[ 1 ] = (byte)( last ? 1 : 0 );
        packet[ 2 ] = (byte)( ( n + 8 ) >> 8 );
        packet[ 3 ] = (byte)( ( n + 8 ) & 0xFF );
        packet[ 6 ] = packetId++;
        Buffer.BlockCopy( data, off, packet, 8, n );
        stream.Write( packet, 0, packet.Length );
        off += n;
      } while ( off < data.Length );
      stream.Flush();
    }
  }

  /// <summary>Little-endian cursor over a received message.</summary>
  public sealed class TdsBuffer
  {
    public readonly byte[] Data;
    public int Pos;
    public TdsBuffer( byte[] data ) { Data = data; }
    public bool AtEnd { get { return Pos >= Data.Length; } }
    public byte Byte() { return Data[ Pos++ ]; }
    public ushort UShort() { ushort v = BitConverter.ToUInt16( Data, Pos ); Pos += 2; return v; }
    public int Int() { int v = BitConverter.ToInt32( Data, Pos ); Pos += 4; return v; }
    public uint UInt() { uint v = BitConverter.ToUInt32( Data, Pos ); Pos += 4; return v; }
    public long Long() { long v = BitConverter.ToInt64( Data, Pos ); Pos += 8; return v; }
    public byte[] Bytes( int n ) { byte[] b = new byte[ n ]; Buffer.BlockCopy( Data, Pos, b, 0, n ); Pos += n; return b; }
    public string Unicode( int chars ) { string s = Encoding.Unicode.GetString( Data, Pos, chars * 2 ); Pos += chars * 2; return s; }
    public string BVarChar() { return Unicode( Byte() ); }
    public string USVarChar() { return Unicode( UShort() ); }

    /// <summary>Skips ALL_HEADERS and returns the transaction descriptor found there (0 if none).</summary>
    public long SkipAllHeaders()
    {
      long descriptor = 0;
      int start = Pos;
      int total = Int();
      while ( Pos < start + total )
      {
        int hstart = Pos;
        int hlen = Int();
        ushort htype = UShort();
        if ( htype == 2 )
          descriptor = Long();
        Pos = hstart + hlen;
      }
      Pos = start + total;
      return descriptor;
    }

    /// <summary>Reads a PLP body (partially length-prefixed); null for PLP NULL.</summary>
    public byte[] Plp()
    {
      ulong total = (ulong)Long();
      if ( total == ulong.MaxValue )
        return null;
      var ms = new MemoryStream();
      while ( true )
      {
        int chunk = Int();
        if ( chunk == 0 )
          break;
        ms.Write( Data, Pos, chunk );
        Pos += chunk;
      }
      return ms.ToArray();
    }
  }
}
