// Stand-in for Microsoft SQL Server: SQL Server data types on the wire (TYPE_INFO and values of
// RPC parameters, column metadata and row values of results).
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Text;
using NpgsqlTypes;

namespace SqlServerStandIn
{
  /// <summary>An RPC parameter as SqlClient sent it.</summary>
  public sealed class RpcParam
  {
    public string Name;
    public bool Output;
    public object Value;
    public NpgsqlDbType DbType;
    public string SqlType;
  }

  /// <summary>The SQL Server type a result column is sent as.</summary>
  public enum ColKind { TinyInt, SmallInt, Int, BigInt, Bit, Decimal, Money, Float, Real, DateTime, Date, Time, Guid, NVarChar, VarBinary }

  public sealed class ResultColumn
  {
    public string Name;
    public ColKind Kind;
    public byte Precision = 38, Scale;
    public bool Max = true;
    public bool Identity, Key;
    /// <summary>1-based index of the base table, 0 for an expression; the base column's name where it differs.</summary>
    public int Table;
    public string BaseName;
  }

  public static class TdsTypes
  {
    private static readonly DateTime Base1900 = new DateTime( 1900, 1, 1 );

    static TdsTypes()
    {
      Encoding.RegisterProvider( CodePagesEncodingProvider.Instance );
    }

    private static Encoding CollationEncoding( byte[] collation )
    {
      int lcid = collation[ 0 ] | ( collation[ 1 ] << 8 ) | ( ( collation[ 2 ] & 0x0F ) << 16 );
      int sortId = collation[ 4 ];
      int cp = 1252;
      if ( sortId == 0 )
      {
        switch ( lcid & 0xFFFF )
        {
          case 0x0415: case 0x0405: case 0x040E: case 0x0418: case 0x041A: case 0x041B: case 0x0424: cp = 1250; break;
          case 0x0419: case 0x0422: case 0x0423: case 0x0402: cp = 1251; break;
        }
      }
      return Encoding.GetEncoding( cp );
    }

    /// <summary>Reads one parameter of an RPC request: name, status, TYPE_INFO and value.</summary>
    public static RpcParam ReadParam( TdsBuffer b )
    {
      var p = new RpcParam { Name = b.BVarChar() };
      byte status = b.Byte();
      p.Output = ( status & 1 ) != 0;
      byte t = b.Byte();
      int len;
      byte[] collation = null;
      byte prec = 0, scale = 0;
      switch ( t )
      {
        // fixed length types
        case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x3A: case 0x3B: case 0x3C: case 0x3D: case 0x3E: case 0x7A: case 0x1F:
          int fixedLen = t == 0x30 || t == 0x32 ? 1 : t == 0x34 ? 2 : t == 0x1F ? 0 : t == 0x38 || t == 0x3A || t == 0x3B || t == 0x7A ? 4 : 8;
          Decode( p, t, fixedLen == 0 ? null : b.Bytes( fixedLen ), 0, 0, null );
          return p;
        case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:
          b.Byte();
          len = b.Byte();
          Decode( p, t, len == 0 ? null : b.Bytes( len ), 0, 0, null );
          return p;
        case 0x6A: case 0x6C:
          b.Byte(); prec = b.Byte(); scale = b.Byte();
          len = b.Byte();
          Decode( p, t, len == 0 ? null : b.Bytes( len ), prec, scale, null );
          return p;
        case 0x28:
          len = b.Byte();
          Decode( p, t, len == 0 ? null : b.Bytes( len ), 0, 0, null );
          return p;
        case 0x29: case 0x2A: case 0x2B:
          scale = b.Byte();
          len = b.Byte();
          Decode( p, t, len == 0 ? null : b.Bytes( len ), 0, scale, null );
          return p;
        case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
          {
            ushort max = b.UShort();
            if ( t == 0xA7 || t == 0xAF || t == 0xE7 || t == 0xEF )
              collation = b.Bytes( 5 );
            byte[] data;
            if ( max == 0xFFFF )
              data = b.Plp();
            else
            {
              ushort l = b.UShort();
              data = l == 0xFFFF ? null : b.Bytes( l );
            }
            Decode( p, t, data, 0, 0, collation );
            return p;
          }
        case 0x22: case 0x23: case 0x63:
          {
            b.Int();
            if ( t != 0x22 )
              collation = b.Bytes( 5 );
            int l = b.Int();
            Decode( p, t, l < 0 ? null : b.Bytes( l ), 0, 0, collation );
            return p;
          }
        case 0xF1:
          if ( b.Byte() != 0 )
          {
            b.BVarChar(); b.BVarChar(); b.USVarChar();
          }
          Decode( p, 0xE7, b.Plp(), 0, 0, null );
          return p;
        default:
          throw new NotSupportedException( "parameter type 0x" + t.ToString( "X2" ) );
      }
    }

