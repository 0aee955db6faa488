// Stand-in for Microsoft SQL Server: runs a T-SQL batch on PostgreSQL, statement by statement,
// keeping variables, control flow and transactions as SQL Server does, and writes the results as
// TDS tokens.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
  public sealed class SqlError : Exception
  {
    public int Number;
    public byte Class;
    public SqlError( int number, string message, byte cls = 16 ) : base( message ) { Number = number; Class = cls; }
  }

  public sealed class Executor : IDisposable
  {
    private sealed class StopBatch : Exception { }

    private readonly TdsWriter w;
    public NpgsqlConnection Conn;
    public NpgsqlTransaction Tx;
    public string Database;
    public long TxDescriptor;
    private static long txCounter;
    private static readonly bool Trace = Environment.GetEnvironmentVariable( "SQLSERVER_STANDIN_TRACE" ) == "1";
    private bool noCount;
    private bool inProc;
    private int rowCount;
    private int savepoints;
    private Dictionary<string, RpcParam> vars;
    private Dictionary<string, string> spellings;
    private readonly Dictionary<(uint, short), ColDecl> declared = new Dictionary<(uint, short), ColDecl>();
    private bool fmtOnly, browse;

    /// <summary>What PostgreSQL's catalog and the column comments tell of a table's column.</summary>
    private sealed class ColDecl
    {
      public string Name, Type, Table;
      public bool Identity, Key;
    }

    public Executor( TdsWriter writer ) { w = writer; }

    public void Dispose()
    {
      try { Tx?.Dispose(); Conn?.Dispose(); } catch { }
    }

    public void UseDatabase( string name )
    {
      NpgsqlConnection c = Databases.Open( name );
      if ( c == null )
        throw new SqlError( 911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly." );
      string old = Database;
      Conn?.Dispose();
      Conn = c;
      Database = name;
      declared.Clear();
      w.EnvChange( 1, name, old ?? "master" );
      w.Message( false, 5701, 2, 0, "Changed database context to '" + name + "'." );
    }

    #region Transactions
    public void Begin( IsolationLevel level )
    {
      if ( Tx != null )
        throw new SqlError( 8114, "A transaction is already open on this connection." );
      Tx = Conn.BeginTransaction( level );
      TxDescriptor = System.Threading.Interlocked.Increment( ref txCounter );
      w.EnvChange( 8, BitConverter.GetBytes( TxDescriptor ), new byte[ 0 ] );
    }

    public void Commit()
    {
      if ( Tx == null )
        throw new SqlError( 3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION." );
      Tx.Commit();
      EndTx( 9 );
    }

    public void Rollback( string savepoint = null )
    {
      if ( Tx == null )
        throw new SqlError( 3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION." );
      if ( !String.IsNullOrEmpty( savepoint ) )
      {
        Tx.Rollback( savepoint );
        return;
      }
      Tx.Rollback();
      EndTx( 10 );
    }

    public void Save( string name )
    {
      if ( Tx == null )
        throw new SqlError( 628, "Cannot issue SAVE TRANSACTION when there is no active transaction." );
      Tx.Save( name );
    }

    private void EndTx( byte type )
    {
      Tx.Dispose();
      Tx = null;
      w.EnvChange( type, new byte[ 0 ], BitConverter.GetBytes( TxDescriptor ) );
      TxDescriptor = 0;
    }
    #endregion

    /// <summary>Runs a batch; returns false if it stopped at an error (already sent).</summary>
    public bool Run( string tsql, List<RpcParam> pars, bool proc )
    {
      inProc = proc;
      vars = new Dictionary<string, RpcParam>( StringComparer.OrdinalIgnoreCase );
      foreach ( var p in pars ?? new List<RpcParam>() )
        vars[ p.Name ] = p;
      TSqlTranslator.TableVariables = new HashSet<string>( StringComparer.OrdinalIgnoreCase );
      try
      {
        var toks = TSqlTranslator.RemoveHints( TSqlLexer.Tokenize( tsql ) );
        spellings = new Dictionary<string, string>();
        foreach ( var t in toks )
          if ( t.IsName && !spellings.ContainsKey( t.T.ToLowerInvariant() ) )
            spellings[ t.T.ToLowerInvariant() ] = t.T;
        Exec( TSqlParser.Parse( toks ) );
        return true;
      }
      catch ( StopBatch )
      {
        return true;
      }
      catch ( SqlError e )
      {
        w.Message( true, e.Number, 1, e.Class, e.Message );
        Done( Tds.DoneError | Tds.DoneMore, 0, 0 );
        return false;
      }
      finally
      {
        foreach ( string t in TSqlTranslator.TableVariables )
          try { Execute( "DROP TABLE IF EXISTS " + TSqlTranslator.Name( new Tok( TK.Word, "#" + t ) ), out _ ); } catch ( SqlError ) { }
      }
    }

    private void Done( ushort status, ushort curCmd, long count )
    {
      w.Done( inProc ? Tds.TokDoneInProc : Tds.TokDone, status, curCmd, count );
    }

    private void Exec( Node n )
    {
      switch ( n )
      {
        case null: return;
        case BlockNode b:
          foreach ( var x in b.Items ) Exec( x );
          return;
        case IfNode i:
          if ( EvalBool( i.Cond ) ) Exec( i.Then ); else Exec( i.Else );
          return;
        case WhileNode wh:
          for ( int k = 0; k < 100000 && EvalBool( wh.Cond ); k++ )
            Exec( wh.Body );
          return;
        case DeclareNode d:
          foreach ( var v in d.Vars )
          {
            string pg = TSqlTranslator.PgType( v.Type, out string decl );
            var p = new RpcParam { Name = v.Name, SqlType = decl, DbType = DbTypeOf( pg ), Value = DBNull.Value };
            vars[ v.Name ] = p;
            if ( v.Init != null ) p.Value = Coerce( EvalScalar( v.Init, pg ), p.DbType );
          }
          return;
        case SetVarNode s:
          {
            if ( !vars.TryGetValue( s.Name, out RpcParam p ) )
              throw new SqlError( 137, "Must declare the scalar variable \"" + s.Name + "\"." , 15 );
            p.Value = Coerce( EvalScalar( s.Expr, null ), p.DbType );
            return;
          }
        case StmtNode st:
          Statement( st.Toks );
          return;
      }
    }

    private static NpgsqlDbType DbTypeOf( string pg )
    {
      if ( pg == "integer" ) return NpgsqlDbType.Integer;
      if ( pg == "bigint" ) return NpgsqlDbType.Bigint;
      if ( pg == "smallint" ) return NpgsqlDbType.Smallint;
      if ( pg == "boolean" ) return NpgsqlDbType.Boolean;
      if ( pg.StartsWith( "numeric" ) ) return NpgsqlDbType.Numeric;
      if ( pg == "double precision" ) return NpgsqlDbType.Double;
      if ( pg == "real" ) return NpgsqlDbType.Real;
      if ( pg.StartsWith( "timestamp" ) ) return NpgsqlDbType.Timestamp;
      if ( pg == "date" ) return NpgsqlDbType.Date;
      if ( pg == "uuid" ) return NpgsqlDbType.Uuid;
      if ( pg == "bytea" ) return NpgsqlDbType.Bytea;
      return NpgsqlDbType.Text;
    }

    private static object Coerce( object v, NpgsqlDbType t )
    {
      if ( v == null || v is DBNull ) return DBNull.Value;
      switch ( t )
      {
        case NpgsqlDbType.Integer: return Convert.ToInt32( v );
        case NpgsqlDbType.Bigint: return Convert.ToInt64( v );
        case NpgsqlDbType.Smallint: return Convert.ToInt16( v );
        case NpgsqlDbType.Boolean: return v is string s ? s == "1" || s.Equals( "true", StringComparison.OrdinalIgnoreCase ) : Convert.ToBoolean( v );
        case NpgsqlDbType.Numeric: return Convert.ToDecimal( v );
        case NpgsqlDbType.Double: return Convert.ToDouble( v );
        case NpgsqlDbType.Timestamp: return DateTime.SpecifyKind( Convert.ToDateTime( v ), DateTimeKind.Unspecified );
        case NpgsqlDbType.Uuid: return v is Guid ? v : Guid.Parse( v.ToString() );
        case NpgsqlDbType.Text: return TdsTypes.TextOf( v );
        default: return v;
      }
    }

    private bool EvalBool( List<Tok> cond )
    {
      object v = Query( "SELECT CASE WHEN " + TSqlTranslator.Expr( cond ) + " THEN 1 ELSE 0 END" );
      return Convert.ToInt32( v ) == 1;
    }

    private object EvalScalar( List<Tok> expr, string pgType )
    {
      string e = TSqlTranslator.Expr( expr );
      if ( expr.Count > 0 && expr[ 0 ].IsP( "(" ) && expr.Count > 1 && expr[ 1 ].Is( "SELECT" ) )
        e = TSqlTranslator.Expr( new List<Tok>( expr ) );
      return Query( "SELECT " + ( pgType != null && pgType != "text" ? "CAST(" + e + " AS " + pgType + ")" : e ) );
    }

    /// <summary>Runs a query of one value, without sending anything.</summary>
    private object Query( string sql )
    {
      var sets = Execute( sql, out _ );
      if ( sets.Count == 0 || sets[ 0 ].rows.Count == 0 ) return DBNull.Value;
      return sets[ 0 ].rows[ 0 ][ 0 ];
    }

    private void Statement( List<Tok> s )
    {
      string first = s[ 0 ].Up;
      Tok second = s.Count > 1 ? s[ 1 ] : null;
      switch ( first )
      {
        case "USE":
          if ( Tx != null ) throw new SqlError( 3906, "USE is not allowed inside a transaction." );
          UseDatabase( s[ 1 ].T );
          return;
        case "BEGIN":
          Begin( IsolationLevel.ReadCommitted );
          Done( Tds.DoneMore, 0, 0 );
          return;
        case "COMMIT":
          Commit();
          Done( Tds.DoneMore, 0, 0 );
          return;
        case "ROLLBACK":
          Rollback( s.Count > 2 && ( s[ 1 ].Is( "TRAN" ) || s[ 1 ].Is( "TRANSACTION" ) ) ? s[ 2 ].T : null );
          Done( Tds.DoneMore, 0, 0 );
          return;
        case "SAVE":
          Save( s.Count > 2 ? s[ 2 ].T : "sp" );
          return;
        case "SET":
          if ( second != null && second.Is( "NOCOUNT" ) )
            noCount = s.Count > 2 && s[ 2 ].Is( "ON" );
          else if ( second != null && second.Is( "FMTONLY" ) )
            fmtOnly = s.Count > 2 && s[ 2 ].Is( "ON" );
          else if ( second != null && second.Is( "NO_BROWSETABLE" ) )
            browse = s.Count > 2 && s[ 2 ].Is( "ON" );
          else if ( second != null && second.Is( "IDENTITY_INSERT" ) && s.Count > 3 && s[ 3 ].Is( "OFF" ) )
            Query( "SELECT tsql_reseed('" + s[ 2 ].T.Replace( "'", "''" ) + "')" );
          return;
        case "RETURN":
          throw new StopBatch();
        case "PRINT":
          w.Message( false, 0, 1, 0, TdsTypes.TextOf( EvalScalar( s.Skip( 1 ).ToList(), null ) ) );
          return;
        case "RAISERROR":
          {
            var args = TSqlParser.SplitTop( s.Skip( 2 ).Take( s.Count - 3 ).ToList(), "," );
            string msg = TdsTypes.TextOf( EvalScalar( args[ 0 ], null ) );
            int sev = args.Count > 1 ? Convert.ToInt32( EvalScalar( args[ 1 ], null ) ) : 16;
            if ( sev <= 10 ) { w.Message( false, 50000, 1, (byte)sev, msg ); return; }
            throw new SqlError( 50000, msg, (byte)sev );
          }
        case "DECLARE":
          if ( s.Count > 3 && s[ 1 ].K == TK.Var && s[ 2 ].Is( "TABLE" ) )
          {
            TSqlTranslator.TableVariables.Add( s[ 1 ].T );
            var create = new List<Tok> { new Tok( TK.Word, "CREATE" ), new Tok( TK.Word, "TABLE" ), new Tok( TK.Word, "#" + s[ 1 ].T ) };
            create.AddRange( s.Skip( 3 ) );
            Execute( TSqlTranslator.Translate( create ).Sql, out _ );
            return;
          }
          break;
        case "EXEC": case "EXECUTE":
          throw new SqlError( 2812, "Could not find stored procedure '" + ( second?.T ?? "" ) + "'." );
        case "CREATE": case "DROP":
          if ( second != null && second.Is( "DATABASE" ) )
          {
            if ( Tx != null ) throw new SqlError( 226, first + " DATABASE statement not allowed within multi-statement transaction." );
            try { Databases.CreateOrDrop( first == "CREATE", s[ 2 ].T ); }
            catch ( PostgresException e ) { throw Map( e ); }
            Done( Tds.DoneMore, 0, 0 );
            return;
          }
          break;
        case "SELECT":
          if ( second != null && second.K == TK.Var && s.Count > 2 && s[ 2 ].IsP( "=" ) )
          {
            AssignSelect( s );
            return;
          }
          break;
      }
      if ( fmtOnly && first != "SELECT" && first != "WITH" )
        return;
      Translated tr = TSqlTranslator.Translate( s );
      var sets = Execute( tr.Sql, out int affected );
      foreach ( string after in tr.After )
        Execute( after, out _ );
      if ( first == "CREATE" || first == "ALTER" || first == "DROP" )
        declared.Clear();
      ushort curCmd = first == "SELECT" || first == "WITH" ? (ushort)0xC1 : first == "INSERT" ? (ushort)0xC3
        : first == "DELETE" ? (ushort)0xC4 : first == "UPDATE" ? (ushort)0xC5 : first == "MERGE" ? (ushort)0x117 : (ushort)0xC6;
      if ( sets.Count == 0 )
      {
        rowCount = affected;
        bool dml = curCmd != 0xC6;
        Done( (ushort)( Tds.DoneMore | ( dml && !noCount ? Tds.DoneCount : 0 ) ), curCmd, Math.Max( 0, affected ) );
        return;
      }
      foreach ( var set in sets )
      {
        if ( fmtOnly ) set.rows.Clear();
        TdsTypes.WriteColMetadata( w, set.cols );
        if ( browse ) TdsTypes.WriteBrowseInfo( w, set.cols, set.tables );
        foreach ( var row in set.rows )
        {
          w.Byte( Tds.TokRow );
          for ( int i = 0; i < set.cols.Count; i++ )
            TdsTypes.WriteValue( w, set.cols[ i ], row[ i ] );
        }
        rowCount = set.rows.Count;
        Done( (ushort)( Tds.DoneMore | ( noCount ? 0 : Tds.DoneCount ) ), curCmd, set.rows.Count );
      }
    }

    /// <summary>SELECT @a = expr, @b = expr FROM ...: the variables take the last row's values.</summary>
    private void AssignSelect( List<Tok> s )
    {
      var body = s.Skip( 1 ).ToList();
      int fromAt = body.FindIndex( x => x.Is( "FROM" ) );
      var list = fromAt < 0 ? body : body.Take( fromAt ).ToList();
      var targets = new List<string>();
      var exprs = new List<Tok> { new Tok( TK.Word, "SELECT" ) };
      foreach ( var part in TSqlParser.SplitTop( list, "," ) )
      {
        targets.Add( part[ 0 ].T );
        if ( exprs.Count > 1 ) exprs.Add( new Tok( TK.Punct, "," ) );
        exprs.AddRange( part.Skip( 2 ) );
      }
      if ( fromAt >= 0 ) exprs.AddRange( body.Skip( fromAt ) );
      var sets = Execute( TSqlTranslator.Translate( exprs ).Sql, out _ );
      if ( sets.Count == 0 || sets[ 0 ].rows.Count == 0 ) return;
      var last = sets[ 0 ].rows[ sets[ 0 ].rows.Count - 1 ];
      for ( int i = 0; i < targets.Count; i++ )
        if ( vars.TryGetValue( targets[ i ], out RpcParam p ) )
          p.Value = Coerce( last[ i ], p.DbType );
    }

    private sealed class ResultSet
    {
      public List<ResultColumn> cols = new List<ResultColumn>();
      public List<object[]> rows = new List<object[]>();
      public List<string> tables = new List<string>();
    }

    /// <summary>Runs PostgreSQL text with the batch's variables as parameters; inside a
    /// transaction a failing statement is undone alone, as SQL Server does.</summary>
    private List<ResultSet> Execute( string sql, out int affected )
    {
      bool textParams = false;
      while ( true )
      {
        string sp = null;
        if ( Tx != null )
        {
          sp = "s" + ( ++savepoints );
          Tx.Save( sp );
        }
        try
        {
          var r = ExecuteOnce( sql, textParams, out affected );
          if ( sp != null ) Tx.Release( sp );
          return r;
        }
        catch ( PostgresException e )
        {
          if ( sp != null ) Tx.Rollback( sp );
          if ( !textParams && ( e.SqlState == "42P18" || e.SqlState == "42725" || e.SqlState == "42883" || e.SqlState == "42804" )
               && vars.Values.Any( v => v.DbType == NpgsqlDbType.Unknown || ( ( v.Value ?? DBNull.Value ) is DBNull && v.DbType == NpgsqlDbType.Text ) ) )
          {
            textParams = true;
            continue;
          }
          throw Map( e );
        }
      }
    }

    private List<ResultSet> ExecuteOnce( string sql, bool textParams, out int affected )
    {
      var result = new List<ResultSet>();
      if ( Trace ) Console.Error.WriteLine( "pg: " + sql );
      using ( var cmd = new NpgsqlCommand( sql, Conn, Tx ) )
      {
        cmd.CommandTimeout = 0;
        foreach ( var v in vars.Values )
        {
          string name = v.Name.TrimStart( '@' );
          if ( sql.IndexOf( "@" + name, StringComparison.OrdinalIgnoreCase ) < 0 ) continue;
          var np = new NpgsqlParameter( name, v.Value ?? DBNull.Value );
          // A NULL sent as nvarchar goes untyped, so PostgreSQL takes the column's type, as SQL
          // Server converts a NULL implicitly; on the retry it goes as text.
          bool untypedNull = !textParams && ( v.Value ?? DBNull.Value ) is DBNull && ( v.DbType == NpgsqlDbType.Text || v.DbType == NpgsqlDbType.Unknown );
          np.NpgsqlDbType = untypedNull ? NpgsqlDbType.Unknown
            : v.DbType == NpgsqlDbType.Unknown && ( textParams || v.Value is DBNull ) ? NpgsqlDbType.Text : v.DbType;
          if ( v.Value is DateTime dt ) np.Value = DateTime.SpecifyKind( dt, DateTimeKind.Unspecified );
          cmd.Parameters.Add( np );
        }
        if ( sql.Contains( "@rowcount__" ) ) cmd.Parameters.AddWithValue( "rowcount__", rowCount );
        if ( sql.Contains( "@trancount__" ) ) cmd.Parameters.AddWithValue( "trancount__", Tx == null ? 0 : 1 );
        var schemas = new List<System.Collections.ObjectModel.ReadOnlyCollection<Npgsql.Schema.NpgsqlDbColumn>>();
        using ( var reader = cmd.ExecuteReader() )
        {
          do
          {
            if ( reader.FieldCount == 0 ) continue;
            var set = new ResultSet();
            schemas.Add( reader.GetColumnSchema() );
            while ( reader.Read() )
            {
              var row = new object[ reader.FieldCount ];
              for ( int i = 0; i < row.Length; i++ )
                row[ i ] = reader.IsDBNull( i ) ? DBNull.Value : reader.GetValue( i );
              set.rows.Add( row );
            }
            result.Add( set );
          } while ( reader.NextResult() );
          affected = reader.RecordsAffected;
        }
        for ( int k = 0; k < result.Count; k++ )
          Describe( result[ k ], schemas[ k ] );
      }
      return result;
    }

    /// <summary>Gives each column the SQL Server type and name it was declared with.</summary>
    private void Describe( ResultSet set, IList<Npgsql.Schema.NpgsqlDbColumn> schema )
    {
      var missing = schema.Where( c => c.TableOID != 0 && c.ColumnAttributeNumber.HasValue
        && !declared.ContainsKey( ( c.TableOID, c.ColumnAttributeNumber.Value ) ) ).Select( c => c.TableOID ).Distinct().ToList();
      foreach ( uint oid in missing )
      {
        using ( var cmd = new NpgsqlCommand( "SELECT a.attnum, d.description, a.attidentity <> '', "
          + "EXISTS (SELECT 1 FROM pg_index i WHERE i.indrelid = a.attrelid AND i.indisprimary AND a.attnum = ANY (i.indkey)), "
          + "coalesce(obj_description(a.attrelid, 'pg_class'), c.relname) "
          + "FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid "
          + "LEFT JOIN pg_description d ON d.objoid = a.attrelid AND d.objsubid = a.attnum AND d.classoid = 'pg_class'::regclass "
          + "WHERE a.attrelid = @o AND a.attnum > 0", Conn, Tx ) )
        {
          cmd.Parameters.AddWithValue( "o", NpgsqlDbType.Oid, oid );
          using ( var r = cmd.ExecuteReader() )
            while ( r.Read() )
            {
              string d = r.IsDBNull( 1 ) ? "" : r.GetString( 1 );
              int bar = d.IndexOf( '|' );
              declared[ ( oid, r.GetInt16( 0 ) ) ] = new ColDecl
              {
                Name = bar < 0 ? null : d.Substring( 0, bar ), Type = bar < 0 ? null : d.Substring( bar + 1 ),
                Identity = r.GetBoolean( 2 ), Key = r.GetBoolean( 3 ), Table = r.GetString( 4 )
              };
            }
        }
      }
      for ( int i = 0; i < schema.Count; i++ )
      {
        var c = schema[ i ];
        ColDecl decl = null;
        bool fromTable = c.TableOID != 0 && c.ColumnAttributeNumber.HasValue && declared.TryGetValue( ( c.TableOID, c.ColumnAttributeNumber.Value ), out decl );
        decl = decl ?? new ColDecl();
        string name = c.ColumnName;
        if ( spellings.TryGetValue( name, out string spelled ) ) name = spelled;
        else if ( decl.Name != null && decl.Name.ToLowerInvariant() == name ) name = decl.Name;
        if ( name == "?column?" || name == "tsql_isnull" || name == "count" || name == "coalesce" || name == "case" ) name = "";
        var col = new ResultColumn { Name = name, Identity = decl.Identity, Key = decl.Key };
        if ( fromTable )
        {
          if ( !set.tables.Contains( decl.Table ) ) set.tables.Add( decl.Table );
          col.Table = set.tables.IndexOf( decl.Table ) + 1;
          string baseName = decl.Name ?? c.BaseColumnName ?? name;
          if ( !String.Equals( baseName, name, StringComparison.OrdinalIgnoreCase ) ) col.BaseName = baseName;
        }
        string pg = c.DataTypeName;
        switch ( pg )
        {
          case "smallint": col.Kind = decl.Type == "tinyint" ? ColKind.TinyInt : ColKind.SmallInt; break;
          case "integer": col.Kind = ColKind.Int; break;
          case "bigint":
            col.Kind = !fromTable && set.rows.All( r => r[ i ] is DBNull || ( (long)r[ i ] >= int.MinValue && (long)r[ i ] <= int.MaxValue ) ) ? ColKind.Int : ColKind.BigInt;
            break;
          case "boolean": col.Kind = ColKind.Bit; break;
          case "numeric":
            if ( decl.Type == "money" || decl.Type == "smallmoney" ) { col.Kind = ColKind.Money; break; }
            col.Kind = ColKind.Decimal;
            if ( c.NumericPrecision.HasValue && c.NumericPrecision > 0 )
            {
              col.Precision = (byte)c.NumericPrecision.Value;
              col.Scale = (byte)( c.NumericScale ?? 0 );
            }
            else
              col.Scale = (byte)Math.Min( 28, set.rows.Select( r => r[ i ] is decimal d ? d.Scale : 0 ).DefaultIfEmpty( 0 ).Max() );
            break;
          case "double precision": col.Kind = ColKind.Float; break;
          case "real": col.Kind = ColKind.Real; break;
          case "date": col.Kind = ColKind.Date; break;
          case "uuid": col.Kind = ColKind.Guid; break;
          case "bytea":
            col.Kind = ColKind.VarBinary;
            col.Max = set.rows.Any( r => r[ i ] is byte[] b && b.Length > 8000 );
            break;
          default:
            if ( pg.StartsWith( "timestamp" ) ) col.Kind = ColKind.DateTime;
            else if ( pg.StartsWith( "time" ) ) col.Kind = ColKind.Time;
            else
            {
              col.Kind = ColKind.NVarChar;
              col.Max = set.rows.Any( r => !( r[ i ] is DBNull ) && TdsTypes.TextOf( r[ i ] ).Length > 4000 );
            }
            break;
        }
        set.cols.Add( col );
      }
    }

    /// <summary>SQL Server's error number and text for a PostgreSQL error.</summary>
    private static SqlError Map( PostgresException e )
    {
      switch ( e.SqlState )
      {
        case "42P01": return new SqlError( 208, "Invalid object name '" + Quoted( e.MessageText ) + "'." );
        case "42703": return new SqlError( 207, "Invalid column name '" + Quoted( e.MessageText ) + "'." );
        case "42883": return new SqlError( 195, e.MessageText, 15 );
        case "42601": return new SqlError( 102, "Incorrect syntax: " + e.MessageText, 15 );
        case "42P07": return new SqlError( 2714, "There is already an object named '" + Quoted( e.MessageText ) + "' in the database." );
        case "42P04": return new SqlError( 1801, "Database '" + Quoted( e.MessageText ) + "' already exists. Choose a different database name." );
        case "3D000": return new SqlError( 911, "Database '" + Quoted( e.MessageText ) + "' does not exist. Make sure that the name is entered correctly." );
        case "23505": return new SqlError( 2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint '" + e.ConstraintName + "'. Cannot insert duplicate key in object '" + e.TableName + "'.", 14 );
        case "23503": return new SqlError( 547, "The statement conflicted with the FOREIGN KEY constraint \"" + e.ConstraintName + "\". The conflict occurred in table \"" + e.TableName + "\"." );
        case "23502": return new SqlError( 515, "Cannot insert the value NULL into column '" + e.ColumnName + "', table '" + e.TableName + "'; column does not allow nulls. INSERT fails." );
        case "23514": return new SqlError( 547, "The statement conflicted with the CHECK constraint \"" + e.ConstraintName + "\"." );
        case "22001": return new SqlError( 8152, "String or binary data would be truncated." );
        case "22012": return new SqlError( 8134, "Divide by zero error encountered." );
        case "22003": return new SqlError( 8115, "Arithmetic overflow error converting expression to data type." );
        case "22P02": case "22007": case "22008": return new SqlError( 245, "Conversion failed: " + e.MessageText );
        case "40P01": return new SqlError( 1205, "Transaction was deadlocked on lock resources with another process and has been chosen as the deadlock victim. Rerun the transaction.", 13 );
        case "57014": return new SqlError( 3980, "The request failed to run because the batch is aborted." );
        default: return new SqlError( 50000, e.MessageText );
      }
    }

    private static string Quoted( string message )
    {
      int a = message.IndexOf( '"' );
      int b = a < 0 ? -1 : message.IndexOf( '"', a + 1 );
      return b > a ? message.Substring( a + 1, b - a - 1 ) : message;
    }
  }
}
