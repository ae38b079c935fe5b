-- Stand-in for SQL Server on PostgreSQL: the built-in functions, operators and catalog views (sys.*) that the suite's
-- T-SQL uses and PostgreSQL lacks, in their plainest working form. Run by stubs/db/setup.sh as the superuser in
-- template1, postgres and the suite's database; every statement can run again.

-- bit columns are boolean: 1/0 assign to them and compare with them as in SQL Server.
UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;
CREATE OR REPLACE FUNCTION bool_eq_int(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE OR REPLACE FUNCTION int_eq_bool(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $2 = ($1 <> 0)';
CREATE OR REPLACE FUNCTION bool_ne_int(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
CREATE OR REPLACE FUNCTION int_ne_bool(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $2 <> ($1 <> 0)';
-- tinyint: a domain over smallint (PostgreSQL sends its values as smallint; the stand-in's reader gives them as Byte).
DO $$ BEGIN IF to_regtype('tinyint') IS NULL THEN CREATE DOMAIN tinyint AS smallint CHECK (VALUE BETWEEN 0 AND 255); END IF; END $$;
-- a tinyint/smallint value assigns to a bit column as an int does.
CREATE OR REPLACE FUNCTION bool_of_smallint(smallint) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> 0';
DO $$ BEGIN IF NOT EXISTS (SELECT 1 FROM pg_cast WHERE castsource = 'smallint'::regtype AND casttarget = 'boolean'::regtype) THEN CREATE CAST (smallint AS boolean) WITH FUNCTION bool_of_smallint(smallint) AS ASSIGNMENT; END IF; END $$;
-- cast(n as binary) and binary to uniqueidentifier, as SQL Server: an int's 4 bytes, then the first 16 bytes (zero-padded);
-- 018's recipe item dialog compares a UID with cast(cast(0 as binary) as uniqueidentifier), the empty GUID.
CREATE OR REPLACE FUNCTION binary_of_int(integer) RETURNS bytea LANGUAGE sql IMMUTABLE AS 'SELECT int4send($1)';
CREATE OR REPLACE FUNCTION uniqueidentifier_of_binary(bytea) RETURNS uuid LANGUAGE sql IMMUTABLE AS $f$
    SELECT encode(substring($1 || '\x00000000000000000000000000000000'::bytea FROM 1 FOR 16), 'hex')::uuid
$f$;
DO $$ BEGIN IF NOT EXISTS (SELECT 1 FROM pg_cast WHERE castsource = 'integer'::regtype AND casttarget = 'bytea'::regtype) THEN CREATE CAST (integer AS bytea) WITH FUNCTION binary_of_int(integer); END IF; END $$;
DO $$ BEGIN IF NOT EXISTS (SELECT 1 FROM pg_cast WHERE castsource = 'bytea'::regtype AND casttarget = 'uuid'::regtype) THEN CREATE CAST (bytea AS uuid) WITH FUNCTION uniqueidentifier_of_binary(bytea); END IF; END $$;
-- + on strings joins them (textcat is PostgreSQL's ||).
CREATE OR REPLACE FUNCTION text_plus(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1 || $2';
-- ~ on a bit column inverts it (UPDATE t SET b = ~b), as on an int.
CREATE OR REPLACE FUNCTION bool_bitnot(boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT NOT $1';
-- smallint = varchar compares as SQL Server does, by converting the text to a number (a text that is no whole number equals
-- nothing): 010's trade XML import compares #tblDok.Nr_Mag with its rules' NrMag. Only this direction: a varchar = x operator
-- would make every varchar = 'literal' ambiguous.
-- varchar = integer likewise (010's trade XML import with a warehouse typed: the rules' NrMag = 94). Its left side is text, which
-- a varchar column reaches by an implicit cast, so a varchar = 'literal' still prefers text = text.
CREATE OR REPLACE FUNCTION text_eq_integer(text, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $f$
    SELECT CASE WHEN $1 ~ '^\s*[-+]?[0-9]{1,9}\s*$' THEN trim($1)::integer = $2 ELSE false END
$f$;
CREATE OR REPLACE FUNCTION smallint_eq_varchar(smallint, varchar) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT text_eq_integer($2, $1)';
DO $$
BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '=' AND oprleft = 'boolean'::regtype AND oprright = 'integer'::regtype) THEN
    CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bool_eq_int, COMMUTATOR = =, NEGATOR = <>);
    CREATE OPERATOR = (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = int_eq_bool, COMMUTATOR = =, NEGATOR = <>);
    CREATE OPERATOR <> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bool_ne_int, COMMUTATOR = <>, NEGATOR = =);
    CREATE OPERATOR <> (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = int_ne_bool, COMMUTATOR = <>, NEGATOR = =);
  END IF;
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '+' AND oprleft = 'text'::regtype AND oprright = 'text'::regtype) THEN
    CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = text_plus);
  END IF;
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '~' AND oprleft = 0 AND oprright = 'boolean'::regtype) THEN
    CREATE OPERATOR ~ (RIGHTARG = boolean, FUNCTION = bool_bitnot);
  END IF;
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '=' AND oprleft = 'smallint'::regtype AND oprright = 'varchar'::regtype) THEN
    CREATE OPERATOR = (LEFTARG = smallint, RIGHTARG = varchar, FUNCTION = smallint_eq_varchar);
  END IF;
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '=' AND oprleft = 'text'::regtype AND oprright = 'integer'::regtype) THEN
    CREATE OPERATOR = (LEFTARG = text, RIGHTARG = integer, FUNCTION = text_eq_integer);
  END IF;
END $$;

-- Text columns compare as SQL Server's default collation does, without regard to case: the stand-in gives the text columns it
-- creates the collation case_insensitive (ICU, nondeterministic). PostgreSQL 15 refuses such a collation in LIKE, regular
-- expressions and substring searches; the schema ci, which the stand-in's sessions search before pg_catalog, holds those
-- operators and functions taking the text in the database's own collation, LIKE as ILIKE (SQL Server's LIKE ignores case too).
CREATE COLLATION IF NOT EXISTS case_insensitive (provider = icu, locale = 'und-u-ks-level2', deterministic = false);
CREATE SCHEMA IF NOT EXISTS ci;
GRANT USAGE ON SCHEMA ci TO PUBLIC;
DO $$
DECLARE o text[]; f text[]; t text;
BEGIN
  FOREACH t IN ARRAY ARRAY['text', 'bpchar'] LOOP
    FOREACH o SLICE 1 IN ARRAY ARRAY[['~~', '~~*', 'like'], ['!~~', '!~~*', 'notlike'], ['~~*', '~~*', 'ilike'], ['!~~*', '!~~*', 'notilike'],
                                     ['~', '~', 'regex'], ['!~', '!~', 'notregex'], ['~*', '~*', 'iregex'], ['!~*', '!~*', 'notiregex']] LOOP
      EXECUTE format('CREATE OR REPLACE FUNCTION ci.%s(%s, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS %L', o[3], t,
        format('SELECT $1 COLLATE "default" OPERATOR(pg_catalog.%s) $2', o[2]));
      IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprnamespace = 'ci'::regnamespace AND oprname = o[1] AND oprleft = t::regtype) THEN
        EXECUTE format('CREATE OPERATOR ci.%s (LEFTARG = %s, RIGHTARG = text, FUNCTION = ci.%s)', o[1], t, o[3]);
      END IF;
    END LOOP;
  END LOOP;
  FOREACH f SLICE 1 IN ARRAY ARRAY[['replace', 'text, text, text', 'text'], ['strpos', 'text, text', 'integer'], ['split_part', 'text, text, integer', 'text'],
      ['string_to_array', 'text, text', 'text[]'], ['string_to_array', 'text, text, text', 'text[]'], ['regexp_replace', 'text, text, text', 'text'],
      ['regexp_replace', 'text, text, text, text', 'text'], ['regexp_match', 'text, text', 'text[]'], ['regexp_match', 'text, text, text', 'text[]'],
      ['regexp_matches', 'text, text', 'SETOF text[]'], ['regexp_matches', 'text, text, text', 'SETOF text[]'], ['regexp_split_to_table', 'text, text', 'SETOF text'],
      ['regexp_split_to_array', 'text, text', 'text[]'], ['starts_with', 'text, text', 'boolean']] LOOP
    EXECUTE format('CREATE OR REPLACE FUNCTION ci.%s(%s) RETURNS %s LANGUAGE sql IMMUTABLE AS %L', f[1], f[2], f[3],
      format('SELECT pg_catalog.%s($1 COLLATE "default"%s)', f[1], (SELECT string_agg(', $' || n, '') FROM generate_series(2, array_length(string_to_array(f[2], ','), 1)) n)));
  END LOOP;
