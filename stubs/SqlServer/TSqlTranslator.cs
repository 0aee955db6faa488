// Stand-in for Microsoft SQL Server: translation of one T-SQL statement into PostgreSQL. Names are
// folded to lower case as PostgreSQL does; the functions that PostgreSQL lacks are created in each
// database by Databases.Shims.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
  /// <summary>A translated statement: the PostgreSQL text, and the SQL Server types declared for
  /// the columns of a created table (kept in column comments).</summary>
  public sealed class Translated
  {
    public string Sql;
    public List<string> After = new List<string>();
    public bool IsQuery;
  }

  public static class TSqlTranslator
  {
    private static readonly HashSet<string> Hints = new HashSet<string>( StringComparer.OrdinalIgnoreCase )
    {
      "NOLOCK", "XLOCK", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST", "TABLOCK", "TABLOCKX", "PAGLOCK", "NOWAIT",
      "READUNCOMMITTED", "READCOMMITTED", "REPEATABLEREAD", "SERIALIZABLE", "INDEX", "FORCESEEK", "NOEXPAND",
      "PAD_INDEX", "STATISTICS_NORECOMPUTE", "IGNORE_DUP_KEY", "ALLOW_ROW_LOCKS", "ALLOW_PAGE_LOCKS", "FILLFACTOR",
      "OPTIMIZE_FOR_SEQUENTIAL_KEY", "DATA_COMPRESSION", "SORT_IN_TEMPDB", "ONLINE", "DROP_EXISTING"
    };

    private static readonly Dictionary<string, string> Renames = new Dictionary<string, string>( StringComparer.OrdinalIgnoreCase )
    {
      { "NEWID", "gen_random_uuid" }, { "NEWSEQUENTIALID", "gen_random_uuid" }, { "DATALENGTH", "octet_length" },
      { "REPLICATE", "repeat" }, { "SYSDATETIME", "getdate" }, { "CURRENT_TIMESTAMP", "getdate()" }, { "ISNULL", "tsql_isnull" },
      { "CHAR", "chr" }, { "ATN2", "atan2" }, { "LOG", "ln" }, { "SQUARE", "tsql_square" }, { "COUNT_BIG", "count" }
    };

    /// <summary>Removes table and index hints: WITH (NOLOCK), (NOLOCK), WITH (PAD_INDEX = OFF, ...).</summary>
    public static List<Tok> RemoveHints( List<Tok> t )
    {
      var r = new List<Tok>();
      for ( int i = 0; i < t.Count; i++ )
      {
        int open = t[ i ].Is( "WITH" ) && i + 1 < t.Count && t[ i + 1 ].IsP( "(" ) ? i + 1 : t[ i ].IsP( "(" ) ? i : -1;
        if ( open >= 0 && open + 1 < t.Count && t[ open + 1 ].K == TK.Word && Hints.Contains( t[ open + 1 ].T )
             && ( open > i || ( i > 0 && t[ i - 1 ].IsName ) ) )
        {
          int depth = 0, j = open;
          for ( ; j < t.Count; j++ )
          {
            if ( t[ j ].IsP( "(" ) ) depth++;
            if ( t[ j ].IsP( ")" ) && --depth == 0 ) break;
          }
          i = j;
          continue;
        }
        r.Add( t[ i ] );
      }
      return r;
    }

    public static string Name( Tok t )
    {
      if ( t.K == TK.Quoted || t.T.StartsWith( "#" ) )
        return "\"" + t.T.ToLowerInvariant().Replace( "\"", "\"\"" ) + "\"";
      return t.T.ToLowerInvariant();
    }

    /// <summary>The PostgreSQL type for a SQL Server type given as tokens, e.g. nvarchar ( 50 ).</summary>
    public static string PgType( List<Tok> type, out string declared )
    {
      string name = type.Count > 0 ? type[ 0 ].T.ToLowerInvariant() : "sql_variant";
      var args = type.Skip( 2 ).TakeWhile( x => !x.IsP( ")" ) ).Where( x => !x.IsP( "," ) ).Select( x => x.T.ToLowerInvariant() ).ToList();
      bool hasArgs = type.Count > 1 && type[ 1 ].IsP( "(" );
      bool max = args.Contains( "max" );
      declared = name;
      switch ( name )
      {
        case "int": case "integer": return "integer";
        case "bigint": return "bigint";
        case "smallint": case "tinyint": return "smallint";
        case "bit": return "boolean";
        case "decimal": case "numeric": case "dec":
          return hasArgs ? "numeric(" + String.Join( ",", args ) + ")" : "numeric(18,0)";
        case "money": return "numeric(19,4)";
        case "smallmoney": return "numeric(10,4)";
        case "float": case "double": return "double precision";
        case "real": return "real";
        case "datetime": return "timestamp(3)";
        case "smalldatetime": return "timestamp(0)";
        case "datetime2": return "timestamp";
        case "datetimeoffset": return "timestamptz";
        case "date": return "date";
        case "time": return "time";
        case "char": case "nchar": return hasArgs ? "char(" + args[ 0 ] + ")" : "char(1)";
        case "varchar": case "nvarchar": case "sysname":
          return max || !hasArgs && name != "sysname" ? "text" : "varchar(" + ( hasArgs ? args[ 0 ] : "128" ) + ")";
        case "text": case "ntext": case "xml": case "sql_variant": return "text";
        case "uniqueidentifier": return "uuid";
        case "binary": case "varbinary": case "image": case "timestamp": case "rowversion": return "bytea";
        default: return name;
      }
    }

    public static Translated Translate( List<Tok> s )
    {
      s = DropSchema( s );
      var tr = new Translated();
      string first = s[ 0 ].Up;
      if ( first == "CREATE" && s.Count > 2 && s[ 1 ].Is( "TABLE" ) )
        return CreateTable( s );
      if ( first == "ALTER" && s.Count > 3 && s[ 1 ].Is( "TABLE" ) )
        return AlterTable( s );
      // An expression's COLLATE (database_default, a Windows or SQL collation) has no PostgreSQL
      // name: the comparison takes the database's own.
      for ( int i = 0; i + 1 < s.Count; i++ )
        if ( s[ i ].Is( "COLLATE" ) && s[ i + 1 ].IsName ) s.RemoveRange( i--, 2 );
      if ( first == "CREATE" && s.Any( x => x.Is( "INDEX" ) ) )
        s = s.Where( x => !x.Is( "CLUSTERED" ) && !x.Is( "NONCLUSTERED" ) ).ToList();
      if ( ( first == "INSERT" || first == "MERGE" ) && !s[ 1 ].Is( "INTO" ) )
        s.Insert( 1, new Tok( TK.Word, "INTO" ) );
      if ( first == "DELETE" && !s[ 1 ].Is( "FROM" ) )
        s.Insert( 1, new Tok( TK.Word, "FROM" ) );
      if ( first == "MERGE" )
        s = Merge( s );
      tr.IsQuery = first == "SELECT" || first == "WITH" || s.Any( x => x.Is( "OUTPUT" ) || x.Is( "RETURNING" ) );
      tr.Sql = Expr( Top( AliasSubqueries( NamedItems( s ) ) ) );
      return tr;
    }

    /// <summary>Drops schema and database prefixes: [db].[dbo].[t] and dbo.t become t.</summary>
    private static List<Tok> DropSchema( List<Tok> s )
    {
      var r = new List<Tok>();
      for ( int i = 0; i < s.Count; i++ )
      {
        if ( s[ i ].IsName && s[ i ].T.Equals( "dbo", StringComparison.OrdinalIgnoreCase ) && i + 1 < s.Count && s[ i + 1 ].IsP( "." ) )
        {
          if ( r.Count >= 2 && r[ r.Count - 1 ].IsP( "." ) && r[ r.Count - 2 ].IsName )
            r.RemoveRange( r.Count - 2, 2 );
          i++;
          continue;
        }
        if ( s[ i ].IsName && i + 2 < s.Count && s[ i + 1 ].IsP( "." ) && s[ i + 2 ].IsP( "." ) )
        {
          i += 2;
          continue;
        }
        r.Add( s[ i ] );
      }
      return r;
    }

    private static readonly HashSet<string> AfterFrom = new HashSet<string>( StringComparer.OrdinalIgnoreCase )
    {
      "WHERE", "GROUP", "ORDER", "UNION", "ON", "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "OUTER", "HAVING", "EXCEPT", "INTERSECT", "OPTION", "FOR"
    };

    private static readonly HashSet<string> ListEnd = new HashSet<string>( StringComparer.OrdinalIgnoreCase )
    {
      "FROM", "INTO", "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "OPTION", "FOR"
    };

    /// <summary>A select item written name = expression becomes expression AS name.</summary>
    private static List<Tok> NamedItems( List<Tok> s )
    {
      var r = new List<Tok>( s );
      for ( int i = 0; i < r.Count; i++ )
      {
        if ( !r[ i ].Is( "SELECT" ) ) continue;
        int start = i + 1, d = 0;
        for ( int j = start; j <= r.Count; j++ )
        {
          bool end = j == r.Count || d == 0 && ( r[ j ].Is( "SELECT" ) || r[ j ].K == TK.Word && ListEnd.Contains( r[ j ].T ) || r[ j ].IsP( ")" ) );
          if ( end || d == 0 && r[ j ].IsP( "," ) )
          {
            if ( j - start > 2 && r[ start ].IsName && r[ start + 1 ].IsP( "=" ) )
            {
              Tok name = r[ start ];
              r.RemoveRange( start, 2 );
              j -= 2;
              r.Insert( j, new Tok( TK.Word, "AS" ) );
              r.Insert( j + 1, name );
              j += 2;
            }
            if ( end ) break;
            start = j + 1;
          }
          else if ( r[ j ].IsP( "(" ) ) d++;
          else if ( r[ j ].IsP( ")" ) ) d--;
        }
      }
      return r;
    }

    /// <summary>PostgreSQL wants an alias for each subquery in FROM, which T-SQL lets go without.</summary>
    private static List<Tok> AliasSubqueries( List<Tok> s )
    {
      var r = new List<Tok>( s );
      int n = 0;
      for ( int i = 1; i + 1 < r.Count; i++ )
      {
        if ( !r[ i ].IsP( "(" ) || !r[ i + 1 ].Is( "SELECT" ) || !( r[ i - 1 ].Is( "FROM" ) || r[ i - 1 ].Is( "JOIN" ) || r[ i - 1 ].Is( "APPLY" ) ) )
          continue;
        int close = Match( r, i );
        Tok next = close + 1 < r.Count ? r[ close + 1 ] : null;
        if ( next == null || next.K == TK.Punct || ( next.K == TK.Word && AfterFrom.Contains( next.T ) ) )
          r.Insert( close + 1, new Tok( TK.Word, "sq__" + ( ++n ) ) );
      }
      return r;
    }

    /// <summary>Table variables (DECLARE @t TABLE) live as temporary tables named #@t.</summary>
    [ThreadStatic] public static HashSet<string> TableVariables;

    /// <summary>SELECT TOP (n) ... becomes SELECT ... LIMIT n at the end of that query level.</summary>
    private static List<Tok> Top( List<Tok> s )
    {
      var r = new List<Tok>();
      var pending = new Stack<(int depth, List<Tok> limit)>();
      int depth = 0;
      for ( int i = 0; i < s.Count; i++ )
      {
        Tok c = s[ i ];
        if ( c.Is( "TOP" ) && i > 0 && ( s[ i - 1 ].Is( "SELECT" ) || s[ i - 1 ].Is( "DISTINCT" ) || s[ i - 1 ].Is( "ALL" ) ) )
        {
          var lim = new List<Tok>();
          i++;
          if ( s[ i ].IsP( "(" ) )
          {
            int d = 0;
            for ( ; i < s.Count; i++ )
            {
              if ( s[ i ].IsP( "(" ) ) d++;
              if ( s[ i ].IsP( ")" ) && --d == 0 ) break;
              if ( d > 1 || !s[ i ].IsP( "(" ) ) lim.Add( s[ i ] );
            }
          }
          else
            lim.Add( s[ i ] );
          bool percent = i + 1 < s.Count && s[ i + 1 ].Is( "PERCENT" );
          if ( percent ) i++;
          if ( i + 2 < s.Count && s[ i + 1 ].Is( "WITH" ) && s[ i + 2 ].Is( "TIES" ) ) i += 2;
          // TOP 100 PERCENT (views, subqueries with ORDER BY) limits nothing
          if ( !percent ) pending.Push( ( depth, lim ) );
          continue;
        }
        if ( c.IsP( "(" ) ) depth++;
        if ( c.IsP( ")" ) )
        {
          depth--;
          Close( r, pending, depth + 1 );
        }
        if ( ( c.Is( "UNION" ) || c.Is( "EXCEPT" ) || c.Is( "INTERSECT" ) ) )
          Close( r, pending, depth );
        r.Add( c );
      }
      Close( r, pending, 0 );
      return r;
    }

    private static void Close( List<Tok> r, Stack<(int depth, List<Tok> limit)> pending, int depth )
    {
      while ( pending.Count > 0 && pending.Peek().depth >= depth )
      {
        var lim = pending.Pop().limit;
        r.Add( new Tok( TK.Word, "LIMIT" ) );
        r.Add( new Tok( TK.Punct, "(" ) );
        r.AddRange( lim );
        r.Add( new Tok( TK.Punct, ")" ) );
      }
    }

    /// <summary>Finds the closing parenthesis that matches the one at open.</summary>
    private static int Match( List<Tok> s, int open )
    {
      int d = 0;
      for ( int j = open; j < s.Count; j++ )
      {
        if ( s[ j ].IsP( "(" ) ) d++;
        if ( s[ j ].IsP( ")" ) && --d == 0 ) return j;
      }
      return s.Count - 1;
    }

    /// <summary>Translates tokens of an expression or statement to PostgreSQL text.</summary>
    public static string Expr( List<Tok> s )
    {
      var sb = new StringBuilder();
      for ( int i = 0; i < s.Count; i++ )
      {
        Tok c = s[ i ];
        bool call = i + 1 < s.Count && s[ i + 1 ].IsP( "(" ) && c.K == TK.Word;
        if ( call )
        {
          string u = c.Up;
          int close = Match( s, i + 1 );
          var args = TSqlParser.SplitTop( s.GetRange( i + 2, close - i - 2 ), "," );
          string done = null;
          switch ( u )
          {
            case "CONVERT":
              {
                var type = args[ 0 ];
                string pg = PgType( type, out _ );
                if ( args.Count > 2 && ( pg.StartsWith( "varchar" ) || pg == "text" || pg.StartsWith( "char" ) ) )
                  done = "CAST(tsql_convert_style(" + Expr( args[ 1 ] ) + ", " + Expr( args[ 2 ] ) + ") AS " + pg + ")";
                else
                  done = "CAST(" + Expr( args[ 1 ] ) + " AS " + pg + ")";
                break;
              }
            case "CAST": case "TRY_CAST":
              {
                var inner = s.GetRange( i + 2, close - i - 2 );
                int asAt = LastTop( inner, "AS" );
                if ( asAt > 0 )
                  done = "CAST(" + Expr( inner.GetRange( 0, asAt ) ) + " AS " + PgType( inner.Skip( asAt + 1 ).ToList(), out _ ) + ")";
                break;
              }
            case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME":
              done = c.T.ToLowerInvariant() + "('" + args[ 0 ][ 0 ].T.ToLowerInvariant() + "'"
                + String.Concat( args.Skip( 1 ).Select( a => ", " + Expr( a ) ) ) + ")";
              break;
            case "IIF":
              done = "(CASE WHEN " + Expr( args[ 0 ] ) + " THEN " + Expr( args[ 1 ] ) + " ELSE " + Expr( args[ 2 ] ) + " END)";
              break;
            case "COUNT":
              if ( !( close + 1 < s.Count && s[ close + 1 ].Is( "OVER" ) ) )
                done = "CAST(count(" + Expr( s.GetRange( i + 2, close - i - 2 ) ) + ") AS integer)";
              break;
          }
          if ( done != null )
          {
            sb.Append( done ).Append( ' ' );
            i = close;
            continue;
          }
        }
        switch ( c.K )
        {
          case TK.Str: sb.Append( '\'' ).Append( c.T.Replace( "'", "''" ) ).Append( '\'' ); break;
          case TK.Hex: sb.Append( "decode('" ).Append( c.T ).Append( "', 'hex')" ); break;
          case TK.Quoted: sb.Append( Name( c ) ); break;
          case TK.Var:
            switch ( c.T.ToUpperInvariant() )
            {
              case "@@IDENTITY": sb.Append( "scope_identity()" ); break;
              case "@@SPID": sb.Append( "pg_backend_pid()" ); break;
              case "@@VERSION": sb.Append( "'Microsoft SQL Server stand-in on PostgreSQL'" ); break;
              case "@@ERROR": sb.Append( "0" ); break;
              case "@@ROWCOUNT": sb.Append( "@rowcount__" ); break;
              case "@@TRANCOUNT": sb.Append( "@trancount__" ); break;
              default:
                if ( TableVariables != null && TableVariables.Contains( c.T ) )
                  sb.Append( Name( new Tok( TK.Word, "#" + c.T ) ) );
                else
                  sb.Append( c.T );
                break;
            }
            break;
          case TK.Word:
            {
              string r;
              if ( Renames.TryGetValue( c.T, out r ) && ( call || r.EndsWith( ")" ) ) )
                sb.Append( r );
              else if ( c.T.StartsWith( "#" ) )
                sb.Append( Name( c ) );
              else if ( c.Is( "LIKE" ) )
                sb.Append( "ILIKE" ); // the database's collation is case-insensitive, as Polish_CI_AS
              else if ( c.Is( "SCOPE_IDENTITY" ) || c.Is( "IDENT_CURRENT" ) )
                sb.Append( c.T.ToLowerInvariant() );
              else
                sb.Append( c.T );
              break;
            }
          default: sb.Append( c.T ); break;
        }
        sb.Append( ' ' );
      }
      return sb.ToString().TrimEnd();
    }

    private static int LastTop( List<Tok> s, string word )
    {
      int depth = 0, at = -1;
      for ( int i = 0; i < s.Count; i++ )
      {
        if ( s[ i ].IsP( "(" ) ) depth++;
        if ( s[ i ].IsP( ")" ) ) depth--;
        if ( depth == 0 && s[ i ].Is( word ) ) at = i;
      }
      return at;
    }

    /// <summary>MERGE: PostgreSQL takes no target alias in UPDATE SET and no BY TARGET.</summary>
    private static List<Tok> Merge( List<Tok> s )
    {
      var r = new List<Tok>();
      bool inSet = false;
      for ( int i = 0; i < s.Count; i++ )
      {
        if ( s[ i ].Is( "BY" ) && i + 1 < s.Count && s[ i + 1 ].Is( "TARGET" ) ) { i++; continue; }
        if ( s[ i ].Is( "SET" ) ) inSet = true;
        if ( s[ i ].Is( "WHEN" ) ) inSet = false;
        if ( inSet && s[ i ].IsName && i + 3 < s.Count && s[ i + 1 ].IsP( "." ) && s[ i + 3 ].IsP( "=" )
             && ( r.Count == 0 || r[ r.Count - 1 ].Is( "SET" ) || r[ r.Count - 1 ].IsP( "," ) ) )
        {
          i++;
          continue;
        }
        r.Add( s[ i ] );
      }
      return r;
    }

    /// <summary>CREATE TABLE: column types, IDENTITY, constraints without CLUSTERED, ASC or ON [PRIMARY];
    /// each column's SQL Server name and type go into its comment.</summary>
    private static Translated CreateTable( List<Tok> s )
    {
      var tr = new Translated();
      int open = s.FindIndex( x => x.IsP( "(" ) );
      int close = Match( s, open );
      string table = String.Join( " ", s.Skip( 2 ).Take( open - 2 ).Select( x => x.IsName ? Name( x ) : x.T ) );
      bool variable = s[ 2 ].T.StartsWith( "#@" );
      bool temp = s[ 2 ].T.StartsWith( "#" );
      var defs = new List<string>();
      foreach ( var part in TSqlParser.SplitTop( s.GetRange( open + 1, close - open - 1 ), "," ) )
      {
        string def = ColumnDef( part, table, tr );
        if ( def != null ) defs.Add( def );
      }
      tr.Sql = "CREATE " + ( temp ? "TEMP " : "" ) + "TABLE " + table + " (" + String.Join( ", ", defs ) + ")";
      Tok last = s[ open - 1 ];
      if ( variable )
        tr.After.Clear();
      else
        tr.After.Add( "COMMENT ON TABLE " + table + " IS '" + last.T.Replace( "'", "''" ) + "'" );
      return tr;
    }

    private static string ColumnDef( List<Tok> part, string table, Translated tr )
    {
      part = part.Where( x => !x.Is( "CLUSTERED" ) && !x.Is( "NONCLUSTERED" ) && !x.Is( "ROWGUIDCOL" ) ).ToList();
      for ( int i = 0; i < part.Count; i++ )
        if ( part[ i ].Is( "ON" ) && i + 1 < part.Count && ( part[ i + 1 ].IsName ) && i > 0 && part[ i - 1 ].IsP( ")" ) )
          part.RemoveRange( i--, 2 );
      for ( int i = 0; i < part.Count; i++ )
        if ( part[ i ].Is( "COLLATE" ) || part[ i ].Is( "TEXTIMAGE_ON" ) ) part.RemoveRange( i--, 2 );
        else if ( part[ i ].Is( "NOT" ) && i + 2 < part.Count && part[ i + 1 ].Is( "FOR" ) ) part.RemoveRange( i--, 3 );
      if ( part.Count == 0 ) return null;
      Tok head = part[ 0 ];
      if ( head.Is( "CONSTRAINT" ) || head.Is( "PRIMARY" ) || head.Is( "UNIQUE" ) || head.Is( "FOREIGN" ) || head.Is( "CHECK" ) )
        return Expr( part.Where( ( x, i ) => !( ( x.Is( "ASC" ) || x.Is( "DESC" ) ) ) ).ToList() );
      if ( head.Is( "INDEX" ) ) return null;
      // name type [(args)] rest
      int typeEnd = 2;
      if ( part.Count > 2 && part[ 2 ].IsP( "(" ) ) typeEnd = Match( part, 2 ) + 1;
      if ( part.Count > 1 && part[ 1 ].Is( "AS" ) )
        return Name( head ) + " text";
      string declared;
      string pg = PgType( part.GetRange( 1, Math.Min( typeEnd, part.Count ) - 1 ), out declared );
      var rest = part.Skip( typeEnd ).ToList();
      string ident = "";
      int id = rest.FindIndex( x => x.Is( "IDENTITY" ) );
      if ( id >= 0 )
      {
        int end = id + 1;
        string start = "1", step = "1";
        if ( end < rest.Count && rest[ end ].IsP( "(" ) )
        {
          int m = Match( rest, end );
          var a = TSqlParser.SplitTop( rest.GetRange( end + 1, m - end - 1 ), "," );
          if ( a.Count == 2 ) { start = Expr( a[ 0 ] ); step = Expr( a[ 1 ] ); }
          end = m + 1;
        }
        rest.RemoveRange( id, end - id );
        ident = " GENERATED BY DEFAULT AS IDENTITY (START WITH " + start + " INCREMENT BY " + step + ")";
      }
      string col = Name( head );
      tr.After.Add( "COMMENT ON COLUMN " + table + "." + col + " IS '" + head.T.Replace( "'", "''" ) + "|" + declared + "'" );
      return col + " " + pg + ident + " " + Expr( rest.Where( x => !x.Is( "ASC" ) && !x.Is( "DESC" ) ).ToList() );
    }

    /// <summary>ALTER TABLE t ADD col type, ... / ALTER COLUMN col type [NOT] NULL / ADD CONSTRAINT df DEFAULT x FOR col.</summary>
    private static Translated AlterTable( List<Tok> s )
    {
      var tr = new Translated();
      string table = Name( s[ 2 ] );
      int k = 3;
      var actions = new List<string>();
      if ( s[ k ].Is( "ADD" ) )
      {
        foreach ( var part in TSqlParser.SplitTop( s.Skip( k + 1 ).Where( x => !x.Is( "COLUMN" ) ).ToList(), "," ) )
        {
          int forAt = part.FindIndex( x => x.Is( "FOR" ) );
          int defAt = part.FindIndex( x => x.Is( "DEFAULT" ) );
          if ( part[ 0 ].Is( "CONSTRAINT" ) && defAt >= 0 && forAt > defAt )
            actions.Add( "ALTER COLUMN " + Name( part[ forAt + 1 ] ) + " SET DEFAULT " + Expr( part.GetRange( defAt + 1, forAt - defAt - 1 ) ) );
          else
            actions.Add( "ADD " + ColumnDef( part, table, tr ) );
        }
      }
      else if ( s[ k ].Is( "ALTER" ) && s[ k + 1 ].Is( "COLUMN" ) )
      {
        var part = s.Skip( k + 2 ).ToList();
        string col = Name( part[ 0 ] );
        int typeEnd = part.Count > 2 && part[ 2 ].IsP( "(" ) ? Match( part, 2 ) + 1 : 2;
        string declared;
        actions.Add( "ALTER COLUMN " + col + " TYPE " + PgType( part.GetRange( 1, typeEnd - 1 ), out declared ) );
        bool notNull = part.Skip( typeEnd ).Any( x => x.Is( "NOT" ) );
        actions.Add( "ALTER COLUMN " + col + ( notNull ? " SET NOT NULL" : " DROP NOT NULL" ) );
        tr.After.Add( "COMMENT ON COLUMN " + table + "." + col + " IS '" + part[ 0 ].T.Replace( "'", "''" ) + "|" + declared + "'" );
      }
      else
        actions.Add( Expr( s.Skip( k ).ToList() ) );
      tr.Sql = "ALTER TABLE " + table + " " + String.Join( ", ", actions );
      return tr;
    }
  }
}