    private static void Decode( RpcParam p, byte t, byte[] d, byte prec, byte scale, byte[] collation )
    {
      switch ( t )
      {
        case 0x30: case 0x34: case 0x38: case 0x7F: case 0x26:
          int n = d == null ? ( t == 0x30 ? 1 : t == 0x34 ? 2 : t == 0x7F ? 8 : 4 ) : d.Length;
          p.SqlType = n == 1 ? "tinyint" : n == 2 ? "smallint" : n == 4 ? "int" : "bigint";
          p.DbType = n == 8 ? NpgsqlDbType.Bigint : n == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint;
          if ( d != null )
            p.Value = n == 1 ? (short)d[ 0 ] : n == 2 ? BitConverter.ToInt16( d, 0 ) : n == 4 ? BitConverter.ToInt32( d, 0 ) : (object)BitConverter.ToInt64( d, 0 );
          break;
        case 0x32: case 0x68:
          p.SqlType = "bit"; p.DbType = NpgsqlDbType.Boolean;
          if ( d != null ) p.Value = d[ 0 ] != 0;
          break;
        case 0x3B: case 0x3E: case 0x6D:
          p.SqlType = "float"; p.DbType = NpgsqlDbType.Double;
          if ( d != null ) p.Value = d.Length == 4 ? (double)BitConverter.ToSingle( d, 0 ) : BitConverter.ToDouble( d, 0 );
          break;
        case 0x3C: case 0x7A: case 0x6E:
          p.SqlType = "money"; p.DbType = NpgsqlDbType.Numeric;
          if ( d != null )
            p.Value = d.Length == 4 ? BitConverter.ToInt32( d, 0 ) / 10000m
              : ( ( (long)BitConverter.ToInt32( d, 0 ) << 32 ) | BitConverter.ToUInt32( d, 4 ) ) / 10000m;
          break;
        case 0x3A: case 0x3D: case 0x6F:
          p.SqlType = "datetime"; p.DbType = NpgsqlDbType.Timestamp;
          if ( d != null )
            p.Value = d.Length == 4
              ? Base1900.AddDays( BitConverter.ToUInt16( d, 0 ) ).AddMinutes( BitConverter.ToUInt16( d, 2 ) )
              : Base1900.AddDays( BitConverter.ToInt32( d, 0 ) ).AddMilliseconds( Math.Round( BitConverter.ToUInt32( d, 4 ) * 1000.0 / 300 ) );
          break;
        case 0x6A: case 0x6C:
          p.SqlType = "decimal"; p.DbType = NpgsqlDbType.Numeric;
          if ( d != null )
          {
            var mag = new BigInteger( d.AsSpan( 1 ), isUnsigned: true );
            decimal v = (decimal)mag / Pow10( scale );
            p.Value = d[ 0 ] == 1 ? v : -v;
          }
          break;
        case 0x28:
          p.SqlType = "date"; p.DbType = NpgsqlDbType.Date;
          if ( d != null ) p.Value = DateTime.MinValue.AddDays( d[ 0 ] | ( d[ 1 ] << 8 ) | ( d[ 2 ] << 16 ) );
          break;
        case 0x29:
          p.SqlType = "time"; p.DbType = NpgsqlDbType.Time;
          if ( d != null ) p.Value = new TimeSpan( TimeUnits( d, 0, d.Length, scale ) );
          break;
        case 0x2A: case 0x2B:
          p.SqlType = "datetime2"; p.DbType = NpgsqlDbType.Timestamp;
          if ( d != null )
          {
            int tl = d.Length - 3 - ( t == 0x2B ? 2 : 0 );
            int days = d[ tl ] | ( d[ tl + 1 ] << 8 ) | ( d[ tl + 2 ] << 16 );
            DateTime dt = DateTime.MinValue.AddDays( days ).AddTicks( TimeUnits( d, 0, tl, scale ) );
            if ( t == 0x2B )
              dt = dt.AddMinutes( BitConverter.ToInt16( d, tl + 3 ) );
            p.Value = dt;
          }
          break;
        case 0x24:
          p.SqlType = "uniqueidentifier"; p.DbType = NpgsqlDbType.Uuid;
          if ( d != null ) p.Value = new Guid( d );
          break;
        case 0xA5: case 0xAD: case 0x22:
          p.SqlType = "varbinary"; p.DbType = NpgsqlDbType.Bytea;
          p.Value = d;
          break;
        case 0xA7: case 0xAF: case 0x23:
          p.SqlType = "varchar"; p.DbType = NpgsqlDbType.Unknown;
          if ( d != null ) p.Value = CollationEncoding( collation ).GetString( d );
          break;
        default:
          p.SqlType = "nvarchar"; p.DbType = NpgsqlDbType.Unknown;
          if ( d != null ) p.Value = Encoding.Unicode.GetString( d );
          break;
      }
      if ( p.Value == null )
        p.Value = DBNull.Value;
    }

