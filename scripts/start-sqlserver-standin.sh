#!/usr/bin/env bash
# Starts the SQL Server stand-in (stubs/SqlServerStandIn: SQL Server can't be had here, so a small TDS
# listener runs the statements on PostgreSQL). Builds it if needed, starts it in the background, writes
# its pid to .run/sqlserver-standin.pid and its output to .run/sqlserver-standin.log, and waits until
# its port (SQLSERVER_STANDIN_PORT in settings.env) accepts connections. PostgreSQL must be running.
# STANDIN_LOG=1 in the environment logs every statement and its rewrite.
set -euo pipefail

root="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
set -a
# shellcheck source=/dev/null
. "$root/settings.env"
set +a
: "${SQLSERVER_STANDIN_PORT:=14330}"

proj="$root/stubs/SqlServerStandIn"
dll="$proj/bin/Release/net10.0/SqlServerStandIn.dll"
run="$root/.run"
pidfile="$run/sqlserver-standin.pid"
log="$run/sqlserver-standin.log"
mkdir -p "$run"

port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$SQLSERVER_STANDIN_PORT") 2>/dev/null; }

if [[ -f "$pidfile" ]] && kill -0 "$(cat "$pidfile")" 2>/dev/null && port_open; then
    echo "SQL Server stand-in already running (pid $(cat "$pidfile"), port $SQLSERVER_STANDIN_PORT)"
    exit 0
fi
if port_open; then
    echo "port $SQLSERVER_STANDIN_PORT is already in use by another process" >&2
    exit 1
fi

if [[ ! -f "$dll" ]] || [[ -n "$(find "$proj" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$dll")" ]]; then
    echo "building the SQL Server stand-in"
    dotnet build "$proj/SqlServerStandIn.csproj" -c Release --nologo -v quiet
fi

# LINQ to SQL and the code compare boolean (bit) columns with 1/0: make int -> boolean an implicit cast in
# this database. That needs a superuser; as root, do it through the local postgres account (best effort;
# the stand-in also tries, and its rewriter handles "column = 1" where it can see the column is boolean).
if [[ $(id -u) == 0 ]] && command -v runuser >/dev/null && id postgres >/dev/null 2>&1; then
    runuser -u postgres -- env -u PGHOST -u PGUSER -u PGPASSWORD psql -p "${PGPORT:-5432}" -d "${PGDATABASE:-registry}" -qtAc \
        "UPDATE pg_cast SET castcontext = 'i' WHERE castsource = 'int4'::regtype AND casttarget = 'bool'::regtype AND castcontext <> 'i';
         UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'bool'::regtype AND casttarget = 'int4'::regtype AND castcontext = 'e';" \
        >/dev/null 2>&1 || echo "note: could not make int/boolean casts implicit in ${PGDATABASE:-registry}" >&2
fi

nohup dotnet "$dll" >"$log" 2>&1 </dev/null &
echo $! >"$pidfile"

for _ in $(seq 1 150); do
    if port_open; then
        echo "SQL Server stand-in listening on 127.0.0.1:$SQLSERVER_STANDIN_PORT (pid $(cat "$pidfile"), log $log)"
        exit 0
    fi
    if ! kill -0 "$(cat "$pidfile")" 2>/dev/null; then
        echo "SQL Server stand-in exited; its log:" >&2
        tail -n 30 "$log" >&2
        exit 1
    fi
    sleep 0.2
done
echo "SQL Server stand-in did not open port $SQLSERVER_STANDIN_PORT within 30 s; its log:" >&2
tail -n 30 "$log" >&2
exit 1
