#!/usr/bin/env bash
# Starts PostgreSQL 15 and creates the database "welnorix" (role welnorix/welnorix) from the SQL
# files in the repository, if it is absent. With --fresh the database is made anew.
set -euo pipefail
cd "$(dirname "$0")/.."
pg_lsclusters -h 2>/dev/null | grep -q . || pg_createcluster 15 main >/dev/null
pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
for i in $(seq 30); do su postgres -c "pg_isready -q" && break; sleep 1; done
psu() { su postgres -c "psql -v ON_ERROR_STOP=1 -qAt $*"; }
[ "$(psu "-c \"select 1 from pg_roles where rolname='welnorix'\"")" = 1 ] ||
  psu "-c \"create role welnorix login password 'welnorix'\""
if [ "${1:-}" = --fresh ]; then psu "-c 'drop database if exists welnorix with (force)'"; fi
if [ "$(psu "-c \"select 1 from pg_database where datname='welnorix'\"")" != 1 ]; then
  psu "-c 'create database welnorix owner welnorix'"
  # the T-SQL helpers first, then the program's schema in file-name order
  for f in stubs/SqlServer/tsql.sql WelnoRix/sql/*.sql; do
    [ -f "$f" ] || continue
    PGPASSWORD=welnorix psql -h 127.0.0.1 -U welnorix -d welnorix -v ON_ERROR_STOP=1 -q -f "$f"
  done
fi