    private static long TimeUnits( byte[] d, int off, int len, byte scale )
    {
      long v = 0;
      for ( int i = len - 1; i >= 0; i-- )
        v = ( v << 8 ) | d[ off + i ];
      for ( int i = scale; i < 7; i++ )
        v *= 10;
      return v;
    }

    private static decimal Pow10( int n )
    {
      decimal r = 1;
      for ( int i = 0; i < n; i++ )
        r *= 10;
      return r;
    }

    private static int DecimalLength( int precision )
    {
      return precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17;
    }

    /// <summary>Writes COLMETADATA for the columns.</summary>
    public static void WriteColMetadata( TdsWriter w, IList<ResultColumn> cols )
    {
      w.Byte( Tds.TokColMetadata );
      w.UShort( cols.Count );
      foreach ( var c in cols )
      {
        w.UInt( 0 );
        w.UShort( c.Identity ? 0x0011 : 0x0009 );
        WriteTypeInfo( w, c );
        w.BVarChar( c.Name );
      }
    }

    /// <summary>TABNAME and COLINFO, sent with SET NO_BROWSETABLE ON for the key information that
    /// SqlCommandBuilder reads.</summary>
    public static void WriteBrowseInfo( TdsWriter w, IList<ResultColumn> cols, IList<string> tables )
    {
      w.Sized( 0xA4, () =>
      {
        foreach ( string t in tables )
        {
          w.Byte( 2 ); w.USVarChar( "dbo" ); w.USVarChar( t );
        }
      } );
      w.Sized( 0xA5, () =>
      {
        for ( int i = 0; i < cols.Count; i++ )
        {
          var c = cols[ i ];
          w.Byte( i + 1 );
          w.Byte( c.Table );
          w.Byte( ( c.Table == 0 ? 0x04 : 0 ) | ( c.Key ? 0x08 : 0 ) | ( c.BaseName != null ? 0x20 : 0 ) );
          if ( c.BaseName != null ) w.BVarChar( c.BaseName );
        }
      } );
    }

    public static void WriteTypeInfo( TdsWriter w, ResultColumn c )
    {
      switch ( c.Kind )
      {
        case ColKind.TinyInt: w.Byte( 0x26 ); w.Byte( 1 ); break;
        case ColKind.SmallInt: w.Byte( 0x26 ); w.Byte( 2 ); break;
        case ColKind.Int: w.Byte( 0x26 ); w.Byte( 4 ); break;
        case ColKind.BigInt: w.Byte( 0x26 ); w.Byte( 8 ); break;
        case ColKind.Bit: w.Byte( 0x68 ); w.Byte( 1 ); break;
        case ColKind.Decimal: w.Byte( 0x6A ); w.Byte( DecimalLength( c.Precision ) ); w.Byte( c.Precision ); w.Byte( c.Scale ); break;
        case ColKind.Money: w.Byte( 0x6E ); w.Byte( 8 ); break;
        case ColKind.Float: w.Byte( 0x6D ); w.Byte( 8 ); break;
        case ColKind.Real: w.Byte( 0x6D ); w.Byte( 4 ); break;
        case ColKind.DateTime: w.Byte( 0x6F ); w.Byte( 8 ); break;
        case ColKind.Date: w.Byte( 0x28 ); break;
        case ColKind.Time: w.Byte( 0x29 ); w.Byte( 7 ); break;
        case ColKind.Guid: w.Byte( 0x24 ); w.Byte( 16 ); break;
        case ColKind.NVarChar: w.Byte( 0xE7 ); w.UShort( c.Max ? 0xFFFF : 8000 ); w.Bytes( Tds.Collation ); break;
        case ColKind.VarBinary: w.Byte( 0xA5 ); w.UShort( c.Max ? 0xFFFF : 8000 ); break;
      }
    }