END $$;

-- Date and time
CREATE OR REPLACE FUNCTION getdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT localtimestamp(3)';
CREATE OR REPLACE FUNCTION db_id(text) RETURNS integer LANGUAGE sql STABLE AS 'SELECT oid::int FROM pg_database WHERE datname = lower($1)';
CREATE OR REPLACE FUNCTION sysdatetime() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT localtimestamp';
CREATE OR REPLACE FUNCTION getutcdate() RETURNS timestamp LANGUAGE sql STABLE AS $$SELECT (now() AT TIME ZONE 'utc')::timestamp(3)$$;
CREATE OR REPLACE FUNCTION year(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(year FROM $1)::int';
CREATE OR REPLACE FUNCTION month(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(month FROM $1)::int';
CREATE OR REPLACE FUNCTION day(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(day FROM $1)::int';
CREATE OR REPLACE FUNCTION eomonth(timestamp) RETURNS date LANGUAGE sql IMMUTABLE AS $$SELECT (date_trunc('month', $1) + interval '1 month - 1 day')::date$$;
CREATE OR REPLACE FUNCTION dateadd(part text, n integer, d timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
  SELECT d + n * CASE lower(part)
    WHEN 'year' THEN interval '1 year' WHEN 'yy' THEN interval '1 year' WHEN 'yyyy' THEN interval '1 year'
    WHEN 'quarter' THEN interval '3 months' WHEN 'qq' THEN interval '3 months' WHEN 'q' THEN interval '3 months'
    WHEN 'month' THEN interval '1 month' WHEN 'mm' THEN interval '1 month' WHEN 'm' THEN interval '1 month'
    WHEN 'week' THEN interval '7 days' WHEN 'wk' THEN interval '7 days' WHEN 'ww' THEN interval '7 days'
    WHEN 'hour' THEN interval '1 hour' WHEN 'hh' THEN interval '1 hour'
    WHEN 'minute' THEN interval '1 minute' WHEN 'mi' THEN interval '1 minute' WHEN 'n' THEN interval '1 minute'
    WHEN 'second' THEN interval '1 second' WHEN 'ss' THEN interval '1 second' WHEN 's' THEN interval '1 second'
    WHEN 'millisecond' THEN interval '1 millisecond' WHEN 'ms' THEN interval '1 millisecond'
    ELSE interval '1 day' END $$;
-- DATEDIFF counts the boundaries crossed, as SQL Server does (weeks begin on Sunday).
CREATE OR REPLACE FUNCTION datediff(part text, a timestamp, b timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE lower(part)
    WHEN 'year' THEN extract(year FROM b) - extract(year FROM a) WHEN 'yy' THEN extract(year FROM b) - extract(year FROM a) WHEN 'yyyy' THEN extract(year FROM b) - extract(year FROM a)
    WHEN 'quarter' THEN (extract(year FROM b) - extract(year FROM a)) * 4 + extract(quarter FROM b) - extract(quarter FROM a)
    WHEN 'month' THEN (extract(year FROM b) - extract(year FROM a)) * 12 + extract(month FROM b) - extract(month FROM a)
    WHEN 'mm' THEN (extract(year FROM b) - extract(year FROM a)) * 12 + extract(month FROM b) - extract(month FROM a)
    WHEN 'm' THEN (extract(year FROM b) - extract(year FROM a)) * 12 + extract(month FROM b) - extract(month FROM a)
    WHEN 'week' THEN ((b::date - extract(dow FROM b)::int) - (a::date - extract(dow FROM a)::int)) / 7
    WHEN 'wk' THEN ((b::date - extract(dow FROM b)::int) - (a::date - extract(dow FROM a)::int)) / 7
    WHEN 'hour' THEN extract(epoch FROM date_trunc('hour', b) - date_trunc('hour', a)) / 3600
    WHEN 'hh' THEN extract(epoch FROM date_trunc('hour', b) - date_trunc('hour', a)) / 3600
    WHEN 'minute' THEN extract(epoch FROM date_trunc('minute', b) - date_trunc('minute', a)) / 60
    WHEN 'mi' THEN extract(epoch FROM date_trunc('minute', b) - date_trunc('minute', a)) / 60
    WHEN 'second' THEN extract(epoch FROM date_trunc('second', b) - date_trunc('second', a))
    WHEN 'ss' THEN extract(epoch FROM date_trunc('second', b) - date_trunc('second', a))
    WHEN 'millisecond' THEN extract(epoch FROM b - a) * 1000
    ELSE b::date - a::date END::int $$;
-- DATEPART: weekday as with SET DATEFIRST 7 (Sunday = 1).
CREATE OR REPLACE FUNCTION datepart(part text, d timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE lower(part)
    WHEN 'year' THEN extract(year FROM d) WHEN 'yy' THEN extract(year FROM d) WHEN 'yyyy' THEN extract(year FROM d)
    WHEN 'quarter' THEN extract(quarter FROM d) WHEN 'qq' THEN extract(quarter FROM d) WHEN 'q' THEN extract(quarter FROM d)
    WHEN 'month' THEN extract(month FROM d) WHEN 'mm' THEN extract(month FROM d) WHEN 'm' THEN extract(month FROM d)
    WHEN 'dayofyear' THEN extract(doy FROM d) WHEN 'dy' THEN extract(doy FROM d) WHEN 'y' THEN extract(doy FROM d)
    WHEN 'week' THEN (extract(doy FROM d)::int + extract(dow FROM date_trunc('year', d))::int - 1) / 7 + 1
    WHEN 'wk' THEN (extract(doy FROM d)::int + extract(dow FROM date_trunc('year', d))::int - 1) / 7 + 1
    WHEN 'iso_week' THEN extract(week FROM d) WHEN 'isowk' THEN extract(week FROM d)
    WHEN 'weekday' THEN extract(dow FROM d) + 1 WHEN 'dw' THEN extract(dow FROM d) + 1
    WHEN 'hour' THEN extract(hour FROM d) WHEN 'hh' THEN extract(hour FROM d)
    WHEN 'minute' THEN extract(minute FROM d) WHEN 'mi' THEN extract(minute FROM d) WHEN 'n' THEN extract(minute FROM d)
    WHEN 'second' THEN floor(extract(second FROM d)) WHEN 'ss' THEN floor(extract(second FROM d))
    WHEN 'millisecond' THEN floor(extract(milliseconds FROM d))::int % 1000
    ELSE extract(day FROM d) END::int $$;
CREATE OR REPLACE FUNCTION datename(part text, d timestamp) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE WHEN lower(part) IN ('month', 'mm', 'm') THEN to_char(d, 'FMMonth')
              WHEN lower(part) IN ('weekday', 'dw') THEN to_char(d, 'FMDay')
              ELSE datepart(part, d)::text END $$;

-- Strings
CREATE OR REPLACE FUNCTION len(text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$SELECT length(rtrim($1, ' '))$$;
CREATE OR REPLACE FUNCTION datalength(text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT octet_length($1)';
CREATE OR REPLACE FUNCTION charindex(needle text, hay text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT strpos(hay, needle)';
CREATE OR REPLACE FUNCTION charindex(needle text, hay text, start integer) RETURNS integer LANGUAGE sql IMMUTABLE AS
  'SELECT CASE WHEN strpos(substr(hay, greatest(start, 1)), needle) = 0 THEN 0 ELSE strpos(substr(hay, greatest(start, 1)), needle) + greatest(start, 1) - 1 END';
CREATE OR REPLACE FUNCTION space(integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$SELECT repeat(' ', $1)$$;
CREATE OR REPLACE FUNCTION replicate(text, integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT repeat($1, $2)';
CREATE OR REPLACE FUNCTION quotename(text) RETURNS text LANGUAGE sql IMMUTABLE AS $$SELECT '[' || replace($1, ']', ']]') || ']'$$;
CREATE OR REPLACE FUNCTION quotename(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS $$SELECT CASE $2 WHEN '''' THEN '''' || replace($1, '''', '''''') || '''' WHEN '"' THEN '"' || replace($1, '"', '""') || '"' ELSE quotename($1) END$$;
CREATE OR REPLACE FUNCTION isnumeric(text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$SELECT CASE WHEN $1 ~ '^\s*[-+]?([0-9]+\.?[0-9]*|\.[0-9]+)\s*$' THEN 1 ELSE 0 END$$;
-- ISNULL(x, 0 or 1) (the rewriter sends those here, the others to COALESCE): a bit column is boolean.
CREATE OR REPLACE FUNCTION isnull(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2 <> 0)';
-- ISNULL(text column, 0): T-SQL gives the column's type, the number as its text.
CREATE OR REPLACE FUNCTION isnull(varchar, integer) RETURNS varchar LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2::varchar)';
CREATE OR REPLACE FUNCTION isnull(anycompatible, anycompatible) RETURNS anycompatible LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';
CREATE OR REPLACE FUNCTION iif(boolean, anyelement, anyelement) RETURNS anyelement LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN $1 THEN $2 ELSE $3 END';

-- Identity, session and server
CREATE OR REPLACE FUNCTION newid() RETURNS uuid LANGUAGE sql VOLATILE AS 'SELECT gen_random_uuid()';
CREATE OR REPLACE FUNCTION db_name() RETURNS text LANGUAGE sql STABLE AS 'SELECT current_database()::text';
CREATE OR REPLACE FUNCTION suser_sname() RETURNS text LANGUAGE sql STABLE AS 'SELECT current_user::text';
CREATE OR REPLACE FUNCTION user_name() RETURNS text LANGUAGE sql STABLE AS 'SELECT current_user::text';
CREATE OR REPLACE FUNCTION host_name() RETURNS text LANGUAGE sql STABLE AS $$SELECT coalesce(host(inet_client_addr()), 'localhost')$$;
CREATE OR REPLACE FUNCTION ident_current(text) RETURNS bigint LANGUAGE sql VOLATILE AS $$
  SELECT last_value FROM pg_sequences WHERE sequencename = pg_get_serial_sequence(lower($1), (SELECT attname FROM pg_attribute WHERE attrelid = to_regclass(lower($1)) AND attidentity <> '' LIMIT 1))::regclass::text LIMIT 1 $$;
-- OBJECT_ID: the table, view, function or trigger of that name (a trigger's function is its trigger's body; brackets, dbo. and
-- tempdb.. ignored, names in lower case; a #temp table by its quoted name, as the rewriter creates it), else NULL.
CREATE OR REPLACE FUNCTION object_id(name text, kind text DEFAULT NULL) RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT coalesce(to_regclass(n)::oid::int, (SELECT p.oid::int FROM pg_proc p WHERE p.proname = split_part(n, '.', array_length(string_to_array(n, '.'), 1)) AND p.prorettype <> 'trigger'::regtype LIMIT 1),
                  (SELECT t.oid::int FROM pg_trigger t WHERE t.tgname = split_part(n, '.', array_length(string_to_array(n, '.'), 1)) AND NOT t.tgisinternal LIMIT 1))
  FROM (SELECT CASE WHEN m LIKE '#%' THEN '"' || m || '"' ELSE m END AS n
        FROM (SELECT regexp_replace(lower(replace(replace(name, '[', ''), ']', '')), '^(tempdb\.[a-z_]*\.|dbo\.)', '') AS m) y) x $$;
-- COL_LENGTH: the column's defined length in bytes (a varchar's n, else its type's size), NULL when table or column isn't there.
CREATE OR REPLACE FUNCTION col_length(tab text, col text) RETURNS smallint LANGUAGE sql STABLE AS $$
  SELECT (CASE WHEN a.atttypmod > 4 THEN a.atttypmod - 4 ELSE t.typlen END)::smallint FROM pg_attribute a JOIN pg_type t ON t.oid = a.atttypid
  WHERE a.attrelid = to_regclass(regexp_replace(lower(replace(replace(tab, '[', ''), ']', '')), '^dbo\.', '')) AND a.attname = lower(col) AND NOT a.attisdropped $$;
CREATE OR REPLACE FUNCTION schema_id(name text DEFAULT 'dbo') RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT oid::int FROM pg_namespace WHERE nspname = CASE lower(name) WHEN 'dbo' THEN 'public' ELSE lower(name) END $$;
CREATE OR REPLACE FUNCTION object_name(integer) RETURNS text LANGUAGE sql STABLE AS
  'SELECT coalesce((SELECT relname::text FROM pg_class WHERE oid = $1), (SELECT proname::text FROM pg_proc WHERE oid = $1))';

-- Catalog views: dbo is PostgreSQL's public schema.
CREATE SCHEMA IF NOT EXISTS sys;
CREATE OR REPLACE VIEW sys.databases AS
  SELECT datname::text AS name, oid::int AS database_id, 'ONLINE'::text AS state_desc, 0 AS state, 150 AS compatibility_level,
         md5(datname || oid::text)::uuid AS service_broker_guid
  FROM pg_database WHERE datallowconn;
CREATE OR REPLACE VIEW sys.schemas AS
  SELECT CASE nspname WHEN 'public' THEN 'dbo' ELSE nspname::text END AS name, oid::int AS schema_id, 1 AS principal_id
  FROM pg_namespace WHERE nspname NOT LIKE 'pg\_%' AND nspname <> 'information_schema';
-- Each catalog view is worked out once a query (MATERIALIZED), sys.tables straight from pg_catalog: PostgreSQL guessed a row
-- or two of the views it joined and worked them out again for each row (001's schema export took tens of seconds).
CREATE OR REPLACE VIEW sys.objects AS WITH x AS MATERIALIZED (
  SELECT c.relname::text AS name, c.oid::int AS object_id, c.relnamespace::int AS schema_id, 0 AS parent_object_id,
         CASE c.relkind WHEN 'v' THEN 'V' ELSE 'U' END::char(2) AS type,
         CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'USER_TABLE' END AS type_desc,
         false AS is_ms_shipped, now()::timestamp AS create_date, now()::timestamp AS modify_date
  FROM pg_class c JOIN sys.schemas s ON s.schema_id = c.relnamespace::int WHERE c.relkind IN ('r', 'v', 'p')
  UNION ALL
  SELECT p.proname::text, p.oid::int, p.pronamespace::int, 0, CASE WHEN p.proretset THEN 'IF' WHEN p.prorettype = 'void'::regtype THEN 'P' ELSE 'FN' END::char(2),
         CASE WHEN p.proretset THEN 'SQL_INLINE_TABLE_VALUED_FUNCTION' WHEN p.prorettype = 'void'::regtype THEN 'SQL_STORED_PROCEDURE' ELSE 'SQL_SCALAR_FUNCTION' END,
         -- the stand-in's own functions (this file, run by the superuser) are SQL Server's built-ins
         (SELECT r.rolsuper FROM pg_roles r WHERE r.oid = p.proowner), now()::timestamp, now()::timestamp
  FROM pg_proc p WHERE p.pronamespace = 'public'::regnamespace AND p.prorettype <> 'trigger'::regtype) SELECT * FROM x; -- a trigger's function is its trigger's body
CREATE OR REPLACE VIEW sys.tables AS WITH x AS MATERIALIZED (
  SELECT c.relname::text AS name, c.oid::int AS object_id, c.relnamespace::int AS schema_id, 0 AS parent_object_id, 'U'::char(2) AS type,
         'USER_TABLE'::text AS type_desc, false AS is_ms_shipped, now()::timestamp AS create_date, now()::timestamp AS modify_date
  FROM pg_class c JOIN sys.schemas s ON s.schema_id = c.relnamespace::int WHERE c.relkind IN ('r', 'p')) SELECT * FROM x;
CREATE OR REPLACE VIEW sys.views AS SELECT * FROM sys.objects WHERE type = 'V';
-- A procedure of the suite is a PostgreSQL function (EXEC calls it as one): one that returns nothing is listed as a procedure, as are PostgreSQL's own procedures.
DROP VIEW IF EXISTS sys.procedures CASCADE;
CREATE OR REPLACE VIEW sys.procedures AS WITH x AS MATERIALIZED (
  SELECT p.proname::text AS name, p.oid::int AS object_id, p.pronamespace::int AS schema_id, 0 AS parent_object_id, 'P'::char(2) AS type,
         'SQL_STORED_PROCEDURE' AS type_desc, (SELECT r.rolsuper FROM pg_roles r WHERE r.oid = p.proowner) AS is_ms_shipped,
         now()::timestamp AS create_date, now()::timestamp AS modify_date
  FROM pg_proc p WHERE p.pronamespace = 'public'::regnamespace AND (p.prokind = 'p' OR p.prorettype = 'void'::regtype AND NOT p.proretset)) SELECT * FROM x;
CREATE OR REPLACE VIEW sys.types AS WITH x AS MATERIALIZED (
  SELECT CASE t.typname WHEN 'int4' THEN 'int' WHEN 'int2' THEN 'smallint' WHEN 'int8' THEN 'bigint' WHEN 'bool' THEN 'bit'
           WHEN 'varchar' THEN 'nvarchar' WHEN 'bpchar' THEN 'nchar' WHEN 'timestamp' THEN 'datetime' WHEN 'float8' THEN 'float'
           WHEN 'float4' THEN 'real' WHEN 'uuid' THEN 'uniqueidentifier' WHEN 'bytea' THEN 'varbinary' WHEN 'text' THEN 'nvarchar'
           ELSE t.typname::text END AS name,
         t.oid::int AS system_type_id, t.oid::int AS user_type_id, false AS is_user_defined
  FROM pg_type t WHERE t.typtype = 'b' AND t.typnamespace = 'pg_catalog'::regnamespace OR t.oid = to_regtype('tinyint')) SELECT * FROM x;
DROP VIEW IF EXISTS sys.columns CASCADE;
CREATE OR REPLACE VIEW sys.columns AS WITH x AS MATERIALIZED (
  SELECT o.id::int AS object_id, a.attname::text AS name, a.attnum::int AS column_id, a.atttypid::int AS system_type_id,
         a.atttypid::int AS user_type_id,
         CASE WHEN a.atttypmod > 4 AND a.atttypid IN ('varchar'::regtype, 'bpchar'::regtype) THEN (a.atttypmod - 4) * 2 WHEN a.attlen > 0 THEN a.attlen
              WHEN a.atttypid = 'numeric'::regtype THEN 17 ELSE -1 END AS max_length,
         CASE WHEN a.atttypid = 'numeric'::regtype AND a.atttypmod > 0 THEN ((a.atttypmod - 4) >> 16) ELSE 0 END AS precision,
         CASE WHEN a.atttypid = 'numeric'::regtype AND a.atttypmod > 0 THEN ((a.atttypmod - 4) & 65535) ELSE 0 END AS scale,
         NOT a.attnotnull AS is_nullable, a.attidentity <> '' AS is_identity, a.attgenerated <> '' AS is_computed,
         (SELECT co.collname::text FROM pg_collation co WHERE co.oid = a.attcollation) AS collation_name
  FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid
       -- a table's or view's columns are also those of each function returning its rows (RETURNS SETOF tblklienci)
       JOIN (SELECT oid, oid FROM pg_class UNION ALL SELECT t.typrelid, p.oid FROM pg_proc p JOIN pg_type t ON t.oid = p.prorettype
             WHERE p.proretset AND t.typrelid <> 0) o(rel, id) ON o.rel = c.oid
  WHERE a.attnum > 0 AND NOT a.attisdropped AND c.relkind IN ('r', 'v', 'p') AND c.relnamespace = 'public'::regnamespace
  UNION ALL -- the result columns of a table-valued function (RETURNS TABLE)
  SELECT p.oid::int, a.name::text, (row_number() OVER (PARTITION BY p.oid ORDER BY a.ord))::int, a.typ::int, a.typ::int,
         CASE WHEN t.typlen > 0 THEN t.typlen ELSE -1 END, 0, 0, true, false, false, NULL::text
  FROM pg_proc p CROSS JOIN LATERAL unnest(p.proallargtypes, p.proargnames, p.proargmodes) WITH ORDINALITY AS a(typ, name, mode, ord)
       JOIN pg_type t ON t.oid = a.typ
  WHERE p.pronamespace = 'public'::regnamespace AND a.mode = 't') SELECT * FROM x;
CREATE OR REPLACE VIEW sys.parameters AS WITH x AS MATERIALIZED (
  SELECT p.oid::int AS object_id, '@' || a.name AS name, a.ord::int AS parameter_id, a.typ::int AS system_type_id, a.typ::int AS user_type_id,
         CASE WHEN t.typlen > 0 THEN t.typlen WHEN a.typ = 'numeric'::regtype THEN 17 ELSE -1 END AS max_length, 0 AS precision, 0 AS scale, a.mode IN ('o', 'b') AS is_output, false AS is_readonly, false AS has_default_value
  FROM pg_proc p CROSS JOIN LATERAL unnest(coalesce(p.proallargtypes, p.proargtypes::oid[]), p.proargnames, coalesce(p.proargmodes, array_fill('i'::"char", array[p.pronargs])))
       WITH ORDINALITY AS a(typ, name, mode, ord) JOIN pg_type t ON t.oid = a.typ
  WHERE p.pronamespace = 'public'::regnamespace AND a.mode IN ('i', 'o', 'b')
  UNION ALL -- parameter 0: the return type of a scalar function
  SELECT p.oid::int, '', 0, p.prorettype::int, p.prorettype::int, CASE WHEN t.typlen > 0 THEN t.typlen WHEN t.oid = 'numeric'::regtype THEN 17 ELSE -1 END, 0, 0, true, false, false
  FROM pg_proc p JOIN pg_type t ON t.oid = p.prorettype WHERE p.pronamespace = 'public'::regnamespace AND p.prokind = 'f' AND NOT p.proretset AND p.prorettype <> 'void'::regtype) SELECT * FROM x;
CREATE OR REPLACE VIEW sys.triggers AS
  SELECT t.oid::int AS object_id, t.tgname::text AS name, t.tgrelid::int AS parent_id, 1 AS parent_class, false AS is_ms_shipped,
         t.tgenabled = 'D' AS is_disabled, (t.tgtype & 64) <> 0 AS is_instead_of_trigger, false AS is_not_for_replication
  FROM pg_trigger t WHERE NOT t.tgisinternal;
CREATE OR REPLACE VIEW sys.trigger_events AS
  SELECT t.oid::int AS object_id, e.type, e.type_desc
  FROM pg_trigger t JOIN (VALUES (1, 'INSERT', 4), (2, 'UPDATE', 16), (3, 'DELETE', 8)) AS e(type, type_desc, bit) ON (t.tgtype & e.bit) <> 0
  WHERE NOT t.tgisinternal;
-- Rows of each table, counted (PostgreSQL's statistics are estimates).
CREATE OR REPLACE VIEW sys.dm_db_partition_stats AS
  SELECT c.oid::int AS object_id, 1 AS index_id,
         (xpath('/row/n/text()', query_to_xml(format('SELECT count(*) AS n FROM %I.%I', c.relnamespace::regnamespace, c.relname), false, true, '')))[1]::text::bigint AS row_count
  FROM pg_class c WHERE c.relkind = 'r' AND c.relnamespace = 'public'::regnamespace;

-- The catalog that 001_GarsaRa's schema export reads and the server procedures its wizard calls; PostgreSQL has no change
-- tracking, so its views are empty. Kept in template1, so a database the wizard creates has it too.
-- DB_ID(): the id of the current database, as sys.databases gives it.
CREATE OR REPLACE FUNCTION db_id() RETURNS integer LANGUAGE sql STABLE AS $$SELECT oid::int FROM pg_database WHERE datname = current_database()$$;
CREATE OR REPLACE VIEW sys.change_tracking_databases AS
  SELECT 0 AS database_id, 0 AS retention_period, 0 AS retention_period_units, false AS is_auto_cleanup_on WHERE false;
CREATE OR REPLACE VIEW sys.change_tracking_tables AS
  SELECT 0 AS object_id, false AS is_track_columns_updated_on WHERE false;
CREATE OR REPLACE VIEW sys.identity_columns AS WITH x AS MATERIALIZED (
  SELECT a.attrelid::int AS object_id, a.attnum::int AS column_id, s.seqstart AS seed_value, s.seqincrement AS increment_value
  FROM pg_attribute a
  JOIN pg_depend d ON d.refobjid = a.attrelid AND d.refobjsubid = a.attnum AND d.deptype = 'i'
  JOIN pg_sequence s ON s.seqrelid = d.objid
  WHERE a.attidentity <> '') SELECT * FROM x;
CREATE OR REPLACE VIEW sys.computed_columns AS WITH x AS MATERIALIZED (
  SELECT a.attrelid::int AS object_id, a.attnum::int AS column_id, pg_get_expr(ad.adbin, ad.adrelid) AS definition, true AS is_persisted
  FROM pg_attribute a JOIN pg_attrdef ad ON ad.adrelid = a.attrelid AND ad.adnum = a.attnum
  WHERE a.attgenerated <> '') SELECT * FROM x;
-- Indexes: type 1 (clustered) for a primary key, else 2 (nonclustered).
CREATE OR REPLACE VIEW sys.indexes AS WITH x AS MATERIALIZED (
  SELECT i.indrelid::int AS object_id, ic.relname::text AS name, i.indexrelid::int AS index_id, i.indisunique AS is_unique,
         i.indisprimary AS is_primary_key, coalesce(con.contype = 'u', false) AS is_unique_constraint,
         CASE WHEN i.indisprimary THEN 1 ELSE 2 END AS type, false AS is_hypothetical, pg_get_expr(i.indpred, i.indrelid) AS filter_definition
  FROM pg_index i
  JOIN pg_class ic ON ic.oid = i.indexrelid
  LEFT JOIN pg_constraint con ON con.conindid = i.indexrelid AND con.conrelid = i.indrelid AND con.contype IN ('p', 'u')) SELECT * FROM x;
CREATE OR REPLACE VIEW sys.index_columns AS WITH x AS MATERIALIZED (
  SELECT i.indrelid::int AS object_id, i.indexrelid::int AS index_id, k.attnum::int AS column_id,
         CASE WHEN k.ord <= i.indnkeyatts THEN k.ord ELSE 0 END::int AS key_ordinal, k.ord::int AS index_column_id,
         coalesce((k.opt::int & 1) = 1, false) AS is_descending_key, k.ord > i.indnkeyatts AS is_included_column
  FROM pg_index i
  CROSS JOIN LATERAL ROWS FROM (regexp_split_to_table(i.indkey::text, ' '), regexp_split_to_table(i.indoption::text, ' ')) WITH ORDINALITY AS k(attnum, opt, ord)) SELECT * FROM x;
CREATE OR REPLACE VIEW sys.key_constraints AS WITH x AS MATERIALIZED (
  SELECT c.conname::text AS name, c.oid::int AS object_id, c.conrelid::int AS parent_object_id,
         CASE c.contype WHEN 'p' THEN 'PK' ELSE 'UQ' END AS type, c.conindid::int AS unique_index_id
  FROM pg_constraint c WHERE c.contype IN ('p', 'u')) SELECT * FROM x;
-- PostgreSQL's defaults have no name: DF_<table>_<column>.
CREATE OR REPLACE VIEW sys.default_constraints AS WITH x AS MATERIALIZED (
  SELECT 'DF_' || c.relname || '_' || a.attname AS name, ad.oid::int AS object_id, ad.adrelid::int AS parent_object_id,
         ad.adnum::int AS parent_column_id, '(' || pg_get_expr(ad.adbin, ad.adrelid) || ')' AS definition
  FROM pg_attrdef ad
  JOIN pg_class c ON c.oid = ad.adrelid
  JOIN pg_attribute a ON a.attrelid = ad.adrelid AND a.attnum = ad.adnum
  WHERE a.attgenerated = '') SELECT * FROM x;
CREATE OR REPLACE VIEW sys.check_constraints AS WITH x AS MATERIALIZED (
  SELECT c.conname::text AS name, c.oid::int AS object_id, c.conrelid::int AS parent_object_id,
         CASE WHEN array_length(c.conkey, 1) = 1 THEN array_to_string(c.conkey, '')::int ELSE 0 END AS parent_column_id,
         substr(pg_get_constraintdef(c.oid), 7) AS definition
  FROM pg_constraint c WHERE c.contype = 'c') SELECT * FROM x;
-- Referential actions as SQL Server numbers them: 0 no action, 1 cascade, 2 set null, 3 set default.
CREATE OR REPLACE VIEW sys.foreign_keys AS WITH x AS MATERIALIZED (
  SELECT c.oid::int AS object_id, c.conname::text AS name, c.conrelid::int AS parent_object_id, c.confrelid::int AS referenced_object_id,
         c.conindid::int AS key_index_id,
         CASE c.confdeltype WHEN 'c' THEN 1 WHEN 'n' THEN 2 WHEN 'd' THEN 3 ELSE 0 END AS delete_referential_action,
         CASE c.confupdtype WHEN 'c' THEN 1 WHEN 'n' THEN 2 WHEN 'd' THEN 3 ELSE 0 END AS update_referential_action,
         false AS is_disabled, NOT c.convalidated AS is_not_trusted, false AS is_not_for_replication
  FROM pg_constraint c WHERE c.contype = 'f') SELECT * FROM x;
CREATE OR REPLACE VIEW sys.foreign_key_columns AS WITH x AS MATERIALIZED (
  SELECT c.oid::int AS constraint_object_id, k.ord::int AS constraint_column_id, c.conrelid::int AS parent_object_id,
         k.attnum::int AS parent_column_id, c.confrelid::int AS referenced_object_id, k.refnum::int AS referenced_column_id
  FROM pg_constraint c CROSS JOIN LATERAL unnest(c.conkey, c.confkey) WITH ORDINALITY AS k(attnum, refnum, ord)
  WHERE c.contype = 'f') SELECT * FROM x;
-- Module texts: a view as CREATE VIEW, a function or trigger as PostgreSQL writes it.
CREATE OR REPLACE VIEW sys.sql_modules AS WITH x AS MATERIALIZED (
  SELECT c.oid::int AS object_id, 'CREATE VIEW ' || c.relname || ' AS ' || pg_get_viewdef(c.oid) AS definition,
         true AS uses_ansi_nulls, true AS uses_quoted_identifier, false AS is_schema_bound, true AS uses_database_collation
  FROM pg_class c WHERE c.relkind = 'v' AND c.relnamespace = 'public'::regnamespace
  UNION ALL -- a function's CREATE OR REPLACE FUNCTION as CREATE FUNCTION or PROCEDURE (as sys.objects names it), which the upgrade planner turns into ALTER
  SELECT p.oid::int, regexp_replace(pg_get_functiondef(p.oid), '^CREATE OR REPLACE FUNCTION',
           CASE WHEN p.prorettype = 'void'::regtype AND NOT p.proretset THEN 'CREATE PROCEDURE' ELSE 'CREATE FUNCTION' END), true, true, false, true
  FROM pg_proc p WHERE p.pronamespace = 'public'::regnamespace AND p.prokind = 'f'
  UNION ALL -- a trigger's CREATE TRIGGER, then its function's text (sys.alter_trigger makes both)
  SELECT t.oid::int, pg_get_triggerdef(t.oid) || E';\n' || pg_get_functiondef(t.tgfoid), true, true, false, true
  FROM pg_trigger t WHERE NOT t.tgisinternal) SELECT * FROM x;
-- The server's roles as the database's principals (a role that can't log in is a database role) and their members.
CREATE OR REPLACE VIEW sys.database_principals AS
  SELECT r.rolname::text AS name, r.oid::int AS principal_id, (CASE WHEN r.rolcanlogin THEN 'S' ELSE 'R' END)::char(1) AS type,
         r.rolname IN ('db_owner', 'db_datareader', 'db_datawriter') AS is_fixed_role
  FROM pg_roles r WHERE r.rolname NOT LIKE 'pg\_%';
CREATE OR REPLACE VIEW sys.database_role_members AS
  SELECT m.roleid::int AS role_principal_id, m.member::int AS member_principal_id FROM pg_auth_members m;
CREATE OR REPLACE VIEW sys.extended_properties AS
  SELECT 1 AS class, 0 AS major_id, 0 AS minor_id, ''::text AS name, ''::text AS value WHERE false;
CREATE OR REPLACE VIEW sys.sql_expression_dependencies AS WITH x AS MATERIALIZED (
  SELECT v.oid::int AS referencing_id, t.oid::int AS referenced_id, t.relname::text AS referenced_entity_name, 'dbo'::text AS referenced_schema_name
  FROM pg_class v
  JOIN pg_rewrite r ON r.ev_class = v.oid
  JOIN pg_depend d ON d.objid = r.oid AND d.classid = 'pg_rewrite'::regclass AND d.refclassid = 'pg_class'::regclass
  JOIN pg_class t ON t.oid = d.refobjid AND t.oid <> v.oid
  WHERE v.relkind = 'v' AND v.relnamespace = 'public'::regnamespace
  GROUP BY v.oid, t.oid, t.relname) SELECT * FROM x;
-- Requests running on the server: a backup shows none.
CREATE OR REPLACE VIEW sys.dm_exec_requests AS
  SELECT pid AS session_id, upper(split_part(query, ' ', 1)) AS command, 0.0::float8 AS percent_complete
  FROM pg_stat_activity WHERE state = 'active';
-- Folders of the server for the backup path: drive C is the server's root folder; xp_dirtree reads them as its owner, the
-- superuser (pg_ls_dir takes an absolute path only from members of pg_read_server_files, which the suite's logins aren't).
CREATE OR REPLACE FUNCTION xp_fixeddrives() RETURNS TABLE (drive text, free_mb integer) LANGUAGE sql AS $$SELECT 'C'::text, 0$$;
CREATE OR REPLACE FUNCTION xp_dirtree(path text, depth integer, files integer) RETURNS TABLE (subdirectory text, depth integer) LANGUAGE sql SECURITY DEFINER AS $$
  SELECT f, 1 FROM pg_ls_dir('/' || trim(both '/' FROM replace(regexp_replace(path, '^[A-Za-z]:', ''), E'\\', '/'))) f
  WHERE (pg_stat_file('/' || trim(both '/' FROM replace(regexp_replace(path, '^[A-Za-z]:', ''), E'\\', '/')) || '/' || f)).isdir ORDER BY f $$;
-- sp_rename 'dbo.table' or 'dbo.table.column' (objtype COLUMN) to a new bare name; sp_addrolemember as GRANT role TO member.
CREATE OR REPLACE FUNCTION sp_rename(objname text, newname text, objtype text DEFAULT NULL) RETURNS void LANGUAGE plpgsql AS $$
DECLARE parts text[] := string_to_array(lower(regexp_replace(replace(replace(objname, '[', ''), ']', ''), '^dbo\.', '', 'i')), '.');
BEGIN
  IF upper(coalesce(objtype, '')) = 'COLUMN' THEN EXECUTE format('ALTER TABLE %I RENAME COLUMN %I TO %I', parts[1], parts[2], lower(newname));
  ELSIF upper(coalesce(objtype, '')) = 'INDEX' THEN EXECUTE format('ALTER INDEX %I RENAME TO %I', parts[2], lower(newname));
  ELSIF to_regclass(quote_ident(parts[1])) IS NOT NULL THEN
    EXECUTE format('ALTER %s %I RENAME TO %I', CASE (SELECT relkind FROM pg_class WHERE oid = to_regclass(quote_ident(parts[1]))) WHEN 'v' THEN 'VIEW' ELSE 'TABLE' END, parts[1], lower(newname));
  ELSE EXECUTE format('ALTER ROUTINE %I RENAME TO %I', parts[1], lower(newname));
  END IF;
END $$;
CREATE OR REPLACE FUNCTION sp_addrolemember(rolename text, membername text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN EXECUTE format('GRANT %I TO %I', lower(rolename), lower(membername)); END $$;
-- ALTER FUNCTION or PROCEDURE with a body (the upgrade wizard's: a function's text from sys.sql_modules, CREATE turned into ALTER;
-- the rewriter sends it here): SQL Server keeps one module a name, so the routines of that name (the wizard's stub, of other
-- parameters or result) are dropped, unless something depends on them, and the function is created or replaced.
CREATE OR REPLACE FUNCTION sys.alter_routine(name text, def text) RETURNS void LANGUAGE plpgsql AS $$
DECLARE r regprocedure;
BEGIN
  BEGIN
    FOR r IN SELECT p.oid FROM pg_proc p WHERE p.proname = lower(name) AND p.pronamespace = 'public'::regnamespace LOOP EXECUTE 'DROP ROUTINE ' || r; END LOOP;
  EXCEPTION WHEN dependent_objects_still_exist THEN
  END;
  EXECUTE 'CREATE OR REPLACE FUNCTION ' || def;
END $$;
-- The upgrade wizard's trigger stub (CREATE TRIGGER ... AS BEGIN SET NOCOUNT ON; END; the rewriter makes it a trigger calling
-- this): a trigger doing nothing.
CREATE OR REPLACE FUNCTION sys.trigger_stub() RETURNS trigger LANGUAGE plpgsql AS $$BEGIN RETURN NULL; END$$;
-- DROP TRIGGER x, as T-SQL names a trigger with no table (the upgrade wizard's): the trigger of that name, on its table.
CREATE OR REPLACE FUNCTION sys.drop_trigger(name text) RETURNS void LANGUAGE plpgsql AS $$
DECLARE r regclass;
BEGIN
  FOR r IN SELECT t.tgrelid FROM pg_trigger t WHERE t.tgname = lower(name) AND NOT t.tgisinternal LOOP EXECUTE format('DROP TRIGGER %I ON %s', lower(name), r); END LOOP;
END $$;
-- ALTER TRIGGER with a trigger's text of sys.sql_modules (the upgrade wizard's; the rewriter sends it here, from TRIGGER on):
-- its function, the text after the trigger's statement, is created or replaced, then the trigger of that name (the wizard's
-- stub) is dropped and created as the text has it.
CREATE OR REPLACE FUNCTION sys.alter_trigger(name text, def text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  EXECUTE substr(def, strpos(def, ';') + 1);
  PERFORM sys.drop_trigger(name);
  EXECUTE 'CREATE ' || split_part(def, ';', 1);
END $$;
GRANT USAGE ON SCHEMA sys TO PUBLIC;
GRANT SELECT ON ALL TABLES IN SCHEMA sys TO PUBLIC;

-- A statement that joins the main database with another (018's carrier import: <db>_DocImg) reaches the other database's
-- tables through postgres_fdw (SqlCommand imports them when such a join finds this database's tables missing there).
CREATE EXTENSION IF NOT EXISTS postgres_fdw;
GRANT USAGE ON FOREIGN DATA WRAPPER postgres_fdw TO suite;
