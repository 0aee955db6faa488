// Stand-in for Microsoft SQL Server: one PostgreSQL database for each SQL Server database, each
// with the functions that T-SQL has and PostgreSQL lacks.
using System;
using System.Collections.Concurrent;
using Npgsql;

namespace SqlServerStandIn
{
  public static class Databases
  {
    private static string server;
    private static readonly ConcurrentDictionary<string, bool> ready = new ConcurrentDictionary<string, bool>();

    public const string Shims = @"
CREATE OR REPLACE FUNCTION getdate() RETURNS timestamp LANGUAGE sql AS $$ SELECT localtimestamp(3)::timestamp $$;
CREATE OR REPLACE FUNCTION getutcdate() RETURNS timestamp LANGUAGE sql AS $$ SELECT (now() AT TIME ZONE 'utc')::timestamp(3) $$;
CREATE OR REPLACE FUNCTION tsql_isnull(anycompatible, anycompatible) RETURNS anycompatible LANGUAGE sql IMMUTABLE AS $$ SELECT COALESCE($1, $2) $$;
CREATE OR REPLACE FUNCTION tsql_isnull(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$ SELECT COALESCE($1, $2 <> 0) $$;
CREATE OR REPLACE FUNCTION tsql_isnull(integer, integer) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT COALESCE($1, $2) $$;
CREATE OR REPLACE FUNCTION tsql_isnull(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT COALESCE($1, $2) $$;
CREATE OR REPLACE FUNCTION len(text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT length(rtrim($1)) $$;
CREATE OR REPLACE FUNCTION charindex(text, text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT position($1 in $2) $$;
CREATE OR REPLACE FUNCTION charindex(text, text, integer) RETURNS integer LANGUAGE sql IMMUTABLE AS
  $$ SELECT CASE WHEN position($1 in substr($2, greatest($3, 1))) = 0 THEN 0 ELSE position($1 in substr($2, greatest($3, 1))) + greatest($3, 1) - 1 END $$;
CREATE OR REPLACE FUNCTION space(integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT repeat(' ', $1) $$;
CREATE OR REPLACE FUNCTION tsql_square(double precision) RETURNS double precision LANGUAGE sql IMMUTABLE AS $$ SELECT $1 * $1 $$;
CREATE OR REPLACE FUNCTION round(double precision, integer) RETURNS double precision LANGUAGE sql IMMUTABLE AS $$ SELECT round($1::numeric, $2)::double precision $$;
CREATE OR REPLACE FUNCTION isnumeric(text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT CASE WHEN $1 ~ '^\s*[-+]?[0-9]*\.?[0-9]+\s*$' THEN 1 ELSE 0 END $$;
CREATE OR REPLACE FUNCTION year(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT extract(year from $1)::int $$;
CREATE OR REPLACE FUNCTION month(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT extract(month from $1)::int $$;
CREATE OR REPLACE FUNCTION day(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT extract(day from $1)::int $$;
CREATE OR REPLACE FUNCTION tsql_part(text) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT CASE lower($1)
  WHEN 'yy' THEN 'year' WHEN 'yyyy' THEN 'year' WHEN 'qq' THEN 'quarter' WHEN 'q' THEN 'quarter' WHEN 'mm' THEN 'month' WHEN 'm' THEN 'month'
  WHEN 'dy' THEN 'dayofyear' WHEN 'y' THEN 'dayofyear' WHEN 'dd' THEN 'day' WHEN 'd' THEN 'day' WHEN 'wk' THEN 'week' WHEN 'ww' THEN 'week'
  WHEN 'dw' THEN 'weekday' WHEN 'w' THEN 'weekday' WHEN 'hh' THEN 'hour' WHEN 'mi' THEN 'minute' WHEN 'n' THEN 'minute'
  WHEN 'ss' THEN 'second' WHEN 's' THEN 'second' WHEN 'ms' THEN 'millisecond' ELSE lower($1) END $$;
CREATE OR REPLACE FUNCTION dateadd(text, numeric, timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$ SELECT CASE tsql_part($1)
  WHEN 'year' THEN $3 + trunc($2)::int * interval '1 year' WHEN 'quarter' THEN $3 + trunc($2)::int * interval '3 months'
  WHEN 'month' THEN $3 + trunc($2)::int * interval '1 month' WHEN 'week' THEN $3 + trunc($2)::int * interval '7 days'
  WHEN 'hour' THEN $3 + trunc($2)::int * interval '1 hour' WHEN 'minute' THEN $3 + trunc($2)::int * interval '1 minute'
  WHEN 'second' THEN $3 + trunc($2)::int * interval '1 second' WHEN 'millisecond' THEN $3 + trunc($2)::int * interval '1 millisecond'
  ELSE $3 + trunc($2)::int * interval '1 day' END $$;
CREATE OR REPLACE FUNCTION datediff(text, timestamp, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT (CASE tsql_part($1)
  WHEN 'year' THEN extract(year from $3) - extract(year from $2)
  WHEN 'quarter' THEN (extract(year from $3) - extract(year from $2)) * 4 + extract(quarter from $3) - extract(quarter from $2)
  WHEN 'month' THEN (extract(year from $3) - extract(year from $2)) * 12 + extract(month from $3) - extract(month from $2)
  WHEN 'week' THEN (date_trunc('week', $3 + interval '1 day')::date - date_trunc('week', $2 + interval '1 day')::date) / 7
  WHEN 'hour' THEN extract(epoch from date_trunc('hour', $3) - date_trunc('hour', $2)) / 3600
  WHEN 'minute' THEN extract(epoch from date_trunc('minute', $3) - date_trunc('minute', $2)) / 60
  WHEN 'second' THEN extract(epoch from date_trunc('second', $3) - date_trunc('second', $2))
  WHEN 'millisecond' THEN extract(epoch from $3 - $2) * 1000
  ELSE $3::date - $2::date END)::int $$;
CREATE OR REPLACE FUNCTION datepart(text, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$ SELECT (CASE tsql_part($1)
  WHEN 'weekday' THEN extract(dow from $2) + 1 WHEN 'dayofyear' THEN extract(doy from $2) WHEN 'millisecond' THEN extract(milliseconds from $2)::int % 1000
  ELSE date_part(tsql_part($1), $2) END)::int $$;
CREATE OR REPLACE FUNCTION datename(text, timestamp) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT CASE tsql_part($1)
  WHEN 'month' THEN trim(to_char($2, 'Month')) WHEN 'weekday' THEN trim(to_char($2, 'Day')) ELSE datepart($1, $2)::text END $$;
CREATE OR REPLACE FUNCTION tsql_convert_style(timestamp, integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT to_char($1, CASE $2
  WHEN 104 THEN 'DD.MM.YYYY' WHEN 4 THEN 'DD.MM.YY' WHEN 103 THEN 'DD/MM/YYYY' WHEN 102 THEN 'YYYY.MM.DD' WHEN 112 THEN 'YYYYMMDD'
  WHEN 23 THEN 'YYYY-MM-DD' WHEN 108 THEN 'HH24:MI:SS' WHEN 121 THEN 'YYYY-MM-DD HH24:MI:SS.MS' WHEN 126 THEN 'YYYY-MM-DD""T""HH24:MI:SS.MS'
  ELSE 'YYYY-MM-DD HH24:MI:SS' END) $$;
CREATE OR REPLACE FUNCTION tsql_convert_style(numeric, integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT $1::text $$;
CREATE OR REPLACE FUNCTION tsql_convert_style(text, integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT $1 $$;
CREATE OR REPLACE FUNCTION scope_identity() RETURNS numeric LANGUAGE plpgsql AS $$ BEGIN RETURN lastval(); EXCEPTION WHEN others THEN RETURN NULL; END $$;
CREATE OR REPLACE FUNCTION tsql_name(text) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT lower(regexp_replace(replace(replace($1, '[', ''), ']', ''), '^.*\.', '')) $$;
CREATE OR REPLACE FUNCTION object_id(text) RETURNS integer LANGUAGE sql STABLE AS $$ SELECT to_regclass(quote_ident(tsql_name($1)))::oid::int $$;
CREATE OR REPLACE FUNCTION object_id(text, text) RETURNS integer LANGUAGE sql STABLE AS $$ SELECT to_regclass(quote_ident(tsql_name($1)))::oid::int $$;
CREATE OR REPLACE FUNCTION ident_current(text) RETURNS numeric LANGUAGE plpgsql AS $$ DECLARE s text; r numeric; BEGIN
  SELECT pg_get_serial_sequence(quote_ident(tsql_name($1)), a.attname) INTO s FROM pg_attribute a WHERE a.attrelid = to_regclass(quote_ident(tsql_name($1))) AND a.attidentity <> '';
  EXECUTE 'SELECT last_value FROM ' || s INTO r; RETURN r; END $$;
CREATE OR REPLACE FUNCTION tsql_reseed(t text) RETURNS void LANGUAGE plpgsql AS $$ DECLARE c text; m bigint; BEGIN
  SELECT a.attname INTO c FROM pg_attribute a WHERE a.attrelid = to_regclass(quote_ident(tsql_name(t))) AND a.attidentity <> '';
  IF c IS NULL THEN RETURN; END IF;
  EXECUTE format('SELECT max(%I) FROM %I', c, tsql_name(t)) INTO m;
  IF m IS NOT NULL THEN PERFORM setval(pg_get_serial_sequence(quote_ident(tsql_name(t)), c), m); END IF; END $$;
CREATE OR REPLACE FUNCTION db_id(text) RETURNS integer LANGUAGE sql STABLE AS $$ SELECT oid::int FROM pg_database WHERE datname = lower($1) $$;
CREATE OR REPLACE FUNCTION db_id() RETURNS integer LANGUAGE sql STABLE AS $$ SELECT oid::int FROM pg_database WHERE datname = current_database() $$;
CREATE OR REPLACE FUNCTION db_name() RETURNS text LANGUAGE sql STABLE AS $$ SELECT current_database()::text $$;
CREATE OR REPLACE FUNCTION tsql_concat(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT $1 || $2 $$;
DO $$ BEGIN CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = tsql_concat); EXCEPTION WHEN duplicate_function THEN NULL; END $$;
CREATE OR REPLACE FUNCTION tsql_add_days(timestamp, integer) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$ SELECT $1 + $2 * interval '1 day' $$;
CREATE OR REPLACE FUNCTION tsql_sub_days(timestamp, integer) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$ SELECT $1 - $2 * interval '1 day' $$;
DO $$ BEGIN CREATE OPERATOR + (LEFTARG = timestamp, RIGHTARG = integer, FUNCTION = tsql_add_days); EXCEPTION WHEN duplicate_function THEN NULL; END $$;
DO $$ BEGIN CREATE OPERATOR - (LEFTARG = timestamp, RIGHTARG = integer, FUNCTION = tsql_sub_days); EXCEPTION WHEN duplicate_function THEN NULL; END $$;
UPDATE pg_cast SET castcontext = 'i' WHERE castsource = 'int4'::regtype AND casttarget = 'bool'::regtype;
CREATE SCHEMA IF NOT EXISTS sys;
CREATE OR REPLACE VIEW sys.databases AS SELECT datname::text AS name, oid::int AS database_id FROM pg_database WHERE NOT datistemplate AND datname <> 'postgres';
CREATE OR REPLACE VIEW sys.tables AS SELECT relname::text AS name, oid::int AS object_id FROM pg_class WHERE relkind = 'r' AND relnamespace = 'public'::regnamespace;
CREATE OR REPLACE VIEW sys.columns AS SELECT attname::text AS name, attrelid::int AS object_id, attnum::int AS column_id FROM pg_attribute WHERE attnum > 0 AND NOT attisdropped;
";

    public static void Init( string connectionString )
    {
      server = connectionString;
      using ( var c = new NpgsqlConnection( server + ";Database=postgres" ) )
      {
        c.Open();
        using ( var cmd = new NpgsqlCommand( "SELECT count(*) FROM pg_database WHERE datname = 'master'", c ) )
          if ( Convert.ToInt64( cmd.ExecuteScalar() ) == 0 )
            using ( var create = new NpgsqlCommand( "CREATE DATABASE master", c ) )
              create.ExecuteNonQuery();
      }
    }

    public static string PgName( string sqlName )
    {
      return ( String.IsNullOrEmpty( sqlName ) ? "master" : sqlName ).ToLowerInvariant();
    }

    /// <summary>Opens the database, or returns null if there is none of that name.</summary>
    public static NpgsqlConnection Open( string sqlName )
    {
      if ( !Exists( sqlName ) )
        return null;
      // dates in text are read day first, as SQL Server does under the Polish language
      var c = new NpgsqlConnection( server + ";Options=-c DateStyle=ISO,DMY;Database=" + PgName( sqlName ).Replace( ";", "" ) );
      c.Open();
      if ( !ready.ContainsKey( PgName( sqlName ) ) )
      {
        using ( var cmd = new NpgsqlCommand( Shims, c ) )
          cmd.ExecuteNonQuery();
        ready[ PgName( sqlName ) ] = true;
      }
      return c;
    }

    public static bool Exists( string sqlName )
    {
      using ( var c = new NpgsqlConnection( server + ";Database=postgres" ) )
      {
        c.Open();
        using ( var cmd = new NpgsqlCommand( "SELECT count(*) FROM pg_database WHERE datname = @n", c ) )
        {
          cmd.Parameters.AddWithValue( "n", PgName( sqlName ) );
          return Convert.ToInt64( cmd.ExecuteScalar() ) > 0;
        }
      }
    }

    /// <summary>CREATE DATABASE / DROP DATABASE, run outside any transaction.</summary>
    public static void CreateOrDrop( bool create, string sqlName )
    {
      using ( var c = new NpgsqlConnection( server + ";Database=postgres" ) )
      {
        c.Open();
        if ( !create )
          NpgsqlConnection.ClearAllPools();
        string name = "\"" + PgName( sqlName ).Replace( "\"", "\"\"" ) + "\"";
        using ( var cmd = new NpgsqlCommand( ( create ? "CREATE DATABASE " : "DROP DATABASE " ) + name + ( create ? "" : " WITH (FORCE)" ), c ) )
          cmd.ExecuteNonQuery();
        ready.TryRemove( PgName( sqlName ), out _ );
      }
    }
  }
}