    /// <summary>Writes one value in the form its column's TYPE_INFO announced.</summary>
    public static void WriteValue( TdsWriter w, ResultColumn c, object v )
    {
      bool isNull = v == null || v is DBNull;
      switch ( c.Kind )
      {
        case ColKind.TinyInt: case ColKind.SmallInt: case ColKind.Int: case ColKind.BigInt:
          if ( isNull ) { w.Byte( 0 ); return; }
          long l = Convert.ToInt64( v );
          if ( c.Kind == ColKind.TinyInt ) { w.Byte( 1 ); w.Byte( (byte)l ); }
          else if ( c.Kind == ColKind.SmallInt ) { w.Byte( 2 ); w.UShort( (ushort)(short)l ); }
          else if ( c.Kind == ColKind.Int ) { w.Byte( 4 ); w.Int( (int)l ); }
          else { w.Byte( 8 ); w.Long( l ); }
          return;
        case ColKind.Bit:
          if ( isNull ) { w.Byte( 0 ); return; }
          w.Byte( 1 ); w.Byte( Convert.ToBoolean( v ) ? 1 : 0 );
          return;
        case ColKind.Decimal:
          {
            if ( isNull ) { w.Byte( 0 ); return; }
            decimal d = Math.Round( Convert.ToDecimal( v ), c.Scale );
            var mag = BigInteger.Abs( new BigInteger( d * Pow10( c.Scale ) ) );
            int len = DecimalLength( c.Precision );
            byte[] bytes = new byte[ len - 1 ];
            byte[] raw = mag.ToByteArray( isUnsigned: true );
            Buffer.BlockCopy( raw, 0, bytes, 0, Math.Min( raw.Length, bytes.Length ) );
            w.Byte( len ); w.Byte( d < 0 ? 0 : 1 ); w.Bytes( bytes );
            return;
          }
        case ColKind.Money:
          {
            if ( isNull ) { w.Byte( 0 ); return; }
            long m = (long)Math.Round( Convert.ToDecimal( v ) * 10000m );
            w.Byte( 8 ); w.Int( (int)( m >> 32 ) ); w.UInt( (uint)( m & 0xFFFFFFFF ) );
            return;
          }
        case ColKind.Float:
          if ( isNull ) { w.Byte( 0 ); return; }
          w.Byte( 8 ); w.Bytes( BitConverter.GetBytes( Convert.ToDouble( v ) ) );
          return;
        case ColKind.Real:
          if ( isNull ) { w.Byte( 0 ); return; }
          w.Byte( 4 ); w.Bytes( BitConverter.GetBytes( Convert.ToSingle( v ) ) );
          return;
        case ColKind.DateTime:
          {
            if ( isNull ) { w.Byte( 0 ); return; }
            DateTime dt = v is DateTimeOffset dto ? dto.LocalDateTime : Convert.ToDateTime( v );
            int days = ( dt.Date - Base1900 ).Days;
            long ticks = (long)Math.Round( dt.TimeOfDay.Ticks * 300.0 / 10000000.0 );
            if ( ticks >= 300L * 86400 ) { days++; ticks = 0; }
            w.Byte( 8 ); w.Int( days ); w.UInt( (uint)ticks );
            return;
          }
        case ColKind.Date:
          {
            if ( isNull ) { w.Byte( 0 ); return; }
            DateTime dt = v is DateOnly dOnly ? dOnly.ToDateTime( TimeOnly.MinValue ) : Convert.ToDateTime( v );
            int days = ( dt.Date - DateTime.MinValue ).Days;
            w.Byte( 3 ); w.Byte( days & 0xFF ); w.Byte( ( days >> 8 ) & 0xFF ); w.Byte( ( days >> 16 ) & 0xFF );
            return;
          }
        case ColKind.Time:
          {
            if ( isNull ) { w.Byte( 0 ); return; }
            long t = v is TimeOnly to ? to.Ticks : ( (TimeSpan)v ).Ticks;
            w.Byte( 5 );
            for ( int i = 0; i < 5; i++ ) w.Byte( (int)( ( t >> ( 8 * i ) ) & 0xFF ) );
            return;
          }
        case ColKind.Guid:
          if ( isNull ) { w.Byte( 0 ); return; }
          w.Byte( 16 ); w.Bytes( ( (Guid)v ).ToByteArray() );
          return;
        case ColKind.NVarChar:
        case ColKind.VarBinary:
          {
            byte[] data = isNull ? null : c.Kind == ColKind.NVarChar ? Encoding.Unicode.GetBytes( TextOf( v ) ) : (byte[])v;
            if ( !c.Max )
            {
              if ( data == null ) { w.UShort( 0xFFFF ); return; }
              w.UShort( data.Length ); w.Bytes( data );
              return;
            }
            if ( data == null ) { w.Long( -1 ); return; }
            w.Long( data.Length );
            if ( data.Length > 0 ) { w.Int( data.Length ); w.Bytes( data ); }
            w.Int( 0 );
            return;
          }
      }
    }

    public static string TextOf( object v )
    {
      if ( v is string s ) return s;
      if ( v is IFormattable f ) return f.ToString( null, System.Globalization.CultureInfo.InvariantCulture );
      return v.ToString();
    }
  }
}
