#!/usr/bin/env bash
# Stand-in for SQL Server: sets up PostgreSQL for the suite. Installs PostgreSQL with apt if it is missing, starts it if
# it isn't running, creates the logins suite/suite and admin/admin (the seed's admin, a member of suite; both may create databases, as the upgrade wizard does) and the database ${SUITE_DB:-suite}, runs the stand-in's own objects
# (standin.sql) and, when the database is new, every db/*.sql of the suite in order through the stand-in (SqlRun).
# Usage: bash stubs/db/setup.sh [--reset]   (--reset drops the suite's database first)
set -euo pipefail
HERE=$(cd "$(dirname "$0")" && pwd)
ROOT=$(cd "$HERE/../.." && pwd)
DB=${SUITE_DB:-suite}

if ! command -v pg_lsclusters >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi
if [ -z "$(pg_lsclusters -h)" ]; then
  pg_createcluster "$(ls /usr/lib/postgresql | sort -n | tail -1)" main >/dev/null
fi
read -r VER NAME PORT STATUS _ < <(pg_lsclusters -h | head -1)
[ "$STATUS" = online ] || pg_ctlcluster "$VER" "$NAME" start
for _ in $(seq 30); do pg_isready -q -p "$PORT" && break; sleep 1; done

psql_su() { su postgres -c "PGOPTIONS=-cclient_min_messages=warning psql -q -v ON_ERROR_STOP=1 -p $PORT $*"; }
psql_su "-d postgres -c \"DO \\\$\\\$ BEGIN IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'suite') THEN CREATE ROLE suite LOGIN CREATEDB PASSWORD 'suite'; END IF; IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'admin') THEN CREATE ROLE admin LOGIN PASSWORD 'admin' IN ROLE suite; END IF; ALTER ROLE admin CREATEDB; END \\\$\\\$\"" 
for d in template1 postgres; do psql_su "-d $d -f '$HERE/standin.sql'" >/dev/null; done
if [ "${1:-}" = "--reset" ]; then psql_su "-d postgres -c 'DROP DATABASE IF EXISTS \"$DB\" WITH (FORCE)'"; fi
if psql_su "-d postgres -tAc \"SELECT 1 FROM pg_database WHERE datname = '$DB'\"" | grep -q 1; then
  psql_su "-d '$DB' -f '$HERE/standin.sql'" >/dev/null
  exit 0
fi
psql_su "-d postgres -c 'CREATE DATABASE \"$DB\" OWNER suite TEMPLATE template1'"
psql_su "-d '$DB' -c 'ALTER SCHEMA public OWNER TO suite; ALTER SCHEMA sys OWNER TO suite'"

RUN="$HERE/SqlRun/bin/SqlRun.exe"
[ -f "$RUN" ] || dotnet build "$HERE/SqlRun/SqlRun.csproj" -nologo -v:q -clp:NoSummary >/dev/null
mono "$RUN" "Data Source=localhost;Initial Catalog=$DB;User ID=suite;Password=suite" "$ROOT"/db/[0-9]*.sql "$ROOT"/db/seed.sql
