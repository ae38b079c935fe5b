-- Stand-in for SQL Server on PostgreSQL: the built-in functions, operators and catalog views (sys.*) that the suite's
-- T-SQL uses and PostgreSQL lacks, in their plainest working form. Run by stubs/db/setup.sh as the superuser in
-- template1, postgres and the suite's database; every statement can run again.

-- bit columns are boolean: 1/0 assign to them and compare with them as in SQL Server.
UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;
CREATE OR REPLACE FUNCTION bool_eq_int(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE OR REPLACE FUNCTION int_eq_bool(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $2 = ($1 <> 0)';
CREATE OR REPLACE FUNCTION bool_ne_int(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
CREATE OR REPLACE FUNCTION int_ne_bool(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $2 <> ($1 <> 0)';
-- + on strings joins them (textcat is PostgreSQL's ||).
CREATE OR REPLACE FUNCTION text_plus(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1 || $2';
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
END $$;

-- Date and time
CREATE OR REPLACE FUNCTION getdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT localtimestamp(3)';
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
CREATE OR REPLACE FUNCTION isnumeric(text) RETURNS integer LANGUAGE sql IMMUTABLE AS $$SELECT CASE WHEN $1 ~ '^\s*[-+]?([0-9]+\.?[0-9]*|\.[0-9]+)\s*$' THEN 1 ELSE 0 END$$;
CREATE OR REPLACE FUNCTION iif(boolean, anyelement, anyelement) RETURNS anyelement LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN $1 THEN $2 ELSE $3 END';

-- Identity, session and server
CREATE OR REPLACE FUNCTION newid() RETURNS uuid LANGUAGE sql VOLATILE AS 'SELECT gen_random_uuid()';
CREATE OR REPLACE FUNCTION db_name() RETURNS text LANGUAGE sql STABLE AS 'SELECT current_database()::text';
CREATE OR REPLACE FUNCTION suser_sname() RETURNS text LANGUAGE sql STABLE AS 'SELECT current_user::text';
CREATE OR REPLACE FUNCTION user_name() RETURNS text LANGUAGE sql STABLE AS 'SELECT current_user::text';
CREATE OR REPLACE FUNCTION host_name() RETURNS text LANGUAGE sql STABLE AS $$SELECT coalesce(host(inet_client_addr()), 'localhost')$$;
CREATE OR REPLACE FUNCTION ident_current(text) RETURNS bigint LANGUAGE sql VOLATILE AS $$
  SELECT last_value FROM pg_sequences WHERE sequencename = pg_get_serial_sequence(lower($1), (SELECT attname FROM pg_attribute WHERE attrelid = to_regclass(lower($1)) AND attidentity <> '' LIMIT 1))::regclass::text LIMIT 1 $$;
-- OBJECT_ID: the table, view or function of that name (brackets and dbo. ignored, names in lower case), else NULL.
CREATE OR REPLACE FUNCTION object_id(name text, kind text DEFAULT NULL) RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT coalesce(to_regclass(n)::oid::int, (SELECT p.oid::int FROM pg_proc p WHERE p.proname = split_part(n, '.', array_length(string_to_array(n, '.'), 1)) LIMIT 1))
  FROM (SELECT regexp_replace(lower(replace(replace(name, '[', ''), ']', '')), '^(dbo\.)', '') AS n) x $$;
CREATE OR REPLACE FUNCTION schema_id(name text DEFAULT 'dbo') RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT oid::int FROM pg_namespace WHERE nspname = CASE lower(name) WHEN 'dbo' THEN 'public' ELSE lower(name) END $$;
CREATE OR REPLACE FUNCTION object_name(integer) RETURNS text LANGUAGE sql STABLE AS
  'SELECT coalesce((SELECT relname::text FROM pg_class WHERE oid = $1), (SELECT proname::text FROM pg_proc WHERE oid = $1))';

-- Catalog views: dbo is PostgreSQL's public schema.
CREATE SCHEMA IF NOT EXISTS sys;
CREATE OR REPLACE VIEW sys.databases AS
  SELECT datname::text AS name, oid::int AS database_id, 'ONLINE'::text AS state_desc, 0 AS state, 150 AS compatibility_level
  FROM pg_database WHERE datallowconn;
CREATE OR REPLACE VIEW sys.schemas AS
  SELECT CASE nspname WHEN 'public' THEN 'dbo' ELSE nspname::text END AS name, oid::int AS schema_id, 1 AS principal_id
  FROM pg_namespace WHERE nspname NOT LIKE 'pg\_%' AND nspname <> 'information_schema';
CREATE OR REPLACE VIEW sys.objects AS
  SELECT c.relname::text AS name, c.oid::int AS object_id, c.relnamespace::int AS schema_id, 0 AS parent_object_id,
         CASE c.relkind WHEN 'v' THEN 'V' ELSE 'U' END::char(2) AS type,
         CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'USER_TABLE' END AS type_desc,
         false AS is_ms_shipped, now()::timestamp AS create_date, now()::timestamp AS modify_date
  FROM pg_class c JOIN sys.schemas s ON s.schema_id = c.relnamespace::int WHERE c.relkind IN ('r', 'v', 'p')
  UNION ALL
  SELECT p.proname::text, p.oid::int, p.pronamespace::int, 0, CASE WHEN p.proretset THEN 'IF' ELSE 'FN' END::char(2),
         CASE WHEN p.proretset THEN 'SQL_INLINE_TABLE_VALUED_FUNCTION' ELSE 'SQL_SCALAR_FUNCTION' END, false, now()::timestamp, now()::timestamp
  FROM pg_proc p WHERE p.pronamespace = 'public'::regnamespace;
CREATE OR REPLACE VIEW sys.tables AS SELECT * FROM sys.objects WHERE type = 'U';
CREATE OR REPLACE VIEW sys.views AS SELECT * FROM sys.objects WHERE type = 'V';
CREATE OR REPLACE VIEW sys.procedures AS SELECT * FROM sys.objects WHERE type IN ('FN', 'IF');
CREATE OR REPLACE VIEW sys.types AS
  SELECT CASE t.typname WHEN 'int4' THEN 'int' WHEN 'int2' THEN 'smallint' WHEN 'int8' THEN 'bigint' WHEN 'bool' THEN 'bit'
           WHEN 'varchar' THEN 'nvarchar' WHEN 'bpchar' THEN 'nchar' WHEN 'timestamp' THEN 'datetime' WHEN 'float8' THEN 'float'
           WHEN 'float4' THEN 'real' WHEN 'uuid' THEN 'uniqueidentifier' WHEN 'bytea' THEN 'varbinary' WHEN 'text' THEN 'nvarchar'
           ELSE t.typname::text END AS name,
         t.oid::int AS system_type_id, t.oid::int AS user_type_id, false AS is_user_defined
  FROM pg_type t WHERE t.typtype = 'b' AND t.typnamespace = 'pg_catalog'::regnamespace;
CREATE OR REPLACE VIEW sys.columns AS
  SELECT a.attrelid::int AS object_id, a.attname::text AS name, a.attnum::int AS column_id, a.atttypid::int AS system_type_id,
         a.atttypid::int AS user_type_id,
         CASE WHEN a.atttypmod > 4 AND a.atttypid IN ('varchar'::regtype, 'bpchar'::regtype) THEN (a.atttypmod - 4) * 2 WHEN a.attlen > 0 THEN a.attlen ELSE -1 END AS max_length,
         CASE WHEN a.atttypid = 'numeric'::regtype AND a.atttypmod > 0 THEN ((a.atttypmod - 4) >> 16) ELSE 0 END AS precision,
         CASE WHEN a.atttypid = 'numeric'::regtype AND a.atttypmod > 0 THEN ((a.atttypmod - 4) & 65535) ELSE 0 END AS scale,
         NOT a.attnotnull AS is_nullable, a.attidentity <> '' AS is_identity, a.attgenerated <> '' AS is_computed
  FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid
  WHERE a.attnum > 0 AND NOT a.attisdropped AND c.relkind IN ('r', 'v', 'p') AND c.relnamespace = 'public'::regnamespace;
GRANT USAGE ON SCHEMA sys TO PUBLIC;
GRANT SELECT ON ALL TABLES IN SCHEMA sys TO PUBLIC;
