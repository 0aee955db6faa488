// Stand-in for Microsoft SQL Server: T-SQL tokens, and the splitting of a batch into statements and
// control-flow blocks (IF/ELSE, BEGIN/END, DECLARE, SET @var).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
  public enum TK { Word, Quoted, Str, Num, Hex, Var, Punct }

  public sealed class Tok
  {
    public TK K;
    public string T;
    public Tok( TK k, string t ) { K = k; T = t; }
    public string Up { get { return K == TK.Word ? T.ToUpperInvariant() : null; } }
    public bool Is( string word ) { return K == TK.Word && String.Equals( T, word, StringComparison.OrdinalIgnoreCase ); }
    public bool IsP( string p ) { return K == TK.Punct && T == p; }
    /// <summary>Identifier name, lower-cased as PostgreSQL folds it.</summary>
    public bool IsName { get { return K == TK.Word || K == TK.Quoted; } }
    public override string ToString() { return T; }
  }

  public static class TSqlLexer
  {
    public static List<Tok> Tokenize( string s )
    {
      var r = new List<Tok>();
      int i = 0, n = s.Length;
      while ( i < n )
      {
        char c = s[ i ];
        if ( char.IsWhiteSpace( c ) ) { i++; continue; }
        if ( c == '-' && i + 1 < n && s[ i + 1 ] == '-' )
        {
          while ( i < n && s[ i ] != '\n' ) i++;
          continue;
        }
        if ( c == '/' && i + 1 < n && s[ i + 1 ] == '*' )
        {
          int depth = 0;
          do
          {
            if ( s[ i ] == '/' && i + 1 < n && s[ i + 1 ] == '*' ) { depth++; i += 2; }
            else if ( s[ i ] == '*' && i + 1 < n && s[ i + 1 ] == '/' ) { depth--; i += 2; }
            else i++;
          } while ( depth > 0 && i < n );
          continue;
        }
        if ( c == '\'' || ( ( c == 'N' || c == 'n' ) && i + 1 < n && s[ i + 1 ] == '\'' ) )
        {
          i += c == '\'' ? 1 : 2;
          var sb = new StringBuilder();
          while ( i < n )
          {
            if ( s[ i ] == '\'' )
            {
              if ( i + 1 < n && s[ i + 1 ] == '\'' ) { sb.Append( '\'' ); i += 2; continue; }
              i++;
              break;
            }
            sb.Append( s[ i++ ] );
          }
          r.Add( new Tok( TK.Str, sb.ToString() ) );
          continue;
        }
        if ( c == '[' || c == '"' )
        {
          char close = c == '[' ? ']' : '"';
          i++;
          var sb = new StringBuilder();
          while ( i < n )
          {
            if ( s[ i ] == close )
            {
              if ( i + 1 < n && s[ i + 1 ] == close ) { sb.Append( close ); i += 2; continue; }
              i++;
              break;
            }
            sb.Append( s[ i++ ] );
          }
          r.Add( new Tok( TK.Quoted, sb.ToString() ) );
          continue;
        }
        if ( c == '0' && i + 1 < n && ( s[ i + 1 ] == 'x' || s[ i + 1 ] == 'X' ) )
        {
          int st = i + 2;
          i = st;
          while ( i < n && Uri.IsHexDigit( s[ i ] ) ) i++;
          r.Add( new Tok( TK.Hex, s.Substring( st, i - st ) ) );
          continue;
        }
        if ( char.IsDigit( c ) || ( c == '.' && i + 1 < n && char.IsDigit( s[ i + 1 ] ) ) )
        {
          int st = i;
          while ( i < n && ( char.IsDigit( s[ i ] ) || s[ i ] == '.' ) ) i++;
          if ( i < n && ( s[ i ] == 'e' || s[ i ] == 'E' ) && i + 1 < n && ( char.IsDigit( s[ i + 1 ] ) || s[ i + 1 ] == '-' || s[ i + 1 ] == '+' ) )
          {
            i += 2;
            while ( i < n && char.IsDigit( s[ i ] ) ) i++;
          }
          r.Add( new Tok( TK.Num, s.Substring( st, i - st ) ) );
          continue;
        }
        if ( char.IsLetter( c ) || c == '_' || c == '@' || c == '#' )
        {
          int st = i;
          i++;
          while ( i < n && ( char.IsLetterOrDigit( s[ i ] ) || s[ i ] == '_' || s[ i ] == '@' || s[ i ] == '#' || s[ i ] == '$' ) ) i++;
          string w = s.Substring( st, i - st );
          r.Add( new Tok( c == '@' ? TK.Var : TK.Word, w ) );
          continue;
        }
        if ( i + 1 < n )
        {
          string two = s.Substring( i, 2 );
          if ( two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "!<" || two == "!>" || two == "||" )
          {
            r.Add( new Tok( TK.Punct, two == "!<" ? ">=" : two == "!>" ? "<=" : two ) );
            i += 2;
            continue;
          }
        }
        r.Add( new Tok( TK.Punct, c.ToString() ) );
        i++;
      }
      return r;
    }
  }

  /// <summary>A node of a batch: a plain statement or a piece of control flow.</summary>
  public abstract class Node { }
  public sealed class StmtNode : Node { public List<Tok> Toks; }
  public sealed class BlockNode : Node { public List<Node> Items = new List<Node>(); }
  public sealed class IfNode : Node { public List<Tok> Cond; public Node Then, Else; }
  public sealed class WhileNode : Node { public List<Tok> Cond; public Node Body; }
  public sealed class DeclareNode : Node { public List<(string Name, List<Tok> Type, List<Tok> Init)> Vars = new List<(string, List<Tok>, List<Tok>)>(); }
  public sealed class SetVarNode : Node { public string Name; public List<Tok> Expr; }

  /// <summary>Splits tokens into statements; T-SQL needs no semicolons, so a statement ends where a
  /// keyword that can only start a new one appears outside parentheses.</summary>
  public sealed class TSqlParser
  {
    private static readonly HashSet<string> Starters = new HashSet<string>( StringComparer.OrdinalIgnoreCase )
    {
      "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "ELSE", "BEGIN", "END", "WHILE", "EXEC", "EXECUTE",
      "CREATE", "ALTER", "DROP", "TRUNCATE", "PRINT", "RETURN", "USE", "MERGE", "COMMIT", "ROLLBACK", "RAISERROR", "THROW",
      "WITH", "GRANT", "SAVE", "BREAK", "CONTINUE"
    };

    private readonly List<Tok> t;
    private int p;

    private TSqlParser( List<Tok> toks ) { t = toks; }

    public static BlockNode Parse( List<Tok> toks )
    {
      var parser = new TSqlParser( toks );
      var b = new BlockNode();
      while ( parser.p < toks.Count )
      {
        Node n = parser.ParseOne();
        if ( n != null ) b.Items.Add( n );
      }
      return b;
    }

    private Tok Cur { get { return p < t.Count ? t[ p ] : null; } }
    private Tok At( int i ) { return p + i < t.Count ? t[ p + i ] : null; }

    private Node ParseOne()
    {
      while ( Cur != null && Cur.IsP( ";" ) ) p++;
      if ( Cur == null ) return null;
      Tok c = Cur;
      if ( c.Is( "BEGIN" ) && !( At( 1 ) != null && ( At( 1 ).Is( "TRAN" ) || At( 1 ).Is( "TRANSACTION" ) || At( 1 ).Is( "DISTRIBUTED" ) ) ) )
      {
        p++;
        bool tryBlock = Cur != null && Cur.Is( "TRY" );
        if ( tryBlock ) p++;
        var b = new BlockNode();
        while ( Cur != null && !Cur.Is( "END" ) )
        {
          Node n = ParseOne();
          if ( n != null ) b.Items.Add( n );
        }
        p++;
        if ( tryBlock )
        {
          if ( Cur != null && Cur.Is( "TRY" ) ) p++;
          // BEGIN CATCH ... END CATCH: the error already went to the client; the handler is skipped.
          if ( Cur != null && Cur.Is( "BEGIN" ) && At( 1 ) != null && At( 1 ).Is( "CATCH" ) )
          {
            p += 2;
            int depth = 1;
            while ( Cur != null && depth > 0 )
            {
              if ( Cur.Is( "BEGIN" ) ) depth++;
              else if ( Cur.Is( "END" ) ) depth--;
              p++;
            }
            if ( Cur != null && Cur.Is( "CATCH" ) ) p++;
          }
        }
        return b;
      }
      if ( c.Is( "IF" ) || c.Is( "WHILE" ) )
      {
        p++;
        var cond = new List<Tok>();
        int depth = 0;
        while ( Cur != null )
        {
          if ( depth == 0 && cond.Count > 0 && Cur.K == TK.Word && Starters.Contains( Cur.T ) && !Cur.Is( "WITH" ) ) break;
          if ( Cur.IsP( "(" ) ) depth++;
          if ( Cur.IsP( ")" ) ) depth--;
          cond.Add( Cur );
          p++;
        }
        Node body = ParseOne();
        if ( c.Is( "WHILE" ) )
          return new WhileNode { Cond = cond, Body = body };
        var node = new IfNode { Cond = cond, Then = body };
        while ( Cur != null && Cur.IsP( ";" ) ) p++;
        if ( Cur != null && Cur.Is( "ELSE" ) )
        {
          p++;
          node.Else = ParseOne();
        }
        return node;
      }
      if ( c.Is( "DECLARE" ) && At( 1 ) != null && At( 1 ).K == TK.Var && !( At( 2 ) != null && At( 2 ).Is( "TABLE" ) ) )
      {
        var toks = ReadStatement();
        var d = new DeclareNode();
        foreach ( var part in SplitTop( toks.Skip( 1 ).ToList(), "," ) )
        {
          int eq = part.FindIndex( x => x.IsP( "=" ) );
          var type = ( eq < 0 ? part.Skip( 1 ) : part.Skip( 1 ).Take( eq - 1 ) ).Where( x => !x.Is( "AS" ) ).ToList();
          d.Vars.Add( ( part[ 0 ].T, type, eq < 0 ? null : part.Skip( eq + 1 ).ToList() ) );
        }
        return d;
      }
      if ( c.Is( "SET" ) && At( 1 ) != null && At( 1 ).K == TK.Var && At( 2 ) != null && At( 2 ).IsP( "=" ) )
      {
        var toks = ReadStatement();
        return new SetVarNode { Name = toks[ 1 ].T, Expr = toks.Skip( 3 ).ToList() };
      }
      return new StmtNode { Toks = ReadStatement() };
    }

    /// <summary>Reads one plain statement up to where the next one starts.</summary>
    private List<Tok> ReadStatement()
    {
      var r = new List<Tok>();
      string first = Cur.Up;
      r.Add( Cur );
      p++;
      int depth = 0, cases = first == "CASE" ? 1 : 0;
      bool seenBody = false;
      while ( Cur != null )
      {
        Tok c = Cur;
        if ( c.Is( "CASE" ) ) cases++;
        if ( depth == 0 && cases > 0 && c.Is( "END" ) ) { cases--; r.Add( c ); p++; continue; }
        if ( depth == 0 && c.Is( "VALUES" ) ) seenBody = true;
        if ( depth == 0 && cases == 0 )
        {
          if ( c.IsP( ";" ) ) { p++; break; }
          if ( c.K == TK.Word && Starters.Contains( c.T ) && SplitsHere( first, r, c, ref seenBody ) ) break;
        }
        if ( c.IsP( "(" ) ) depth++;
        if ( c.IsP( ")" ) ) depth--;
        r.Add( c );
        p++;
      }
      return r;
    }

    private bool SplitsHere( string first, List<Tok> r, Tok c, ref bool seenBody )
    {
      Tok prev = r[ r.Count - 1 ];
      string u = c.Up;
      if ( first == "CREATE" || first == "ALTER" || first == "GRANT" )
      {
        if ( u == "DROP" || u == "SET" || u == "DELETE" || u == "UPDATE" || u == "WITH" ) return false;
        if ( u == "SELECT" && prev.Is( "AS" ) ) return false;
      }
      if ( first == "MERGE" && u != "MERGE" ) return u == "DECLARE" || u == "IF" || u == "BEGIN" || u == "EXEC" || u == "PRINT" || u == "RETURN";
      // SET option ON|OFF (IDENTITY_INSERT, NOCOUNT ...) ends at its ON or OFF.
      if ( first == "SET" && r.Count >= 3 && ( prev.Is( "ON" ) || prev.Is( "OFF" ) ) ) return true;
      if ( prev.Is( "THEN" ) || prev.Is( "ON" ) || prev.Is( "FOR" ) ) return false;
      switch ( u )
      {
        case "SELECT":
          if ( prev.Is( "UNION" ) || prev.Is( "ALL" ) || prev.Is( "EXCEPT" ) || prev.Is( "INTERSECT" ) ) return false;
          if ( ( first == "INSERT" || first == "WITH" ) && !seenBody ) { seenBody = true; return false; }
          return true;
        case "SET":
          return first != "UPDATE";
        case "WITH":
          // a CTE starts a statement; table hints were removed before.
          return !( first == "INSERT" && !seenBody );
        case "ELSE": case "END":
          return true;
        default:
          return true;
      }
    }

    /// <summary>Splits tokens at the given punctuation outside parentheses.</summary>
    public static List<List<Tok>> SplitTop( List<Tok> toks, string sep )
    {
      var res = new List<List<Tok>>();
      var cur = new List<Tok>();
      int depth = 0;
      foreach ( var x in toks )
      {
        if ( x.IsP( "(" ) ) depth++;
        if ( x.IsP( ")" ) ) depth--;
        if ( depth == 0 && x.IsP( sep ) ) { res.Add( cur ); cur = new List<Tok>(); continue; }
        cur.Add( x );
      }
      if ( cur.Count > 0 ) res.Add( cur );
      return res;
    }
  }
}
