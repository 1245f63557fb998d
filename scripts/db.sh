#!/bin/bash
# Starts PostgreSQL (Debian's cluster) and makes sure the registry database exists with its schema and
# reference data. "scripts/db.sh reset" loads the database anew.
set -e
cd "$(dirname "$0")/.."
set -a; . ./settings.env; set +a
ver=$(ls /usr/lib/postgresql | sort -n | tail -1)
if ! pg_lsclusters -h | grep -q "^$ver main"; then pg_createcluster "$ver" main >/dev/null; fi
sed -i "s/^#\?port = .*/port = $PGPORT/" /etc/postgresql/$ver/main/postgresql.conf
pg_lsclusters -h | grep "^$ver main" | grep -q online || pg_ctlcluster "$ver" main start
for i in $(seq 1 30); do runuser -u postgres -- pg_isready -q -p "$PGPORT" && break; sleep 1; done
psql_admin() { runuser -u postgres -- psql -U postgres -d postgres -p "$PGPORT" -v ON_ERROR_STOP=1 -q "$@"; }
psql_admin -tc "SELECT 1 FROM pg_roles WHERE rolname='$PGUSER'" | grep -q 1 ||
  psql_admin -c "CREATE ROLE \"$PGUSER\" LOGIN SUPERUSER PASSWORD '$PGPASSWORD'"
if [ "$1" = reset ]; then psql_admin -c "DROP DATABASE IF EXISTS \"$PGDATABASE\""; fi
if ! psql_admin -tc "SELECT 1 FROM pg_database WHERE datname='$PGDATABASE'" | grep -q 1; then
  psql_admin -c "CREATE DATABASE \"$PGDATABASE\" OWNER \"$PGUSER\""
  # The LINQ to SQL schema, the business layer's tables, the other table files, then the reference data.
  for f in db/schema.sql db/registry.sql $(ls db/*.sql | grep -v -e /schema.sql -e /registry.sql -e /data) db/data.sql $(ls db/data-*.sql 2>/dev/null); do
    PGHOST=127.0.0.1 psql -v ON_ERROR_STOP=1 -q -f "$f" >/dev/null
  done
  PGHOST=127.0.0.1 psql -q -c "ALTER DATABASE \"$PGDATABASE\" SET search_path = dbo, public"
fi
echo "PostgreSQL: 127.0.0.1:$PGPORT database $PGDATABASE"
